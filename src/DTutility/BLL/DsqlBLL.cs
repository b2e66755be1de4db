using System;
using System.Data;
using Common;

namespace DTutility.BLL
{
    /// <summary>
    /// Truy van nhanh mot gia tri
    /// </summary>
    public class DsqlBLL : BaseDAO
    {
        public DsqlBLL(string strConnect) : base(strConnect) { }

        // Gia tri so nguyen o o dau tien cua cau lenh strSelect WHERE strWhere; 0 khi khong co dong nao
        public int SqlQueryTable(string strSelect, string strWhere)
        {
            // strWhere is required, and strSelect must not carry its own WHERE.
            DataTable dt = SelectTable(strSelect + " WHERE " + strWhere);
            if (dt.Rows.Count == 0 || dt.Rows[0][0] == DBNull.Value)
                return 0;
            // The value is read as a number and then rounded to int: 12.0 gives 12, 2.5 gives 2
            // and 3.5 gives 4.
            return Convert.ToInt32(Convert.ToDouble(Convert.ToString(dt.Rows[0][0], System.Globalization.CultureInfo.InvariantCulture).Trim(), System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
