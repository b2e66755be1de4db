/*
 * Modal dialog for choosing a new reader-card status from four check boxes labelled from
 * TenTrangThaiTheDoc. After OK the caller reads the chosen status as a code and as a name.
 */
using System;
using System.Windows.Forms;
using Common;
using DevComponents.DotNetBar.Controls;

namespace LorsaFen.GUI
{
    /// <summary>
    /// Chọn trạng thái mới cho các thẻ đọc; Get_Ma_Trang_Thai = "" khi người dùng bỏ qua
    /// </summary>
    public partial class frmLib_The_Doc_Trang_Thai : DevComponents.DotNetBar.Office2007Form
    {
        // Thứ tự các ô chọn theo giá trị của TrangThaiTheDoc
        private CheckBoxX[] arrChon;

        public frmLib_The_Doc_Trang_Thai()
        {
            InitializeComponent();
            // A box's position in this array is its status code, so the order must match
            // TrangThaiTheDoc.
            arrChon = new CheckBoxX[] { ckbLuuThong, ckbChoKichHoat, ckbCamMuon, ckbKhac };
            ckbLuuThong.Text = TenTrangThaiTheDoc.LUU_THONG;
            ckbChoKichHoat.Text = TenTrangThaiTheDoc.CHO_KICH_HOAT;
            ckbCamMuon.Text = TenTrangThaiTheDoc.CAM_MUON;
            ckbKhac.Text = TenTrangThaiTheDoc.KHAC;
        }

        public string Get_Ma_Trang_Thai
        {
            // Returns the index of the first checked box as text, e.g. "2" when only ckbCamMuon is
            // checked.
            get { return (this.DialogResult == DialogResult.OK) ? Array.FindIndex(arrChon, c => c.Checked).ToString() : ""; }
        }

        public string Get_Ten_Trang_Thai
        {
            // The name is the label of that same first checked box.
            get { return (this.DialogResult == DialogResult.OK) ? Array.Find(arrChon, c => c.Checked).Text : ""; }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
