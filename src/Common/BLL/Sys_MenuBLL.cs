namespace Common.BLL
{
    /// <summary>
    /// Truy cap CSDL VEMIS (danh muc nam hoc, hoc ky, tham so he thong)
    /// </summary>
    public class Sys_MenuBLL : BaseDAO
    {
        public Sys_MenuBLL(string strConnect) : base(strConnect) { }
    }
}
