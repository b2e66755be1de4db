using System;
using System.Data;
using Common;
using LorsaFen.DAL;
using LorsaFen.Entity;

namespace LorsaFen.BLL
{
    /// <summary>
    /// Nghiệp vụ tham số hệ thống (sys_variable): thông tin đơn vị sử dụng, tỷ lệ thuê ấn phẩm...
    /// </summary>
    public class Sys_VariableBLL : BaseDAO
    {
        public Sys_VariableBLL()
            : base()
        {
        }
        public Sys_VariableBLL(string strConnect)
            : base(strConnect)
        {
        }

        /// <summary>
        /// Kiểm tra dữ liệu: tham số kiểu số (Types = N) phải là một số
        /// </summary>
        public bool CheckValidData(Sys_Variable objSys_Variable)
        {
            try
            {
                double dValue;
                if (objSys_Variable.Types.Trim() == "N" && !double.TryParse(objSys_Variable.Realvalue.Trim(), out dValue))
                {
                    Messages.ShowDialog(objSys_Variable.Comments + "  " + Messages.Msg_Error_CheckValid);
                    return false;
                }
                return true;
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// IsAddEdit goes to the DAO unchanged.
        /// </summary>
        public void Create_Update(Sys_Variable objSys_Variable, string IsAddEdit)
        {
            try
            {
                Sys_VariableDAO objDAO = new Sys_VariableDAO(this.ConnectionString);
                objDAO.Create_Update(objSys_Variable, IsAddEdit);
            }
            catch (Exception ex) { throw ex; }
        }
        public DataTable Load_Items_Into_List(string strFilterExp)
        {
            try
            {
                Sys_VariableDAO objDAO = new Sys_VariableDAO(this.ConnectionString);
                return objDAO.Load_Items_Into_List(strFilterExp);
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
