namespace Common
{
    /// <summary>
    /// Nguoi dung dang dang nhap (do Login gan)
    /// </summary>
    public static class GlobalUser
    {
        public static string gs_UserName = "";
    }
}
