/*
 * Shows, numbers, saves and prints the copy-registration codes of one item line on a purchase
 * record, using a WinForms ribbon form over a grid bound to one DataTable. The caller passes the
 * source row to SetRowDataGridView, which fills the key fields and loads the existing codes, so
 * that call must come before any button is used. New and Reset open a dialog for a start number
 * and width, build codes of the form "PPP-000NN", and store the next free number through the
 * business layer. Save assigns missing record ids and writes the whole table. The print buttons
 * copy the codes or catalogue cards into side tables laid out several to a row and show them in a
 * report preview.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient; 
using DevComponents.DotNetBar;
using Common;
using LorsaFen.Entity;
using LorsaFen.BLL;
using LorsaFen.Reports;

namespace LorsaFen.GUI
{
    public class frmLib_MaCaBiet : Office2007Form
    {
        #region =======================================Variable And Control Define=======================================
        /// <summary>
        /// Row from the calling list that SetRowDataGridView last received; the key fields below
        /// are read from it.
        /// </summary>
        private DataGridViewRow dgvRow;
        /// <summary>
        /// Business-layer object built from the connection string; every database read and write on
        /// this form goes through it.
        /// </summary>
        private LorsaFen.BLL.Library_Dang_Ky_Ca_BietBLL  objLibrary_Dang_Ky_Ca_BietBLL;
        /// <summary>
        /// Catalogue data for the current grid row, loaded in Create_In_Phich_An_Pham and shared by
        /// every card printed in that run.
        /// </summary>
        private LorsaFen.Entity.Library_Dang_Ky_Ca_Biet objEntityMaCaBiet;
        /// <summary>
        /// Record id from the source row's "ma_id" cell; Load_MaCaBiet_Of_Items uses it to fetch
        /// the code list.
        /// </summary>
        private int _ID_Hoa_Don = 0;
        /// <summary>
        /// Number of copies on the source line; it sets how many codes New generates and how far
        /// the stored counter moves.
        /// </summary>
        private double _So_Luong = 0;
        private string _MaKho_MaCaBiet = "";//Mã kho dùng để phát sinh mã cá biệt

        /// <summary>
        /// Data source of gdvListData: one row per registration code, plus the "chon" selection
        /// column added after loading.
        /// </summary>
        private DataTable dtMaCaBiet;
        /// <summary>
        /// Label sheet table with columns ma0..ma4, each row holding four or five codes side by
        /// side.
        /// </summary>
        private DataTable dtPrint_MaCaBiet;
        /// <summary>
        /// Card sheet table with two cards per row: phich0_* is the left card and phich1_* the
        /// right one.
        /// </summary>
        private DataTable dtPrint;
        /// <summary>
        /// Last report object handed to the preview; each print handler replaces it.
        /// </summary>
        private CrystalDecisions.CrystalReports.Engine.ReportClass report;

        /// <summary>
        /// Dialog created once in the constructor and reused by New and Reset, so the values it
        /// held last time stay until they are set again.
        /// </summary>
        private frmLib_MaCaBiet_New frmNewMaCaBiet;

        private System.ComponentModel.IContainer components;
        private RibbonBar ribbonBar1;
        private ButtonItem btnNew;
        private ButtonItem btnSave;
        private ButtonItem btnRemove;
        private ButtonItem btnPrint;
        private ButtonItem btnExit;
        private ButtonItem btnReset_MaCaBiet;
        private BindingNavigator bindingNavigator1;
        private ToolStripButton btnSelectAll;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnRemoveAll;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private ButtonItem buttonItem1;
        private ToolStripLabel lblSoCaBiet;
        private BaseControlLib.gdvGridView gdvListData;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolStripLabel3;
        private ToolStripLabel lblSoAnPham;
        private ButtonItem btnPhich_TacGia;
        private ButtonItem btnPhich_MonLoai;
        private ButtonItem btnPhich_NhanDe;
        private ButtonItem btnPrint_GaySach;
        private ButtonItem btnAdd;
        private ButtonItem btnPrint_DKCB_Mau1;
        private ButtonItem btnPrint_DKCB_Mau2;
        private ButtonItem buttonItem2;
        private ButtonItem buttonItem3;
        private ButtonItem buttonItem4;
        private ButtonItem buttonItem5;
        private ButtonItem buttonItem6;
        private ButtonItem buttonItem7;
        /// <summary>
        /// Record code and item code from the source row; New and Add do nothing while either is
        /// blank after trimming.
        /// </summary>
        private string _Ma_HD = "";
        private string _Ma_Sach = "";

        #endregion========================================Variable And Control Define===================================

        #region=======================================Constructor================================================
        /// <summary>
        /// Takes the caller's selected row, reads hma_hd, Ma_Sach, so_luong, ma_id and ky_hieu_kho
        /// from it, then reloads the grid. A null row returns early and keeps the values from the
        /// previous call. A missing column or a value that will not convert raises an error, which
        /// is shown in a message box.
        /// </summary>
        public void SetRowDataGridView(DataGridViewRow rowGrid)
        {
            try
            {
                //Cập nhật lại giá trị từ datagridview
                dgvRow = rowGrid;
                if (dgvRow == null) return;
                _Ma_HD = dgvRow.Cells["ma_hd"].Value.ToString();
                _Ma_Sach = dgvRow.Cells["Ma_Sach"].Value.ToString();
                _So_Luong = System.Convert.ToDouble(dgvRow.Cells["so_luong"].Value);
                _ID_Hoa_Don  = System.Convert.ToInt32(dgvRow.Cells["ma_id"].Value);
                // The store code read here replaces any value set through MaKho_MaCaBiet before
                // this call.
                _MaKho_MaCaBiet = dgvRow.Cells["ky_hieu_kho"].Value.ToString();
                //Load các danh sách mã cá biệt theo đầu tên ấn phẩm
                Load_MaCaBiet_Of_Items(_Ma_Sach);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Write-only override for the store code used as the code prefix; it only takes effect if
        /// it is set after SetRowDataGridView.
        /// </summary>
        public string  MaKho_MaCaBiet
        {
            set
            {
                _MaKho_MaCaBiet = value;
            }
        }
        /// <summary>
        /// Builds the business object, grid columns, print tables and the numbering dialog. Any
        /// failure is shown in a message box rather than thrown, which leaves the form partly set
        /// up.
        /// </summary>
        public frmLib_MaCaBiet(string strConnectString)
        {
            InitializeComponent();

            try
            {
                objLibrary_Dang_Ky_Ca_BietBLL = new LorsaFen.BLL.Library_Dang_Ky_Ca_BietBLL(strConnectString);
                CreateConfigGrid();
             
                // Five string columns; the four-column layouts leave ma4 unused.
                this.dtPrint_MaCaBiet = new DataTable();
                this.dtPrint_MaCaBiet.Columns.Add("ma0",typeof(string));
                this.dtPrint_MaCaBiet.Columns.Add("ma1",typeof(string));
                this.dtPrint_MaCaBiet.Columns.Add("ma2",typeof(string));
                this.dtPrint_MaCaBiet.Columns.Add("ma3",typeof(string));
                this.dtPrint_MaCaBiet.Columns.Add("ma4",typeof(string));

                // Eight fields per card, two cards per row, filled by Create_In_Phich_An_Pham.
                this.dtPrint = new DataTable();
                this.dtPrint.Columns.Add("phich0_01",typeof(string));
                this.dtPrint.Columns.Add("phich0_02",typeof(string));
                this.dtPrint.Columns.Add("phich0_03",typeof(string));
                this.dtPrint.Columns.Add("phich0_04",typeof(string));
                this.dtPrint.Columns.Add("phich0_05",typeof(string));
                this.dtPrint.Columns.Add("phich0_06",typeof(string));
                this.dtPrint.Columns.Add("phich0_07",typeof(string));
                this.dtPrint.Columns.Add("phich0_08",typeof(string));

                this.dtPrint.Columns.Add("phich1_01",typeof(string));
                this.dtPrint.Columns.Add("phich1_02",typeof(string));
                this.dtPrint.Columns.Add("phich1_03",typeof(string));
                this.dtPrint.Columns.Add("phich1_04",typeof(string));
                this.dtPrint.Columns.Add("phich1_05",typeof(string));
                this.dtPrint.Columns.Add("phich1_06",typeof(string));
                this.dtPrint.Columns.Add("phich1_07",typeof(string));
                this.dtPrint.Columns.Add("phich1_08",typeof(string));

                frmNewMaCaBiet = new frmLib_MaCaBiet_New(); 
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
   
        #endregion==============================Constructor.=====================================

        #region====================================Private method===========================================
        /// <summary>
        /// Defines the grid columns. The second argument of each call matches a field name that
        /// other methods read from the grid or table ("chon", "ky_hieu_ca_biet", "ma_id",
        /// "ma_ca_biet").
        /// </summary>
        private void CreateConfigGrid()
        {
            gdvListData.ModeColorRow = 1;
            gdvListData.SetColorRow(Color.AliceBlue);
            gdvListData.RowTemplate.Height = 30;
            gdvListData.AddColumns("CheckBox", "chon", "X", 30, true, false, "ML", "");
            gdvListData.AddColumns("TextBox", "ky_hieu_ca_biet", "Mã cá biệt", 150, true, false,"ML", "");
            gdvListData.AddColumns("TextBox", "ten_trang_thai", "Trạng thái", 200, true, true,"ML", "");
            gdvListData.AddColumns("TextBox", "ghi_chu", "Ghi chú", 450, true, false,"ML", "");
            gdvListData.AddColumns("TextBox", "ma_id", "ma_id", 1, false, false,"ML", "");
            gdvListData.AddColumns("TextBox", "ma_hd", "ma_hd", 1, false, false, "ML", "");
            gdvListData.AddColumns("TextBox", "ma_sach", "ma_Sach", 1, false, false, "ML", "");
            gdvListData.AddColumns("TextBox", "ma_ca_biet", "ma_ca_biet", 1, false, false, "ML", "");
           
        }
        
        /// <summary>
        /// Replaces the grid source with the code list fetched for the current _ID_Hoa_Don, then
        /// updates the two counters in the tool strip.
        /// </summary>
        private void Load_MaCaBiet_Of_Items(string _ID_Sach)
        {
            try
            {
                if (dtMaCaBiet != null) dtMaCaBiet.Dispose();
                dtMaCaBiet = new DataTable(); 
                dtMaCaBiet = FunctionLibrary.Get_List_MaCaBiet_Of_AnPham_HoaDon(_ID_Hoa_Don);
                // The list comes back without a selection column; this int column backs the
                // checkbox and the "chon = 1" filter used for printing. New rows hold DBNull here
                // until Select All or a click sets them.
                dtMaCaBiet.Columns.Add("chon", typeof(int));
                gdvListData.DataSource = dtMaCaBiet;
                // Shows the ordered quantity next to the number of codes loaded, so the user can
                // see when the two differ.
                lblSoAnPham.Text = _So_Luong.ToString().Trim();
                lblSoCaBiet.Text = dtMaCaBiet.Rows.Count.ToString().Trim();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Regenerates the full code list for the item. The user confirms when codes already exist
        /// and accepts a start number in the dialog. Any stored codes are deleted at once, before
        /// Save is pressed, and one unsaved row is then built per copy.
        /// </summary>
        private void btnNew_Click(object sender, System.EventArgs e)
        {
           try
           {
               if (_Ma_Sach.Trim() == "" || _Ma_HD.Trim() == "") return;

               if (gdvListData.RowCount > 0)
               {
                   if (!Messages.ShowYesNo("Bạn muốn tạo lại danh sách đăng ký mã cá biệt..")) return;
               }

               // Turns the store code into a three-character prefix: "TV" becomes "STV", "A"
               // becomes "SSA", "KHOA" becomes "KHO", and an empty code becomes "SSS".
               string strSoHieuAnPham = _MaKho_MaCaBiet.Trim().PadLeft(3, 'S').Substring(0, 3);

               frmNewMaCaBiet.SoLuong = (int)_So_Luong;
               frmNewMaCaBiet.SoHieuAnPham = strSoHieuAnPham;
               // The dialog starts from the next number stored for this prefix.
               frmNewMaCaBiet.Tu_So_Hieu = objLibrary_Dang_Ky_Ca_BietBLL.Get_So_DK_Ma_Ca_Biet(strSoHieuAnPham);
               
               frmNewMaCaBiet.ShowDialog();
               if (!frmNewMaCaBiet.SuccessFull) return;

               // The delete runs only when the grid shows rows; it removes every stored code for
               // this record and item pair.
               if (gdvListData.RowCount > 0)
               {
                   objLibrary_Dang_Ky_Ca_BietBLL.Delete_MaCaBiet_Of_AnPham(_Ma_HD, _Ma_Sach);
                  
                   dtMaCaBiet.Rows.Clear();
                   dtMaCaBiet.AcceptChanges();
               }

               string _Ma_Kho = _MaKho_MaCaBiet.Trim().PadLeft(3, 'S').Substring(0, 3);
               int _So_Dang_Ky = frmNewMaCaBiet.Tu_So_Hieu;
               int _Do_Rong = frmNewMaCaBiet.DoRongSoHieu;
               int _So_Cu = 0;

               // Stores the counter before the rows exist. With a start of 25 and 3 copies it
               // stores 28, the number after the last code 25, 26 and 27.
               objLibrary_Dang_Ky_Ca_BietBLL.Set_So_DK_Ma_Ca_Biet(strSoHieuAnPham, _So_Dang_Ky + (int)_So_Luong);
               for (int i = 0; i < _So_Luong; i++)
               {
                   DataRow row = dtMaCaBiet.NewRow();
                   row["ma_id"] = 0;
                   row["ma_hd"] = _Ma_HD;
                   row["Ma_Sach"] = _Ma_Sach;

                   // The table returned by Get_List_MaCaBiet_Of_AnPham_HoaDon must contain
                   // id_hoa_don, ma_trang_thai and active columns, or these assignments throw.
                   row["id_hoa_don"] = _ID_Hoa_Don;
                   // Left blank so btnSave_Click assigns the record id when the list is saved.
                   row["ma_ca_biet"] = "";

                  _So_Cu = i+ _So_Dang_Ky;
                  // Prefix "STV", number 25 and width 5 give "STV-00025". A number longer than the
                  // width is not cut.
                  row["ky_hieu_ca_biet"] = _Ma_Kho + "-" + _So_Cu.ToString().Trim().PadLeft(_Do_Rong, '0');
                  row["ma_trang_thai"] = Constants._STATUS_READY;
                  row["ten_trang_thai"] = "Sãn sàng trong kho";
                  row["active"] = 0;
                  dtMaCaBiet.Rows.Add(row);
               }
               dtMaCaBiet.AcceptChanges();
               gdvListData.Refresh();
               btnSave.Enabled = true;
           }
           catch (Exception ex)
           {
               MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
           }
        }
    
        /// <summary>
        /// Writes the whole list. It first asks the business layer whether any code is already
        /// taken and stops with a warning listing those codes. Otherwise it gives each blank
        /// ma_ca_biet a new id and saves. The button starts disabled and is enabled by New, Add,
        /// Reset and any cell edit.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                if(dtMaCaBiet == null) return;
                if (dtMaCaBiet.Rows.Count == 0) return;

                string _Check_Ky_Hieu_Cb="";
                for (int i = 0; i < dtMaCaBiet.Rows.Count; i++)
                {
                    if (objLibrary_Dang_Ky_Ca_BietBLL.Check_Exit_DKMaCaBiet(dtMaCaBiet.Rows[i]["ma_ca_biet"].ToString().Trim(), dtMaCaBiet.Rows[i]["ky_hieu_ca_biet"].ToString().Trim()))
                    {
                        // The codes are joined with no separator between them in the warning text.
                        _Check_Ky_Hieu_Cb += dtMaCaBiet.Rows[i]["ky_hieu_ca_biet"].ToString().Trim();
                    }
                }
                if (_Check_Ky_Hieu_Cb.Trim() != "")
                {
                    Messages.ShowWarning("Các mã cá biệt sau đã được sử dụng. Đăng ký mã khác...:" + _Check_Ky_Hieu_Cb);
                    return;
                }

                for (int i = 0; i < dtMaCaBiet.Rows.Count; i++)
                {
                    if (dtMaCaBiet.Rows[i]["ma_ca_biet"].ToString().Trim() == "")
                    {
                        // Get_Last_Code_ID is called once per blank row, so each new row gets its
                        // own id before the save.
                        dtMaCaBiet.Rows[i]["ma_ca_biet"] = objLibrary_Dang_Ky_Ca_BietBLL.Get_Last_Code_ID("Library_Dang_Ky_Ca_Biet", 4);
                    }
                }

                // Every row is marked unchanged before the whole table is passed to
                // Save_List_MaCaBiet_Of_AnPham.
                dtMaCaBiet.AcceptChanges();
                objLibrary_Dang_Ky_Ca_BietBLL.Save_List_MaCaBiet_Of_AnPham(dtMaCaBiet);

                btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Appends one blank code row with a new record id and an empty code; the user types the
        /// code into the grid. Needs a loaded dtMaCaBiet. The button is hidden in the designer.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (_Ma_Sach.Trim() == "" || _Ma_HD.Trim() == "") return;

                DataRow row = dtMaCaBiet.NewRow();
                row["ma_id"] = 0;
                row["ma_hd"] = _Ma_HD;
                row["Ma_Sach"] = _Ma_Sach;

                row["ma_ca_biet"] = objLibrary_Dang_Ky_Ca_BietBLL.Get_Last_Code_ID("Library_Dang_Ky_Ca_Biet", 4);
                row["ky_hieu_ca_biet"] = "";
                // The serial, dac_tinh and ghi_chu columns must exist in the loaded table.
                row["serial"] = "";
                row["dac_tinh"] = "";
                row["ghi_chu"] = "";

                row["ma_trang_thai"] = Constants._STATUS_READY;
                row["active"] = 0;
                dtMaCaBiet.Rows.Add(row);
                dtMaCaBiet.AcceptChanges();
                gdvListData.Refresh();
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Removes every row whose checkbox is ticked. Rows that already have a database id (ma_id
        /// &gt; 0) are also deleted from the database; rows from New or Add with ma_id 0 are only
        /// dropped from the list. The current row only serves as a guard: it must exist before
        /// anything is removed.
        /// </summary>
        private void btnRemove_Click(object sender, System.EventArgs e)
        {
            if (gdvListData.RowCount == 0 || gdvListData.CurrentRow == null) return;
            if (!Messages.ShowYesNo("Bạn có chắc chắn về việc xoá mã cá biệt hay không?")) return;

            try
            {
                 dtMaCaBiet.AcceptChanges();
                 int _ID = 0;
               
                 for (int i = 0; i < gdvListData.RowCount; i++)
                 {
                    // An unticked new row holds DBNull, whose string is "", so only an explicit 1
                    // matches.
                    if (gdvListData.Rows[i].Cells["chon"].Value.ToString().Trim() == "1")
                     {
                         _ID = System.Convert.ToInt32(gdvListData.Rows[i].Cells["ma_id"].Value);

                         if (_ID > 0) objLibrary_Dang_Ky_Ca_BietBLL.Delete(_ID);
                         // Removing a row shifts the next one into index i; stepping i back keeps
                         // that row from being skipped.
                         gdvListData.Rows.RemoveAt(i);
                         i--;
                     }
                 }
                 // Commits the removals on the bound table so they stay out of the later save and
                 // print runs.
                 dtMaCaBiet.AcceptChanges();

                 gdvListData.Refresh();
                 this.ActiveControl = gdvListData;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {

        }
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion
        /// <summary>
        /// Any finished cell edit re-enables Save, so typed codes or notes can be written.
        /// </summary>
        private void gdvListData_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                btnSave.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Renumbers the rows already in the list in their current order from a new start number,
        /// keeping their record ids. The new codes are saved only when Save is pressed, but the
        /// counter is stored at once.
        /// </summary>
        private void btnReset_MaCaBiet_Click(object sender, EventArgs e)
        {
            try
            {
                if (gdvListData.RowCount == 0 )
                {
                    Messages.ShowWarning("Danh sách các thiết bị chưa được lập mã cá biệt....");
                    return;
                }
                string strSoHieuAnPham = _MaKho_MaCaBiet.Trim().PadLeft(3, 'S').Substring(0, 3);

                // The dialog gets the row count here, while New passes the ordered quantity.
                frmNewMaCaBiet.SoLuong = gdvListData.RowCount;
                frmNewMaCaBiet.SoHieuAnPham = strSoHieuAnPham;
                frmNewMaCaBiet.Tu_So_Hieu = objLibrary_Dang_Ky_Ca_BietBLL.Get_So_DK_Ma_Ca_Biet(strSoHieuAnPham);

                frmNewMaCaBiet.ShowDialog();
                if (!frmNewMaCaBiet.SuccessFull) return;


                string _Ma_Kho = _MaKho_MaCaBiet.Trim().PadLeft(3, 'S').Substring(0, 3);
                int _So_Dang_Ky = frmNewMaCaBiet.Tu_So_Hieu;
                int _Do_Rong = frmNewMaCaBiet.DoRongSoHieu;
                int _So_Cu = 0;

                for (int i = 0; i < dtMaCaBiet.Rows.Count; i++)
                {
                    _So_Cu = i + _So_Dang_Ky;
                    // Row 0 gets the start number and row k gets start + k; with start 40, width 4
                    // and prefix "STV" the rows become "STV-0040", "STV-0041" and so on.
                    dtMaCaBiet.Rows[i]["ky_hieu_ca_biet"] = _Ma_Kho + "-" + _So_Cu.ToString().Trim().PadLeft(_Do_Rong, '0');
                }
                dtMaCaBiet.AcceptChanges();
                gdvListData.Refresh();
                btnSave.Enabled = true;

                // Stores start + ordered quantity + 1, based on the ordered quantity rather than
                // the row count; with start 40 and 3 copies that is 44.
                objLibrary_Dang_Ky_Ca_BietBLL.Set_So_DK_Ma_Ca_Biet(strSoHieuAnPham, _So_Dang_Ky + (int)_So_Luong + 1);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        /// <summary>
        /// Builds the body text of a catalogue card from the entity's fields, using fixed
        /// punctuation between them. With Ten "A", author "B", place "P", publisher "Q", year "Y",
        /// pages "200", size "24" and the optional fields blank, the result is
        /// "\tA/B.-P:Q,Y.-200tr.;24cm". Every field read with Trim must be non-null.
        /// </summary>
        private string Create_Noi_Dung_Phich(LorsaFen.Entity.Library_Dang_Ky_Ca_Biet  objEntityMaCaBiet )
        {
            string Noi_Dung = "";    
       
            // Tên ấn phẩm
            
            Noi_Dung = "\t" + objEntityMaCaBiet.Ten;

            if (objEntityMaCaBiet.Ten0.Trim() != "")  
                Noi_Dung =Noi_Dung + "="+objEntityMaCaBiet.Ten0;
            if (objEntityMaCaBiet.Ghi_Chu.Trim() != "")
                Noi_Dung = Noi_Dung + ":" + objEntityMaCaBiet.Ghi_Chu;

            // Lấy thông tin về tác giả
            Noi_Dung = Noi_Dung + "/" + objEntityMaCaBiet.Tac_Gia;
            if (objEntityMaCaBiet.Ds_Tac_Gia.Trim() != "")
                Noi_Dung = Noi_Dung + "," + objEntityMaCaBiet.Ds_Tac_Gia;
            if (objEntityMaCaBiet.Ghi_Chu0.Trim() != "")
                Noi_Dung = Noi_Dung + ";" + objEntityMaCaBiet.Ghi_Chu0;


            // Lấy thông tin về có liên quan
            if (objEntityMaCaBiet.Lan_Xuat_Ban.Trim() != "")
                Noi_Dung = Noi_Dung + ".-" + objEntityMaCaBiet.Lan_Xuat_Ban;
            
            // lay thong tin về Nơi xuất bản
            Noi_Dung = Noi_Dung + ".-" + objEntityMaCaBiet.Noi_Xuat_Ban;
            Noi_Dung = Noi_Dung + ":" + objEntityMaCaBiet.Ten_Nha_Xb;
            Noi_Dung = Noi_Dung + "," + objEntityMaCaBiet.Nam_Xuat_Ban;

            // lấy thông tin Số trang và kích thước và số tập 
            Noi_Dung = Noi_Dung + ".-" + objEntityMaCaBiet.So_Trang;
            // The page suffix is added only when a page count exists, while the ".-" before it is
            // always added.
            if (objEntityMaCaBiet.So_Trang.Trim() != "")
                Noi_Dung = Noi_Dung + "tr.";
            
            Noi_Dung = Noi_Dung + ";" + objEntityMaCaBiet.Ma_Size;
            if (objEntityMaCaBiet.Ma_Size.Trim() != "")
                Noi_Dung = Noi_Dung + "cm";

            //Lấy thông tin về tài liệu đi kèm
            if (objEntityMaCaBiet.Tai_Lieu_Nghe_Nhin.Trim() != "")
                Noi_Dung = Noi_Dung + "+" + objEntityMaCaBiet.Tai_Lieu_Nghe_Nhin;

            //Lấy thông tin về số của báo tạp chí
            if (objEntityMaCaBiet.Tung_Thu.Trim() != "")
                Noi_Dung = Noi_Dung + ".-(" + objEntityMaCaBiet.Tung_Thu;

            // The opening ".-(" and the closing ")" use the same test, so the series text is
            // either fully bracketed or left out.
            if (objEntityMaCaBiet.Tung_Thu.Trim() != "")
                    Noi_Dung = Noi_Dung + ")";
            return Noi_Dung;
        }
        /// <summary>
        /// Fills dtPrint with cards for the ticked rows, two cards per table row, in one of three
        /// layouts chosen by _Mode. The catalogue data comes from the current grid row only. Every
        /// card shows that one entity, and only the code on each card comes from the ticked row. It
        /// returns with a warning, leaving dtPrint as it was, when the current row has no record id
        /// or no row is ticked.
        /// </summary>
        private void Create_In_Phich_An_Pham(string _Mode)
        {
            try
            {
                //Kiểm tra mã cá biệt có hợp lệ hay không. Nếu không tồn tại mã cá biệt không có xử lý
                string _CurMa_Ca_Biet="";

                // Throws if the grid has no current row; the error is shown by the catch below.
                _CurMa_Ca_Biet = gdvListData.CurrentRow.Cells["ma_ca_biet"].Value.ToString();

                if (_CurMa_Ca_Biet == "")
                {
                    Messages.ShowWarning("Mã cá biệt của ấn phẩm chưa xác định....");
                    return;
                }

                dtMaCaBiet.AcceptChanges();
                // Only rows whose "chon" is 1 are printed; rows with DBNull there are left out.
                DataRow[] list_rows = dtMaCaBiet.Select("chon = 1");

                if (list_rows.Length == 0)
                {
                    Messages.ShowWarning("Bạn chưa chọn các phích cần in...");
                    return;
                }
                
                // The table is cleared only after both checks pass.
                dtPrint.Rows.Clear();
                dtPrint.AcceptChanges();

                objEntityMaCaBiet = new Library_Dang_Ky_Ca_Biet();
                objEntityMaCaBiet = objLibrary_Dang_Ky_Ca_BietBLL.Get_Entity_Ma_Ca_Biet(_CurMa_Ca_Biet);  
              

                int i=0;
                // Each pass fills the left card from row i and, if one is left, the right card
                // from row i+1. Three ticked rows give two table rows, and the second has blank
                // phich1_* fields.
                while (i < list_rows.Length)
                {

                    DataRow row = this.dtPrint.NewRow();

                    row["phich0_01"] = "";
                    row["phich0_02"] = "";
                    row["phich0_03"] = "";
                    row["phich0_04"] = "";
                    row["phich0_05"] = "";
                    row["phich0_06"] = "";
                    row["phich0_07"] = "";

                    row["phich1_01"] = "";
                    row["phich1_02"] = "";
                    row["phich1_03"] = "";
                    row["phich1_04"] = "";
                    row["phich1_05"] = "";
                    row["phich1_06"] = "";
                    row["phich1_07"] = "";


                    if (_Mode == "PHICH_TAC_GIA")
                    {
                        row["phich0_01"] = objEntityMaCaBiet.Ky_Hieu_Kho;
                        // Drops the first four characters, which for codes from New or Reset is
                        // the three-letter prefix and the hyphen: "STV-00025" prints as "00025". A
                        // code shorter than four characters throws.
                        row["phich0_02"] = list_rows[i]["ky_hieu_ca_biet"].ToString().Remove(0, 4).Trim();
                        row["phich0_03"] = objEntityMaCaBiet.Tac_Gia.ToUpper();
                        row["phich0_04"] = Create_Noi_Dung_Phich(objEntityMaCaBiet);
                        row["phich0_05"] = objEntityMaCaBiet.Ma_Chu_Bien;
                        row["phich0_06"] = objEntityMaCaBiet.Ma_Ddc;
                        row["phich0_07"] = objEntityMaCaBiet.Ma_Chu_Bien.Trim() + "+" + objEntityMaCaBiet.Ten_Vtat;
                        row["phich0_08"] = objEntityMaCaBiet.Ghi_Chu1;
                        
                        i++;
                        if (i < list_rows.Length)
                        {
                            row["phich1_01"] = objEntityMaCaBiet.Ky_Hieu_Kho;
                            row["phich1_02"] = list_rows[i]["ky_hieu_ca_biet"].ToString().Remove(0, 4).Trim();
                            row["phich1_03"] = objEntityMaCaBiet.Tac_Gia.ToUpper();
                            row["phich1_04"] = Create_Noi_Dung_Phich(objEntityMaCaBiet);
                            row["phich1_05"] = objEntityMaCaBiet.Ma_Chu_Bien;
                            row["phich1_06"] = objEntityMaCaBiet.Ma_Ddc;
                            row["phich1_07"] = objEntityMaCaBiet.Ma_Chu_Bien.Trim() + "+" + objEntityMaCaBiet.Ten_Vtat;
                            row["phich1_08"] = objEntityMaCaBiet.Ghi_Chu1;
                            i++;
                        }
                        dtPrint.Rows.Add(row);
                    }
                    // The subject layout differs from the author layout only in field 05, which
                    // holds Ma_Ddc instead of Ma_Chu_Bien.
                    if (_Mode == "PHICH_MON_LOAI")
                    {
                        row["phich0_01"] = objEntityMaCaBiet.Ky_Hieu_Kho;
                        row["phich0_02"] = list_rows[i]["ky_hieu_ca_biet"].ToString().Remove(0, 4).Trim();
                        row["phich0_03"] = objEntityMaCaBiet.Tac_Gia.ToUpper();
                        row["phich0_04"] = Create_Noi_Dung_Phich(objEntityMaCaBiet);
                        row["phich0_05"] = objEntityMaCaBiet.Ma_Ddc;
                        row["phich0_06"] = objEntityMaCaBiet.Ma_Ddc;
                        row["phich0_07"] = objEntityMaCaBiet.Ma_Chu_Bien.Trim() + "+" + objEntityMaCaBiet.Ten_Vtat;
                        row["phich0_08"] = objEntityMaCaBiet.Ghi_Chu1;
                        
                        i++;
                        if (i < list_rows.Length)
                        {
                            row["phich1_01"] = objEntityMaCaBiet.Ky_Hieu_Kho;
                            row["phich1_02"] = list_rows[i]["ky_hieu_ca_biet"].ToString().Remove(0,4).Trim();
                            row["phich1_03"] = objEntityMaCaBiet.Tac_Gia.ToUpper();
                            row["phich1_04"] = Create_Noi_Dung_Phich(objEntityMaCaBiet);
                            row["phich1_05"] = objEntityMaCaBiet.Ma_Ddc;
                            row["phich1_06"] = objEntityMaCaBiet.Ma_Ddc;
                            row["phich1_07"] = objEntityMaCaBiet.Ma_Chu_Bien.Trim() + "+" + objEntityMaCaBiet.Ten_Vtat;
                            row["phich1_08"] = objEntityMaCaBiet.Ghi_Chu1;
                            i++;
                        }
                        dtPrint.Rows.Add(row);
                    }
                    // The title layout uses the title as the heading and Ten_Vtat in field 05.
                    if (_Mode == "PHICH_TEN_SACH")
                    {
                        row["phich0_01"] = objEntityMaCaBiet.Ky_Hieu_Kho;
                        row["phich0_02"] = list_rows[i]["ky_hieu_ca_biet"].ToString().Remove(0, 4).Trim();
                        row["phich0_03"] = objEntityMaCaBiet.Ten.ToUpper();
                        row["phich0_04"] = Create_Noi_Dung_Phich(objEntityMaCaBiet);
                        row["phich0_05"] = objEntityMaCaBiet.Ten_Vtat;
                        row["phich0_06"] = objEntityMaCaBiet.Ma_Ddc;
                        row["phich0_07"] = objEntityMaCaBiet.Ma_Chu_Bien.Trim() + "+" + objEntityMaCaBiet.Ten_Vtat;
                        row["phich0_08"] = objEntityMaCaBiet.Ghi_Chu1;

                        i++;
                        if (i < list_rows.Length)
                        {
                            row["phich1_01"] = objEntityMaCaBiet.Ky_Hieu_Kho;
                            row["phich1_02"] = list_rows[i]["ky_hieu_ca_biet"].ToString().Remove(0, 4).Trim();
                            row["phich1_03"] = objEntityMaCaBiet.Ten.ToUpper();
                            row["phich1_04"] = Create_Noi_Dung_Phich(objEntityMaCaBiet);
                            row["phich1_05"] = objEntityMaCaBiet.Ten_Vtat;
                            row["phich1_06"] = objEntityMaCaBiet.Ma_Ddc;
                            row["phich1_07"] = objEntityMaCaBiet.Ma_Chu_Bien.Trim() + "+" + objEntityMaCaBiet.Ten_Vtat;
                            row["phich1_08"] = objEntityMaCaBiet.Ghi_Chu1;
                        
                            i++;
                        }
                        dtPrint.Rows.Add(row);
                    }

                    dtPrint.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Builds author cards and previews them; no preview opens when dtPrint ends up empty. All
        /// three card buttons use the same report class and differ only in the mode string.
        /// </summary>
        private void btnPhich_TacGia_Click(object sender, EventArgs e)
        {
            try
            {
                Create_In_Phich_An_Pham("PHICH_TAC_GIA");
                if (dtPrint == null || dtPrint.Rows.Count == 0) return;
               
                report = new rptTV_Phich_01();
                report.SetDataSource(dtPrint);
                frmReport objParent = new frmReport();
                objParent.SetReportSource(report);
                objParent.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPhich_MonLoai_Click(object sender, EventArgs e)
        {
            try
            {
                Create_In_Phich_An_Pham("PHICH_MON_LOAI");
                if (dtPrint == null || dtPrint.Rows.Count == 0) return;

                report = new rptTV_Phich_01();
                report.SetDataSource(dtPrint);
                frmReport objParent = new frmReport();
                objParent.SetReportSource(report);
                objParent.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }  
        }

        private void btnPhich_NhanDe_Click(object sender, EventArgs e)
        {
             try
            {
                Create_In_Phich_An_Pham("PHICH_TEN_SACH");
                if (dtPrint == null || dtPrint.Rows.Count == 0) return;

                report = new rptTV_Phich_01();
                report.SetDataSource(dtPrint);
                frmReport objParent = new frmReport();
                objParent.SetReportSource(report);
                objParent.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Ticks every row so the card print and the remove action cover the whole list.
        /// </summary>
        private void btnSelectAll_Click(object sender, EventArgs e)
        { 
            try
            {
                if (dtMaCaBiet == null || dtMaCaBiet.Rows.Count == 0) return;
                for (int i = 0; i < dtMaCaBiet.Rows.Count; i++)
                {
                    dtMaCaBiet.Rows[i]["chon"] = 1;
                }
                dtMaCaBiet.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }  
        }

        /// <summary>
        /// Clears every tick, setting "chon" to 0 instead of DBNull.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtMaCaBiet == null || dtMaCaBiet.Rows.Count == 0) return;
                for (int i = 0; i < dtMaCaBiet.Rows.Count; i++)
                {
                    dtMaCaBiet.Rows[i]["chon"] = 0;
                }
                dtMaCaBiet.AcceptChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }  
        }

        /// <summary>
        /// Prints spine labels for every row in the list, ticked or not, four codes per report row:
        /// ten codes give rows of 4, 4 and 2. The store code is passed in quotes so the report
        /// formula reads it as a string literal.
        /// </summary>
        private void btnPrint_GaySach_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtMaCaBiet == null || dtMaCaBiet.Rows.Count == 0) return;

                dtPrint_MaCaBiet.Rows.Clear();
                int i = 0;
                DataRow row;
                while (i < dtMaCaBiet.Rows.Count)
                { 
                    row = this.dtPrint_MaCaBiet.NewRow();
                    
                    row["ma0"] = "";
                    row["ma1"] = "";
                    row["ma2"] = "";
                    row["ma3"] = "";

                    row["ma0"] = dtMaCaBiet.Rows[i]["ky_hieu_ca_biet"];
                    i++;
                    if (i < dtMaCaBiet.Rows.Count)
                    {
                        row["ma1"] = dtMaCaBiet.Rows[i]["ky_hieu_ca_biet"];
                        i++;
                    }
                    if (i < dtMaCaBiet.Rows.Count)
                    {
                        row["ma2"] = dtMaCaBiet.Rows[i]["ky_hieu_ca_biet"];
                        i++;
                    }
                    if (i < dtMaCaBiet.Rows.Count)
                    {
                        row["ma3"] = dtMaCaBiet.Rows[i]["ky_hieu_ca_biet"];
                        i++;
                    }
                    dtPrint_MaCaBiet.Rows.Add(row);
                }
                dtPrint_MaCaBiet.AcceptChanges();
               
                report = new rptTV_In_Gay_Sach();
                report.DataDefinition.FormulaFields["gs_Kho"].Text = "'" + _MaKho_MaCaBiet + "'";
                report.SetDataSource(dtPrint_MaCaBiet);
                frmReport objParent = new frmReport();
                objParent.SetReportSource(report);
                objParent.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same four-per-row layout as the spine labels, for the code list report.
        /// </summary>
        private void btnPrint_DKCB_Mau1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtMaCaBiet == null || dtMaCaBiet.Rows.Count == 0) return;

                dtPrint_MaCaBiet.Rows.Clear();
                int i = 0;
                DataRow row;
                while (i < dtMaCaBiet.Rows.Count)
                {
                    row = this.dtPrint_MaCaBiet.NewRow();

                    row["ma0"] = "";
                    row["ma1"] = "";
                    row["ma2"] = "";
                    row["ma3"] = "";

                    row["ma0"] = dtMaCaBiet.Rows[i]["ky_hieu_ca_biet"];
                    i++;
                    if (i < dtMaCaBiet.Rows.Count)
                    {
                        row["ma1"] = dtMaCaBiet.Rows[i]["ky_hieu_ca_biet"];
                        i++;
                    }
                    if (i < dtMaCaBiet.Rows.Count)
                    {
                        row["ma2"] = dtMaCaBiet.Rows[i]["ky_hieu_ca_biet"];
                        i++;
                    }
                    if (i < dtMaCaBiet.Rows.Count)
                    {
                        row["ma3"] = dtMaCaBiet.Rows[i]["ky_hieu_ca_biet"];
                        i++;
                    }
                    dtPrint_MaCaBiet.Rows.Add(row);
                }
                dtPrint_MaCaBiet.AcceptChanges();

               report = new rptTV_DS_Ma_Ca_Biet();
                
                report.SetDataSource(dtPrint_MaCaBiet);
                frmReport objParent = new frmReport();
                objParent.SetReportSource(report);
                objParent.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Five codes per row for the adhesive label report: twelve codes give rows of 5, 5 and 2.
        /// </summary>
        private void btnPrint_DKCB_Mau2_Click(object sender, EventArgs e)
        {
            try
            {
                if (dtMaCaBiet == null || dtMaCaBiet.Rows.Count == 0) return;

                dtPrint_MaCaBiet.Rows.Clear();
                int i = 0;
                DataRow row;
                while (i < dtMaCaBiet.Rows.Count)
                {
                    row = this.dtPrint_MaCaBiet.NewRow();

                    row["ma0"] = "";
                    row["ma1"] = "";
                    row["ma2"] = "";
                    row["ma3"] = "";
                    row["ma4"] = "";

                    row["ma0"] = dtMaCaBiet.Rows[i]["ky_hieu_ca_biet"];
                    i++;
                    if (i < dtMaCaBiet.Rows.Count)
                    {
                        row["ma1"] = dtMaCaBiet.Rows[i]["ky_hieu_ca_biet"];
                        i++;
                    }
                    if (i < dtMaCaBiet.Rows.Count)
                    {
                        row["ma2"] = dtMaCaBiet.Rows[i]["ky_hieu_ca_biet"];
                        i++;
                    }
                    if (i < dtMaCaBiet.Rows.Count)
                    {
                        row["ma3"] = dtMaCaBiet.Rows[i]["ky_hieu_ca_biet"];
                        i++;
                    }

                    if (i < dtMaCaBiet.Rows.Count)
                    {
                        row["ma4"] = dtMaCaBiet.Rows[i]["ky_hieu_ca_biet"];
                        i++;
                    }
                    dtPrint_MaCaBiet.Rows.Add(row);
                }
                dtPrint_MaCaBiet.AcceptChanges();

                report = new rptTV_DS_Ma_Ca_Biet_01();

                report.SetDataSource(dtPrint_MaCaBiet);
                frmReport objParent = new frmReport();
                objParent.SetReportSource(report);
                objParent.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmLib_MaCaBiet_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer's component container, which holds the binding navigator, then the
        /// form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLib_MaCaBiet));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.btnNew = new DevComponents.DotNetBar.ButtonItem();
            this.btnSave = new DevComponents.DotNetBar.ButtonItem();
            this.btnReset_MaCaBiet = new DevComponents.DotNetBar.ButtonItem();
            this.btnRemove = new DevComponents.DotNetBar.ButtonItem();
            this.btnAdd = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint_DKCB_Mau1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint_DKCB_Mau2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem4 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPrint_GaySach = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem5 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem6 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem7 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.btnPhich_TacGia = new DevComponents.DotNetBar.ButtonItem();
            this.btnPhich_MonLoai = new DevComponents.DotNetBar.ButtonItem();
            this.btnPhich_NhanDe = new DevComponents.DotNetBar.ButtonItem();
            this.btnExit = new DevComponents.DotNetBar.ButtonItem();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.btnSelectAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRemoveAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.lblSoCaBiet = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.lblSoAnPham = new System.Windows.Forms.ToolStripLabel();
            this.gdvListData = new BaseControlLib.gdvGridView();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = false;
            this.ribbonBar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ribbonBar1.Font = new System.Drawing.Font("Arial", 8F);
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNew,
            this.btnSave,
            this.btnReset_MaCaBiet,
            this.btnRemove,
            this.btnAdd,
            this.btnPrint,
            this.btnPrint_GaySach,
            this.buttonItem1,
            this.btnExit});
            this.ribbonBar1.Location = new System.Drawing.Point(0, 0);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.ShowShortcutKeysInToolTips = true;
            this.ribbonBar1.Size = new System.Drawing.Size(794, 82);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.ribbonBar1.TabIndex = 0;
            // 
            // btnNew
            // 
            this.btnNew.BeginGroup = true;
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.ImagePaddingHorizontal = 8;
            this.btnNew.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnNew.Name = "btnNew";
            this.btnNew.RibbonWordWrap = false;
            this.btnNew.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btnNew.Text = "Tạo mã cá biệt";
            this.btnNew.Tooltip = "Tạo mới mã cá biệt ";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.BeginGroup = true;
            this.btnSave.Enabled = false;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImagePaddingHorizontal = 8;
            this.btnSave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSave.Name = "btnSave";
            this.btnSave.RibbonWordWrap = false;
            this.btnSave.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlS);
            this.btnSave.Text = "Ghi vào CSDL";
            this.btnSave.Tooltip = "Ghi vao CSDL : Ctrl S";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReset_MaCaBiet
            // 
            this.btnReset_MaCaBiet.BeginGroup = true;
            this.btnReset_MaCaBiet.Image = ((System.Drawing.Image)(resources.GetObject("btnReset_MaCaBiet.Image")));
            this.btnReset_MaCaBiet.ImagePaddingHorizontal = 8;
            this.btnReset_MaCaBiet.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnReset_MaCaBiet.Name = "btnReset_MaCaBiet";
            this.btnReset_MaCaBiet.RibbonWordWrap = false;
            this.btnReset_MaCaBiet.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.btnReset_MaCaBiet.Text = "Đánh lại mã cá biệt";
            this.btnReset_MaCaBiet.Tooltip = "Đánh lại mã cá biệt ";
            this.btnReset_MaCaBiet.Click += new System.EventHandler(this.btnReset_MaCaBiet_Click);
            // 
            // btnRemove
            // 
            this.btnRemove.BeginGroup = true;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.ImagePaddingHorizontal = 8;
            this.btnRemove.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.RibbonWordWrap = false;
            this.btnRemove.Text = "Xoá mã cá biệt";
            this.btnRemove.Tooltip = "Xoá mã cá biệt được chọn";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Image = ((System.Drawing.Image)(resources.GetObject("btnAdd.Image")));
            this.btnAdd.ImagePaddingHorizontal = 8;
            this.btnAdd.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.RibbonWordWrap = false;
            this.btnAdd.Text = "Bổ sung mã";
            this.btnAdd.Tooltip = "Bổ sung lại các mã cá biệt đã bị xoá";
            this.btnAdd.Visible = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BeginGroup = true;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImagePaddingHorizontal = 8;
            this.btnPrint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RibbonWordWrap = false;
            this.btnPrint.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPrint_DKCB_Mau1,
            this.btnPrint_DKCB_Mau2,
            this.buttonItem2,
            this.buttonItem3,
            this.buttonItem4});
            this.btnPrint.Text = "In nhãn ấn phẩm";
            this.btnPrint.Tooltip = "In các loại nhãn ấn phẩm";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPrint_DKCB_Mau1
            // 
            this.btnPrint_DKCB_Mau1.ImagePaddingHorizontal = 8;
            this.btnPrint_DKCB_Mau1.Name = "btnPrint_DKCB_Mau1";
            this.btnPrint_DKCB_Mau1.Text = "Mẫu A4 - giấy thường - 4 cột";
            this.btnPrint_DKCB_Mau1.Click += new System.EventHandler(this.btnPrint_DKCB_Mau1_Click);
            // 
            // btnPrint_DKCB_Mau2
            // 
            this.btnPrint_DKCB_Mau2.BeginGroup = true;
            this.btnPrint_DKCB_Mau2.ImagePaddingHorizontal = 8;
            this.btnPrint_DKCB_Mau2.Name = "btnPrint_DKCB_Mau2";
            this.btnPrint_DKCB_Mau2.Text = "Mẫu giấy Decan chuyên dụng - loại 110";
            this.btnPrint_DKCB_Mau2.Click += new System.EventHandler(this.btnPrint_DKCB_Mau2_Click);
            // 
            // buttonItem2
            // 
            this.buttonItem2.ImagePaddingHorizontal = 8;
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "Xếp giá theo KHO";
            // 
            // buttonItem3
            // 
            this.buttonItem3.ImagePaddingHorizontal = 8;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.Text = "Xếp giá theo số ĐKCB";
            // 
            // buttonItem4
            // 
            this.buttonItem4.ImagePaddingHorizontal = 8;
            this.buttonItem4.Name = "buttonItem4";
            this.buttonItem4.Text = "Mã vạch số ĐKCB";
            // 
            // btnPrint_GaySach
            // 
            this.btnPrint_GaySach.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint_GaySach.Image")));
            this.btnPrint_GaySach.ImagePaddingHorizontal = 8;
            this.btnPrint_GaySach.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnPrint_GaySach.Name = "btnPrint_GaySach";
            this.btnPrint_GaySach.RibbonWordWrap = false;
            this.btnPrint_GaySach.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem5,
            this.buttonItem6,
            this.buttonItem7});
            this.btnPrint_GaySach.Text = "In nhãn gáy";
            this.btnPrint_GaySach.Tooltip = "In nhãn gáy ấn phẩm theo mẫu truyền thống";
            this.btnPrint_GaySach.Click += new System.EventHandler(this.btnPrint_GaySach_Click);
            // 
            // buttonItem5
            // 
            this.buttonItem5.ImagePaddingHorizontal = 8;
            this.buttonItem5.Name = "buttonItem5";
            this.buttonItem5.Text = "Môn loại - Tên ấn phẩm";
            // 
            // buttonItem6
            // 
            this.buttonItem6.ImagePaddingHorizontal = 8;
            this.buttonItem6.Name = "buttonItem6";
            this.buttonItem6.Text = "Môn loại - Tác giả";
            // 
            // buttonItem7
            // 
            this.buttonItem7.ImagePaddingHorizontal = 8;
            this.buttonItem7.Name = "buttonItem7";
            this.buttonItem7.Text = "Kho ấn phẩm";
            // 
            // buttonItem1
            // 
            this.buttonItem1.Image = global::LorsaFen.Properties.Resources.print;
            this.buttonItem1.ImagePaddingHorizontal = 8;
            this.buttonItem1.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.RibbonWordWrap = false;
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnPhich_TacGia,
            this.btnPhich_MonLoai,
            this.btnPhich_NhanDe});
            this.buttonItem1.Text = "In phích";
            this.buttonItem1.Tooltip = "In ấn : F4";
            this.buttonItem1.Visible = false;
            // 
            // btnPhich_TacGia
            // 
            this.btnPhich_TacGia.ImagePaddingHorizontal = 8;
            this.btnPhich_TacGia.Name = "btnPhich_TacGia";
            this.btnPhich_TacGia.Text = "Phích theo tên tác giả";
            this.btnPhich_TacGia.Click += new System.EventHandler(this.btnPhich_TacGia_Click);
            // 
            // btnPhich_MonLoai
            // 
            this.btnPhich_MonLoai.BeginGroup = true;
            this.btnPhich_MonLoai.ImagePaddingHorizontal = 8;
            this.btnPhich_MonLoai.Name = "btnPhich_MonLoai";
            this.btnPhich_MonLoai.Text = "Phích theo môn loại";
            this.btnPhich_MonLoai.Click += new System.EventHandler(this.btnPhich_MonLoai_Click);
            // 
            // btnPhich_NhanDe
            // 
            this.btnPhich_NhanDe.BeginGroup = true;
            this.btnPhich_NhanDe.ImagePaddingHorizontal = 8;
            this.btnPhich_NhanDe.Name = "btnPhich_NhanDe";
            this.btnPhich_NhanDe.Text = "Phích theo tên ấn phẩm";
            this.btnPhich_NhanDe.Click += new System.EventHandler(this.btnPhich_NhanDe_Click);
            // 
            // btnExit
            // 
            this.btnExit.BeginGroup = true;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImagePaddingHorizontal = 8;
            this.btnExit.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnExit.Name = "btnExit";
            this.btnExit.RibbonWordWrap = false;
            this.btnExit.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F10);
            this.btnExit.Text = "Thoát";
            this.btnExit.Tooltip = "Kết thúc phiên làm việc: F10";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.CountItemFormat = "/ {0}";
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSelectAll,
            this.toolStripSeparator2,
            this.btnRemoveAll,
            this.toolStripSeparator3,
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.lblSoCaBiet,
            this.toolStripSeparator1,
            this.toolStripLabel3,
            this.lblSoAnPham});
            this.bindingNavigator1.Location = new System.Drawing.Point(0, 82);
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            this.bindingNavigator1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.bindingNavigator1.Size = new System.Drawing.Size(794, 25);
            this.bindingNavigator1.TabIndex = 3;
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectAll.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectAll.Image")));
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.RightToLeftAutoMirrorImage = true;
            this.btnSelectAll.Size = new System.Drawing.Size(107, 22);
            this.btnSelectAll.Text = "Chọn tất cả";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemoveAll.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveAll.Image")));
            this.btnRemoveAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Size = new System.Drawing.Size(128, 22);
            this.btnRemoveAll.Text = "Bỏ chọn tất cả";
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(133, 22);
            this.toolStripLabel1.Text = "                                          ";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(89, 22);
            this.toolStripLabel2.Text = "Số mã cá biệt";
            // 
            // lblSoCaBiet
            // 
            this.lblSoCaBiet.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.lblSoCaBiet.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSoCaBiet.Name = "lblSoCaBiet";
            this.lblSoCaBiet.Size = new System.Drawing.Size(16, 22);
            this.lblSoCaBiet.Text = "0";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Font = new System.Drawing.Font("Arial", 9.75F);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(78, 22);
            this.toolStripLabel3.Text = "Số ấn phẩm";
            // 
            // lblSoAnPham
            // 
            this.lblSoAnPham.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.lblSoAnPham.Name = "lblSoAnPham";
            this.lblSoAnPham.Size = new System.Drawing.Size(16, 22);
            this.lblSoAnPham.Text = "0";
            // 
            // gdvListData
            // 
            this.gdvListData.AllowUserToAddRows = false;
            this.gdvListData.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gdvListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gdvListData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gdvListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvListData.Font = new System.Drawing.Font("Arial", 11F);
            this.gdvListData.FontGrid = new System.Drawing.Font("Arial", 11F);
            this.gdvListData.Location = new System.Drawing.Point(0, 107);
            this.gdvListData.ModeColorRow = -1;
            this.gdvListData.MultiSelect = false;
            this.gdvListData.Name = "gdvListData";
            this.gdvListData.RowHeadersWidth = 15;
            this.gdvListData.RowHeight = 22;
            this.gdvListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.gdvListData.Size = new System.Drawing.Size(794, 359);
            this.gdvListData.TabIndex = 4;
            this.gdvListData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gdvListData_CellEndEdit);
            // 
            // frmLib_MaCaBiet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 466);
            this.Controls.Add(this.gdvListData);
            this.Controls.Add(this.bindingNavigator1);
            this.Controls.Add(this.ribbonBar1);
            this.MinimizeBox = false;
            this.Name = "frmLib_MaCaBiet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Đăng ký mã cá biệt của ấn phẩm";
            this.Load += new System.EventHandler(this.frmLib_MaCaBiet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gdvListData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion



	}
}
