/*
 * Builds the text of library catalogue cards and lays them out two per row in the static DataTable
 * dtList. CreateTemplate must run first to create dtList with its sixteen string columns,
 * phich0_01 to phich0_08 and phich1_01 to phich1_08. Each print method clears dtList, then for
 * each card calls a Create_Phich overload, which writes its result into the static _Phich_xx
 * fields, and copies those fields into the current row at once. The fields therefore hold only the
 * last card, so calls must not interleave. The print and Create_Phich methods show errors in a
 * MessageBox instead of throwing them to the caller.
 */
using System;
using System.Windows.Forms;
using System.Data;
using LorsaFen.Entity;

namespace LorsaFen
{
    /// <summary>
    /// All state is static, so the whole process shares one card buffer and one result table.
    /// </summary>
    public static class Phich
    {
        #region "Declare"

        /// <summary>
        /// These are scratch slots that Create_Phich fills and the print methods copy straight into
        /// dtList; the slots numbered 01 to 08 map to the same-numbered columns of a card half.
        /// </summary>
        public static string _Phich_00 = "";
        public static string _Phich_01 = "";
        public static string _Phich_02 = "";
        public static string _Phich_03 = "";
        public static string _Phich_04 = "";
        public static string _Phich_05 = "";
        public static string _Phich_06 = "";
        public static string _Phich_07 = "";
        public static string _Phich_08 = "";
        public static string _Phich_09 = "";
        public static string _Phich_10 = "";

        /// <summary>
        /// The indent goes before the card body and again before the Ghi_Chu1 paragraph that ends
        /// it.
        /// </summary>
        public const string PREPADDING_PHICH_NOIDUNG_KV1 = "            "; //[đoạn lùi đầu dòng dùng 2-4]
        /// <summary>
        /// These separators go between the parts of the card body. Several share the same text,
        /// such as ". - " for edition, place, pages and series; ", " is also reused before
        /// Ds_Tac_Gia, and " + " also joins Ma_Chu_Bien to Ten_Vtat.
        /// </summary>
        private const string PHICH_NOIDUNG_KV1_SONGDOI = " = ";
        private const string PHICH_NOIDUNG_KV1_BOSUNG = " : ";
        private const string PHICH_NOIDUNG_KV1_TACGIA = " / ";
        private const string PHICH_NOIDUNG_KV2_LANXUATBAN = ". - ";
        private const string PHICH_NOIDUNG_KV3_NOIXUATBAN = ". - ";
        private const string PHICH_NOIDUNG_KV3_TENNHAXUATBAN = " : ";
        private const string PHICH_NOIDUNG_KV3_NAMXUATBAN = ", ";
        private const string PHICH_NOIDUNG_KV4_SOTRANG = ". - ";
        private const string PHICH_NOIDUNG_KV4_MINHHOA = ". : ";
        private const string PHICH_NOIDUNG_KV4_KHOSACH = " ; ";
        private const string PHICH_NOIDUNG_KV4_TAILIEUKEMTHEO = " + ";
        private const string PHICH_NOIDUNG_KV5_TUNGTHU = ". - ";
        /// <summary>
        /// The price text starts with a newline and a tab, so the price sits on its own line under
        /// the description.
        /// </summary>
        private const string PHICH_NOIDUNG_KV6_DONGIA = "\n\tGiá tiền: ";

        /// <summary>
        /// CreateTemplate creates this table once; later calls and each print method only clear its
        /// rows, so the columns stay fixed and the table holds the last printed batch.
        /// </summary>
        public static DataTable dtList;

        #endregion
        #region "Functions"

        /// <summary>
        /// Nhóm các mục cùng loại vào 1 tờ giấy A4
        /// </summary>
        /// <param name="rowsBienMuc">Danh sách biên mục cần lấy ra</param>
        /// <param name="_Kind">0: Biên mục theo lớp, 1: Biên mục theo tác giả, 2: Biên mục theo môn loại</param>
        public static void Print_Phich_Mau_Mult_DKCB(DataRow[] rowsBienMuc, KindOfPhich _Kind)
        {
            try
            {
                // This clears the previous batch. If CreateTemplate was never called, dtList is
                // null and the first NewRow throws, which the catch shows in a message box.
                if (dtList != null)
                {
                    dtList.Rows.Clear();
                    dtList.AcceptChanges();
                }

                // Holds the item list of the current record and is replaced on each pass of the
                // loop.
                DataTable dt = new DataTable();
                // Starting at 2 forces a new row for the first record; intIndex then picks the
                // left (0) or right (1) half, and reaching 2 starts the next row. For example,
                // three records give two rows, the second with only the phich0 half filled.
                int intIndex = 2;
                for (int i = 0; i < rowsBienMuc.Length; i++)
                {
                    if (intIndex > 1)
                    {
                        //Thêm một hàng mới [1 khổ in phích A4 gồm 2 phích cùng thông tin]
                        DataRow rowTemp = dtList.NewRow();
                        // Every column starts as an empty string, so a row with one card holds
                        // text, not DBNull, in its unused half.
                        rowTemp["phich0_01"] = ""; rowTemp["phich0_02"] = ""; rowTemp["phich0_03"] = ""; rowTemp["phich0_04"] = ""; rowTemp["phich0_05"] = ""; rowTemp["phich0_06"] = ""; rowTemp["phich0_07"] = ""; rowTemp["phich0_08"] = "";
                        rowTemp["phich1_01"] = ""; rowTemp["phich1_02"] = ""; rowTemp["phich1_03"] = ""; rowTemp["phich1_04"] = ""; rowTemp["phich1_05"] = ""; rowTemp["phich1_06"] = ""; rowTemp["phich1_07"] = ""; rowTemp["phich1_08"] = "";
                        dtList.Rows.Add(rowTemp);
                        dtList.AcceptChanges();
                        intIndex = 0;
                    }

                    // Fills the static fields for this record. The DataRow overload leaves
                    // _Phich_01 and _Phich_02 empty, and they are replaced below when the record
                    // has items.
                    Phich.Create_Phich(rowsBienMuc[i], _Kind);
                    // The card always goes into the last row, which is either the one just added
                    // or the half-filled one left by the previous record.
                    int iRowIndex = dtList.Rows.Count - 1;
                    dtList.Rows[iRowIndex]["phich" + intIndex.ToString().Trim() + "_01"] = _Phich_01;
                    dtList.Rows[iRowIndex]["phich" + intIndex.ToString().Trim() + "_03"] = _Phich_03;
                    dtList.Rows[iRowIndex]["phich" + intIndex.ToString().Trim() + "_04"] = _Phich_04;
                    dtList.Rows[iRowIndex]["phich" + intIndex.ToString().Trim() + "_05"] = _Phich_05;
                    dtList.Rows[iRowIndex]["phich" + intIndex.ToString().Trim() + "_06"] = _Phich_06;
                    dtList.Rows[iRowIndex]["phich" + intIndex.ToString().Trim() + "_07"] = _Phich_07;
                    dtList.Rows[iRowIndex]["phich" + intIndex.ToString().Trim() + "_08"] = _Phich_08;

                    dtList.Rows[iRowIndex]["phich" + intIndex.ToString().Trim() + "_02"] = _Phich_02; //Mã cá biệt
                    // Looks up the items of this record by its ma column; when any exist, they
                    // replace the store-code and item-code slots.
                    dt = FunctionLibrary.Get_List_MaCaBiet_Of_AnPham(rowsBienMuc[i]["ma"].ToString().Trim());
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // The store code comes from the first item only and is the prefix stripped
                        // from every item code.
                        string _keyMaTrich = dt.Rows[0]["ky_hieu_kho"].ToString().Trim();
                        dtList.Rows[iRowIndex]["phich" + intIndex.ToString().Trim() + "_01"] = _keyMaTrich; //Mã trích Kho
                        string sTitle = "";
                        int iCount = 0;
                        // Lists at most seven items, then two dotted lines, then the last item.
                        // With 10 items, iCount 1 to 7 are listed, 8 is skipped, 9 adds the dots
                        // and 10 is listed. With 8 items, all are listed because iCount 8 equals
                        // the count.
                        for (int j = 0; j < dt.Rows.Count; j++)
                        {
                            iCount += 1;
                            if (iCount > 7 && iCount < dt.Rows.Count)
                            {
                                if (iCount == (dt.Rows.Count - 1))
                                {
                                    sTitle += ".............\r\n";
                                    sTitle += ".............\r\n";
                                }
                            }
                            else
                            {
                                // Strips the "store code-" prefix, so key K1 turns K1-00123 into
                                // 00123; each code ends with CRLF.
                                sTitle += dt.Rows[j]["ky_hieu_ca_biet"].ToString().Trim().Replace(_keyMaTrich + "-", "").Trim() + "\r\n";
                            }
                        }
                        dtList.Rows[iRowIndex]["phich" + intIndex.ToString().Trim() + "_02"] = sTitle; //Mã cá biệt
                        dtList.AcceptChanges();
                    }

                    // Moves to the other half. If no items were found, the code slots keep the
                    // empty values written above.
                    intIndex++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        ///Nhóm mục cá biệt của 1 biên mục vào 1 tờ giấy A4
        /// </summary>
        /// <param name="_Kind">0: Biên mục theo lớp, 1: Biên mục theo tác giả, 2: Biên mục theo môn loại</param>
        public static void Print_Phich_Mau_1DKCB(Library_Danh_Muc objEntity, KindOfPhich _Kind, DataRow[] rowsListCaBiet)
        {
            try
            {
                if (dtList != null)
                {
                    dtList.Rows.Clear();
                    dtList.AcceptChanges();
                }
                // A null list returns after the clear, leaving dtList empty; an empty array also
                // adds no rows.
                if (rowsListCaBiet == null) return;
                int intIndex = 0;
                // Each row takes two items: the left card always, and the right one only if
                // another item remains. For example, five items give three rows, the last with an
                // empty right half.
                while (intIndex < rowsListCaBiet.Length)
                {
                    DataRow rowBienMuc = dtList.NewRow();
                    rowBienMuc["phich0_01"] = ""; rowBienMuc["phich0_02"] = ""; rowBienMuc["phich0_03"] = ""; rowBienMuc["phich0_04"] = ""; rowBienMuc["phich0_05"] = ""; rowBienMuc["phich0_06"] = ""; rowBienMuc["phich0_07"] = ""; rowBienMuc["phich0_08"] = "";
                    rowBienMuc["phich1_01"] = ""; rowBienMuc["phich1_02"] = ""; rowBienMuc["phich1_03"] = ""; rowBienMuc["phich1_04"] = ""; rowBienMuc["phich1_05"] = ""; rowBienMuc["phich1_06"] = ""; rowBienMuc["phich1_07"] = ""; rowBienMuc["phich1_08"] = "";

                    // Every card here shows the same record; only the item code passed in differs,
                    // and with it _Phich_01 and _Phich_02.
                    Phich.Create_Phich(objEntity, _Kind, rowsListCaBiet[intIndex]["ky_hieu_ca_biet"].ToString());
                    rowBienMuc["phich0_01"] = _Phich_01;
                    rowBienMuc["phich0_02"] = _Phich_02;
                    rowBienMuc["phich0_03"] = _Phich_03;
                    rowBienMuc["phich0_04"] = _Phich_04;
                    rowBienMuc["phich0_05"] = _Phich_05;
                    rowBienMuc["phich0_06"] = _Phich_06;
                    rowBienMuc["phich0_07"] = _Phich_07;
                    rowBienMuc["phich0_08"] = _Phich_08;

                    intIndex++;
                    if (intIndex < rowsListCaBiet.Length)
                    {
                        Phich.Create_Phich(objEntity, _Kind, rowsListCaBiet[intIndex]["ky_hieu_ca_biet"].ToString());
                        rowBienMuc["phich1_01"] = _Phich_01;
                        rowBienMuc["phich1_02"] = _Phich_02;
                        rowBienMuc["phich1_03"] = _Phich_03;
                        rowBienMuc["phich1_04"] = _Phich_04;
                        rowBienMuc["phich1_05"] = _Phich_05;
                        rowBienMuc["phich1_06"] = _Phich_06;
                        rowBienMuc["phich1_07"] = _Phich_07;
                        rowBienMuc["phich1_08"] = _Phich_08;

                        intIndex++;
                    }
                    // The row is added only after both halves are written, whereas the
                    // multi-record method adds a row first and fills it by index.
                    dtList.Rows.Add(rowBienMuc);
                    dtList.AcceptChanges();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds one card from a Library_Danh_Muc entity for a single item code. Ten0, Ghi_Chu,
        /// Ds_Tac_Gia, Ma_Chu_Bien, Ten_Vtat and _MaCaBiet are trimmed, so they must not be null;
        /// otherwise the NullReferenceException ends up in the catch.
        /// </summary>
        public static void Create_Phich(Library_Danh_Muc objEntity, KindOfPhich _kind, string _MaCaBiet)
        {
            try
            {
                _MaCaBiet = _MaCaBiet.Trim();
                // Splits at the first dash: "AB-123" gives store code AB and item code 123, "AB-"
                // gives an empty item code, and text without a dash leaves both empty.
                int index = _MaCaBiet.IndexOf('-');
                string _maTrichKho = "";
                string _maCaBiet = "";
                if (index >= 0)
                {
                    _maTrichKho = _MaCaBiet.Substring(0, index);
                    _maCaBiet = _MaCaBiet.Substring(index + 1, _MaCaBiet.Length - index - 1);
                }

                _Phich_01 = _maTrichKho;
                _Phich_02 = _maCaBiet;

                ///Khu vực 1
                _Phich_04 = PREPADDING_PHICH_NOIDUNG_KV1;
                // The body runs: title, the parallel title after " = ", the supplement after " :
                // ", then " / " and the author, which is written even when it is empty.
                _Phich_04 += objEntity.Ten; // +1 \
                _Phich_04 += (objEntity.Ten0.Trim() != "") ? PHICH_NOIDUNG_KV1_SONGDOI : ""; // +1 | Thêm nội dung nếu có thông tin
                _Phich_04 += objEntity.Ten0; // +1 /   
                _Phich_04 += (objEntity.Ghi_Chu.Trim() != "") ? PHICH_NOIDUNG_KV1_BOSUNG : ""; // +1  | Thêm nội dung nếu có thông tin
                _Phich_04 += objEntity.Ghi_Chu; // +1 /

                _Phich_04 += PHICH_NOIDUNG_KV1_TACGIA; // +1 
                _Phich_04 += objEntity.Tac_Gia; // +1 / 
                // Any further authors follow the main author after a comma.
                _Phich_04 += (objEntity.Ds_Tac_Gia.Trim() != "") ? PHICH_NOIDUNG_KV3_NAMXUATBAN + objEntity.Ds_Tac_Gia.Trim() : ""; // +1

                // The edition is added only when it is non-empty; place, publisher, year and pages
                // are always written with their separators, even when blank.
                if (objEntity.Lan_Xuat_Ban != "")
                {
                    _Phich_04 += PHICH_NOIDUNG_KV2_LANXUATBAN; // +1 (0,3)
                    _Phich_04 += objEntity.Lan_Xuat_Ban; // +1 (0,5)
                }
                _Phich_04 += PHICH_NOIDUNG_KV3_NOIXUATBAN;
                _Phich_04 += objEntity.Noi_Xuat_Ban;

                _Phich_04 += PHICH_NOIDUNG_KV3_TENNHAXUATBAN;
                _Phich_04 += objEntity.Ten_Nha_Xb;

                _Phich_04 += PHICH_NOIDUNG_KV3_NAMXUATBAN;
                _Phich_04 += objEntity.Nam_Xuat_Ban;

                _Phich_04 += PHICH_NOIDUNG_KV4_SOTRANG;
                _Phich_04 += objEntity.So_Trang;
                _Phich_04 += "tr.";

                if (objEntity.Ma_Size != "")
                {
                    _Phich_04 += PHICH_NOIDUNG_KV4_KHOSACH;
                    _Phich_04 += objEntity.Ma_Size;
                    _Phich_04 += "cm";
                }
                if (objEntity.Tai_Lieu_Nghe_Nhin != "")
                {
                    _Phich_04 += PHICH_NOIDUNG_KV4_TAILIEUKEMTHEO;
                    _Phich_04 += objEntity.Tai_Lieu_Nghe_Nhin;
                }

                if (objEntity.Tung_Thu != "")
                {
                    _Phich_04 += PHICH_NOIDUNG_KV5_TUNGTHU;
                    _Phich_04 += '(';
                    _Phich_04 += objEntity.Tung_Thu;
                    _Phich_04 += ')';
                }
                // A closing period is added only when the body does not already end with
                // accompanying material or a series in parentheses.
                if (objEntity.Tai_Lieu_Nghe_Nhin == "" && objEntity.Tung_Thu == "")
                {
                    _Phich_04 += ".";
                }

                // The price is left off title cards and off any card whose Don_Gia is 0; it is
                // printed with its default ToString and a đ suffix.
                if (_kind != KindOfPhich.NHAN_DE && objEntity.Don_Gia != 0)
                {
                    ///Khu vực 6
                    _Phich_04 += PHICH_NOIDUNG_KV6_DONGIA;
                    _Phich_04 += objEntity.Don_Gia;
                    _Phich_04 += "đ";
                }
                // A blank line, the indent and the Ghi_Chu1 text close the body.
                _Phich_04 += "\n\n";
                _Phich_04 += PREPADDING_PHICH_NOIDUNG_KV1;
                _Phich_04 += objEntity.Ghi_Chu1;

                ///Biên mục
                ///_Phich_02: Mã trích + Mã cá biệt
                ///_Phich_03: Tác giả
                ///_Phich_04: Nội dung chương 1 ("Ten KV1\n\Nội dung khu vực 2-4\n\nNội dung khu vực 6")                //---+++---~~~   Nội dung khu vực 1 = "Ten + / Ten0 + : Ghi_Chu + / Ma_Pp" last size: 34,4 x 7    ~~~---+++---@@@
                ///_Phich_05: Mã chủ biên
                ///_Phich_06: Ký tự xếp giá ddc
                ///_Phich_07: Tên viết tắt    / Mã chủ biên (dựa vào đây để lấy dữ liệu gợi ý, nếu không có > Tìm trực tiếp)
                ///_Phich_08: Tên tác in màu đen o góc dưới bên phải]
                _Phich_06 = objEntity.Ma_Ddc;

                string _TenVTat = objEntity.Ten_Vtat.Trim();
                // Gives Ma_Chu_Bien, then " + " and the abbreviation when one exists, such as "ABC
                // + xyz"; an empty abbreviation leaves only Ma_Chu_Bien.
                if (_kind != KindOfPhich.NHAN_DE)
                {
                    _Phich_07 = objEntity.Ma_Chu_Bien.Trim() + ((_TenVTat.Trim() != "") ? PHICH_NOIDUNG_KV4_TAILIEUKEMTHEO : "") + objEntity.Ten_Vtat;
                }
                else
                {
                    // On title cards only the abbreviation is shown when there is no author or
                    // when Ds_Tac_Gia holds a comma; otherwise the combined form is used, as on
                    // other kinds.
                    if (objEntity.Tac_Gia == "")
                    {
                        _Phich_07 = objEntity.Ten_Vtat;
                    }
                    else if (objEntity.Ds_Tac_Gia.Contains(","))
                    {
                        _Phich_07 = objEntity.Ten_Vtat;
                    }
                    else
                    {
                        _Phich_07 = objEntity.Ma_Chu_Bien.Trim() + ((_TenVTat.Trim() != "") ? PHICH_NOIDUNG_KV4_TAILIEUKEMTHEO : "") + objEntity.Ten_Vtat;
                    }
                }

                // Author cards head with the upper-cased author and Ma_Chu_Bien, subject cards
                // with the author and Ma_Ddc, and title cards with the upper-cased title and the
                // abbreviation, putting the author in _Phich_08. A kind outside these three leaves
                // 03, 05 and 08 as the previous card set them.
                if (_kind == KindOfPhich.TAC_GIA)
                {
                    _Phich_03 = objEntity.Tac_Gia.ToUpper();
                    _Phich_05 = objEntity.Ma_Chu_Bien;
                    _Phich_08 = "";
                }
                else if (_kind == KindOfPhich.MON_LOAI)
                {
                    _Phich_03 = objEntity.Tac_Gia.ToUpper();
                    _Phich_05 = objEntity.Ma_Ddc;
                    _Phich_08 = "";
                }
                else if (_kind == KindOfPhich.NHAN_DE)
                {
                    _Phich_03 = objEntity.Ten.ToUpper();
                    _Phich_05 = objEntity.Ten_Vtat;
                    _Phich_08 = objEntity.Tac_Gia.ToUpper();
                }
            }
            catch (Exception e)
            {
                // After an error, the fields keep whatever was assigned before the failure, and
                // the calling print method still copies them into dtList.
                MessageBox.Show(e.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the same card layout from a catalogue DataRow. Each column goes through ToString,
        /// so DBNull reads as an empty string instead of throwing. _Phich_01 and _Phich_02 are set
        /// empty because Print_Phich_Mau_Mult_DKCB fills the item codes itself.
        /// </summary>
        public static void Create_Phich(DataRow rowBienMuc, KindOfPhich _kind)
        {
            try
            {
                string _maTrichKho = "";
                string _maCaBiet = "";

                _Phich_01 = _maTrichKho;
                _Phich_02 = _maCaBiet;

                ///Khu vực 1
                _Phich_04 = PREPADDING_PHICH_NOIDUNG_KV1;
                _Phich_04 += rowBienMuc["Ten"].ToString(); // +1 \
                string temp = rowBienMuc["Ten0"].ToString().Trim();
                _Phich_04 += (temp != "") ? PHICH_NOIDUNG_KV1_SONGDOI : ""; // +1 | Thêm nội dung nếu có thông tin
                _Phich_04 += temp; // +1 /   
                temp = rowBienMuc["Ghi_Chu"].ToString().Trim();
                _Phich_04 += (temp != "") ? PHICH_NOIDUNG_KV1_BOSUNG : ""; // +1  | Thêm nội dung nếu có thông tin
                _Phich_04 += temp; // +1 /

                _Phich_04 += PHICH_NOIDUNG_KV1_TACGIA; // +1 
                _Phich_04 += rowBienMuc["Tac_Gia"].ToString(); // +1 / 
                temp = rowBienMuc["Ds_Tac_Gia"].ToString().Trim();
                _Phich_04 += (temp != "") ? PHICH_NOIDUNG_KV3_NAMXUATBAN + temp : ""; // +1

                temp = rowBienMuc["Lan_Xuat_Ban"].ToString().Trim();
                if (temp != "")
                {
                    _Phich_04 += PHICH_NOIDUNG_KV2_LANXUATBAN; // +1 (0,3)
                    _Phich_04 += temp; // +1 (0,5)
                }
                _Phich_04 += PHICH_NOIDUNG_KV3_NOIXUATBAN;
                _Phich_04 += rowBienMuc["Noi_Xuat_Ban"].ToString();

                _Phich_04 += PHICH_NOIDUNG_KV3_TENNHAXUATBAN;
                _Phich_04 += rowBienMuc["Ten_Nha_Xb"].ToString(); //Ten_Nha_Xb

                _Phich_04 += PHICH_NOIDUNG_KV3_NAMXUATBAN;
                _Phich_04 += rowBienMuc["Nam_Xuat_Ban"].ToString(); //Nam_Xuat_Ban

                _Phich_04 += PHICH_NOIDUNG_KV4_SOTRANG;
                _Phich_04 += rowBienMuc["So_Trang"].ToString();
                _Phich_04 += "tr.";

                // Size is not trimmed here, so a value made only of spaces still adds " ; " and
                // "cm".
                temp = rowBienMuc["Ma_Size"].ToString(); //Ma_Size
                if (temp != "")
                {
                    _Phich_04 += PHICH_NOIDUNG_KV4_KHOSACH;
                    _Phich_04 += temp;
                    _Phich_04 += "cm";
                }
                temp = rowBienMuc["Tai_Lieu_Nghe_Nhin"].ToString().Trim(); //Tai_Lieu_Nghe_Nhin
                if (temp != "")
                {
                    _Phich_04 += PHICH_NOIDUNG_KV4_TAILIEUKEMTHEO + temp;
                }

                temp = rowBienMuc["Tung_Thu"].ToString().Trim(); //Tung_Thu
                if (temp != "")
                {
                    _Phich_04 += PHICH_NOIDUNG_KV5_TUNGTHU;
                    _Phich_04 += '(' + temp + ')';
                }
                // Tai_Lieu_Nghe_Nhin is read again because temp now holds Tung_Thu.
                if (rowBienMuc["Tai_Lieu_Nghe_Nhin"].ToString().Trim() == "" && temp == "")
                {
                    _Phich_04 += ".";
                }

                if (_kind != KindOfPhich.NHAN_DE)
                {
                    // The price is printed as the column text whenever it is not empty, so a zero
                    // price still appears, whereas the entity overload skips 0.
                    string str_DGia = rowBienMuc["Don_Gia"].ToString().Trim();
                    if (str_DGia != "")
                    {
                        ///Khu vực 6
                        _Phich_04 += PHICH_NOIDUNG_KV6_DONGIA;
                        _Phich_04 += str_DGia;
                        _Phich_04 += "đ";
                    }
                }
                _Phich_04 += "\n\n";
                _Phich_04 += PREPADDING_PHICH_NOIDUNG_KV1;
                _Phich_04 += rowBienMuc["ghi_chu1"].ToString();
                ///Biên mục
                ///_Phich_02: Mã trích + Mã cá biệt
                ///_Phich_03: Tác giả
                ///_Phich_04: Nội dung chương 1 ("Ten KV1\n\Nội dung khu vực 2-4\n\nNội dung khu vực 6")                //---+++---~~~   Nội dung khu vực 1 = "Ten + / Ten0 + : Ghi_Chu + / Ma_Pp" last size: 34,4 x 7    ~~~---+++---@@@
                ///_Phich_05: Mã chủ biên
                ///_Phich_06: Ký tự xếp giá ddc
                ///_Phich_07: Tên viết tắt    / Mã chủ biên (dựa vào đây để lấy dữ liệu gợi ý, nếu không có > Tìm trực tiếp)
                ///_Phich_08: Tên tác in màu đen o góc dưới bên phải]
                _Phich_06 = rowBienMuc["Ma_Ddc"].ToString();

                string _TenVTat = rowBienMuc["Ten_Vtat"].ToString().Trim();
                if (_kind != KindOfPhich.NHAN_DE)
                {
                    _Phich_07 = rowBienMuc["Ma_Chu_Bien"].ToString().Trim() + ((_TenVTat.Trim() != "") ? PHICH_NOIDUNG_KV4_TAILIEUKEMTHEO : "") + _TenVTat;
                }
                else
                {
                    if (rowBienMuc["Tac_Gia"].ToString().Trim() == "")
                    {
                        _Phich_07 = _TenVTat;
                    }
                    else if (rowBienMuc["Ds_Tac_Gia"].ToString().Contains(","))
                    {
                        _Phich_07 = _TenVTat;
                    }
                    else
                    {
                        _Phich_07 = rowBienMuc["Ma_Chu_Bien"].ToString().Trim() + ((_TenVTat.Trim() != "") ? PHICH_NOIDUNG_KV4_TAILIEUKEMTHEO : "") + _TenVTat;
                    }
                }

                if (_kind == KindOfPhich.TAC_GIA)
                {
                    _Phich_03 = rowBienMuc["Tac_Gia"].ToString().ToUpper();
                    _Phich_05 = rowBienMuc["Ma_Chu_Bien"].ToString();
                    _Phich_08 = "";
                }
                else if (_kind == KindOfPhich.MON_LOAI)
                {
                    _Phich_03 = rowBienMuc["Tac_Gia"].ToString().ToUpper();
                    _Phich_05 = rowBienMuc["Ma_Ddc"].ToString();
                    _Phich_08 = "";
                }
                else if (_kind == KindOfPhich.NHAN_DE)
                {
                    // Title cards built from a row leave the heading slot empty, whereas the
                    // entity overload puts the upper-cased title there.
                    _Phich_03 = "";
                    // Ten_VTat differs in case from the Ten_Vtat read above; DataRow lookup by
                    // name falls back to a case-insensitive match when there is no exact one.
                    _Phich_05 = rowBienMuc["Ten_VTat"].ToString();
                    _Phich_08 = rowBienMuc["Tac_Gia"].ToString().ToUpper();
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Cảnh báo lỗi", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Must run before either print method. The first call builds the sixteen string columns,
        /// and later calls only clear the rows, keeping the same table instance.
        /// </summary>
        public static void CreateTemplate()
        {
            if (dtList != null)
            {
                dtList.Rows.Clear();
                dtList.AcceptChanges();
            }
            else
            {
                dtList = new DataTable();
                dtList.Columns.Add("phich0_01", typeof(string));
                dtList.Columns.Add("phich0_02", typeof(string));
                dtList.Columns.Add("phich0_03", typeof(string));
                dtList.Columns.Add("phich0_04", typeof(string));
                dtList.Columns.Add("phich0_05", typeof(string));
                dtList.Columns.Add("phich0_06", typeof(string));
                dtList.Columns.Add("phich0_07", typeof(string));
                dtList.Columns.Add("phich0_08", typeof(string));
                dtList.Columns.Add("phich1_01", typeof(string));
                dtList.Columns.Add("phich1_02", typeof(string));
                dtList.Columns.Add("phich1_03", typeof(string));
                dtList.Columns.Add("phich1_04", typeof(string));
                dtList.Columns.Add("phich1_05", typeof(string));
                dtList.Columns.Add("phich1_06", typeof(string));
                dtList.Columns.Add("phich1_07", typeof(string));
                dtList.Columns.Add("phich1_08", typeof(string));
            }
        }

        #endregion
    }
}
