/*
 * Modal dialog asking for a new reader-card expiry date, defaulting to 31 December of the working
 * year; the caller reads Get_Date after it closes.
 */
using System;
using System.Windows.Forms;
using Common;

namespace LorsaFen.GUI
{
    /// <summary>
    /// Chọn ngày hết hạn mới khi gia hạn thẻ đọc; Get_Date = "" khi người dùng bỏ qua
    /// </summary>
    public partial class frmLib_The_Doc_Gia_Han : DevComponents.DotNetBar.Office2007Form
    {
        public frmLib_The_Doc_Gia_Han()
        {
            InitializeComponent();
        }

        public string Get_Date
        {
            // Text is returned only after OK; any other close yields "".
            get { return (this.DialogResult == DialogResult.OK) ? tdtNgayHetHan.Text.Trim() : ""; }
        }

        private void frmLib_The_Doc_Gia_Han_Load(object sender, EventArgs e)
        {
            tdtNgayHetHan.Text = "31/12/" + AppVariable.g_intCurrentYear.ToString();
            this.ActiveControl = tdtNgayHetHan;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Assigning DialogResult below closes the modal form, so returning here keeps it open
            // for correction.
            if (tdtNgayHetHan.Value == DateTime.MinValue)
            {
                Messages.ShowWarning("Ngày hết hạn thẻ không hợp lệ...");
                this.ActiveControl = tdtNgayHetHan;
                return;
            }
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
