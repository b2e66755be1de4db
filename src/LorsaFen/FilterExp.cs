namespace LorsaFen
{
    /// <summary>
    /// Cac bieu thuc loc (@filter) dung chung
    /// </summary>
    public static class FilterExp
    {
        // The doc con su dung: moi the trong bang (the bi xoa thi khong con trong bang);
        // trang thai cam muon, cho kich hoat va han su dung do form muon tra tu kiem tra
        public const string THEDOC_CON_SU_DUNG = "";
    }
}
