/*
 * Smoke tests for the main windows. The first opens each form in turn on the test database, with
 * shared tables and variables loaded first, under one Dialogs. Any message box that appears is
 * recorded and fails the test, with the form's name and the texts in the assertion. The second
 * checks that a ribbon button's PerformClick reaches its handler only while the button is enabled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LorsaFen.BLL;
using LorsaFen.GUI;
using Xunit;

namespace LorsaFen.Tests
{
    public class FormsTests
    {
        public FormsTests() { TestDb.Init(); }

        // Every form of the program opens on the database without an error
        [Fact]
        public void Each_form_opens_without_an_error()
        {
            // Loads the shared tables and program variables that the forms read when they load.
            FunctionLibrary.Init_Common_Table();
            FunctionLibrary.Init_Variable();
            string conn = TestDb.Lib;
            // One business object is shared by reference between the two forms that take it.
            Library_Phieu_Muon_TraBLL muonTra = new Library_Phieu_Muon_TraBLL(conn);
            // Factories delay construction, so each form is built only when its turn comes. An
            // exception in a constructor then stops the loop at that form.
            List<Func<Form>> forms = new List<Func<Form>>
            {
                () => new frmLib_Dm_Chung(), () => new frmLib_Convert_GiaoVien(), () => new frmLib_Convert_HocSinh(),
                () => new frmLib_Phat_The_Doc(), () => new frmLib_Du_Toan_Mua(conn),
                () => new frmLib_DKCB_Ghi_Giam(KindOfGiamDKCB.THANH_LY), () => new frmLib_Khoi_Phuc_Trang_Thai(conn),
                () => new frmLib_Last_Code_CTu(conn), () => new frmLib_KiemKe_NewEdit(), () => new frmLib_KiemKe_Report("KK_AP_TONG_HOP"),
                () => new frmLib_Muon_Tra(KindOfLoaiMuon.VE_NHA), () => new frmLib_Phong_Doc_Mo(), () => new frmLib_Find_Muon_Tra("MUON"),
                () => new frmLib_Bien_Muc(conn), () => new frmLib_MaCaBiet(conn), () => new frmLib_MaCaBiet_New(),
                () => new frmLib_Nhap_An_Pham_NewEdit(), () => new frmChon_An_Pham(ref muonTra, CheDoChonAnPham.GHI_GIAM),
                () => new frmLib_Muon_Tra_Phat_TheDoc_NewEdit(), () => new frmSelect_TheDoc(), () => new frmLib_Xem_Nhat_Ky(ref muonTra),
                () => new frmLib_Danh_Muc_Chung_NewEdit(), () => new frmLibrary_Nhom_Loai(conn), () => new frmLib_Dm_DDC(),
                () => new frmLibrary_Dm_Chung(conn, "lib_dm_kho"), () => new frmLib_Nhat_Ky_Muon_Tra(conn), () => new frmAbout(),
                () => new frmReport(), () => new frmConnect(),
            };
            using (Dialogs dialogs = new Dialogs())
            {
                foreach (Func<Form> create in forms)
                {
                    Form form = create();
                    UI.Open(form);
                    // Any recorded message counts as an error. The assertion text names the form
                    // and lists what was shown.
                    Assert.True(dialogs.Texts.Count == 0, form.Name + ": " + dialogs.All);
                    // Each form is closed before the next one is built.
                    form.Close();
                }
            }
        }

        // A ribbon button's click reaches the form's handler only while the button is enabled
        [Fact]
        public void Ribbon_buttons_reach_their_handlers_only_while_enabled()
        {
            FunctionLibrary.Init_Common_Table();
            frmLib_Du_Toan_Mua form = UI.Open(new frmLib_Du_Toan_Mua(TestDb.Lib));
            DevComponents.DotNetBar.ButtonItem btnNew = UI.Field<DevComponents.DotNetBar.ButtonItem>(form, "btnNew");
            DevComponents.DotNetBar.ButtonItem btnSave = UI.Field<DevComponents.DotNetBar.ButtonItem>(form, "btnSave");
            // On a fresh form Save is disabled, so PerformClick returns false.
            Assert.False(btnSave.PerformClick());
            // New is enabled, and its handler enables Save and disables New, so a second click on
            // New returns false.
            Assert.True(btnNew.PerformClick());
            Assert.True(btnSave.Enabled);
            Assert.False(btnNew.PerformClick());
            form.Close();
        }
    }
}
