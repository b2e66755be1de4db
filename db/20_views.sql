-- LorsaFen: views read by the program and by the procedures (which return SETOF these views).
-- Dates are text dd/MM/yyyy (style 103), NULL for none. Dropped with CASCADE and recreated on every load;
-- the procedures returning their row types are recreated by 30_procs.sql right after.
SET search_path = lorsafen, public;
SET client_min_messages = warning;

DROP VIEW IF EXISTS library_tham_so_muon, vwSys_Variable, vwLib_Dm_Chung, vwLibrary_An_Pham, vwLib_Nhap_An_Pham,
  vwLib_Dang_Ky_Ca_Biet, vwLibrary_Muon_Tra, vwLib_RptMuonTra, vwLib_RptSoDangKyCaBiet, vwLib_Phong_Doc_Mo,
  vwLib_Phat_The_Doc, vwLib_Bien_Ban_Kiem_Ke, vwLib_Kiem_Ke, vwLib_RptKiemKe, vwLib_De_Nghi, vwLib_Report,
  vemis_student.dm_vwnamhoc, vemis_student.dm_vwhocky, vemis_student.dm_vwthamsohethong CASCADE;

-- AppVariable.Get_Variable_Muon_Tra reads "Select * from library_tham_so_muon" by row position: keep a fixed order
-- (an auto-updatable view, so UPDATE/INSERT/DELETE on library_tham_so_muon still work)
CREATE VIEW library_tham_so_muon AS SELECT * FROM library_tham_so_muon_data ORDER BY stt;

CREATE VIEW vwSys_Variable AS
SELECT ma_id, variable, comments, types, defaulvalue, realvalue, groups, username, to_char(edit_date, 'DD/MM/YYYY') AS edit_date
FROM sys_variable;

CREATE VIEW vwLib_Dm_Chung AS
SELECT ma, ten, ky_hieu, ghi_chu, active, ma_parent, username, to_char(edit_date, 'DD/MM/YYYY') AS edit_date, table_name
FROM library_dm_chung;

-- titles; ma_ca_biet also carries the accession numbers of the title's copies (searchable with LIKE)
CREATE VIEW vwLibrary_An_Pham AS
SELECT d.ma, d.ten, d.ten0, d.ky_hieu, d.ten_vtat, d.serial, d.dvt, d.noi_dung, d.tt_trach_nhiem, d.tu_khoa, d.de_muc,
  d.ma_ngon_ngu, d.ma_tac_gia, d.tac_gia, d.ds_tac_gia, d.noi_xuat_ban, d.nam_xuat_ban, d.ma_nha_xb, d.ten_nha_xb, d.lan_xuat_ban,
  d.tung_thu, d.tap_so, d.ma_cap_hoc, d.ma_khoi_hoc, d.ma_mon_hoc, d.ma_linh_vuc, d.ma_loai, d.ma_nhom, d.ma_size, d.minh_hoa,
  d.tai_lieu_nghe_nhin, d.size_ma_ca_biet,
  concat_ws(' ', nullif(d.ma_ca_biet, ''), (SELECT string_agg(concat_ws(' ', c.ky_hieu_ca_biet, c.ma_ca_biet), ' ')
    FROM library_dang_ky_ca_biet c WHERE c.ma_sach = d.ma))::citext AS ma_ca_biet,
  d.so_trang, d.don_gia, d.ghi_chu, d.ghi_chu0, d.ghi_chu1, d.ghi_chu2, d.active, d.so_isbn, d.ma_ddc, d.ma_chu_bien, d.username,
  to_char(d.edit_date, 'DD/MM/YYYY') AS edit_date, d.tac_gia AS ten_tac_gia, lv.ten AS ten_linh_vuc, lv.ky_hieu AS ky_hieu_linh_vuc,
  nn.ten AS ten_ngon_ngu, lo.ten AS ten_loai,
  (SELECT string_agg(DISTINCT k.ten, ', ') FROM library_dang_ky_ca_biet c  -- stores of the copies, as in vwLib_Dang_Ky_Ca_Biet
    LEFT JOIN library_nhap_an_pham n ON n.ma_id = c.id_hoa_don
    JOIN library_dm_chung k ON k.ma = coalesce(nullif(n.ma_kho, ''), d.ma_linh_vuc) WHERE c.ma_sach = d.ma)::citext AS ten_kho
FROM library_danh_muc d
LEFT JOIN library_dm_chung lv ON lv.ma = d.ma_linh_vuc
LEFT JOIN library_dm_chung nn ON nn.ma = d.ma_ngon_ngu
LEFT JOIN library_dm_chung lo ON lo.ma = d.ma_loai;

-- receipt lines (ma_hd = the receipt number = serial)
CREATE VIEW vwLib_Nhap_An_Pham AS
SELECT n.ma_id, n.serial AS ma_hd, to_char(n.ngay, 'DD/MM/YYYY') AS ngay, n.serial, n.ma_tcnx, n.ma_nguon_von, nv.ten AS ten_nguon_von,
  n.ma_ly_do, n.ma_kho, k.ky_hieu AS ky_hieu_kho, k.ten AS ten_kho, n.ma_kho_nx, n.ten_kho_nx, n.dia_chi_kho_nx, n.so_hdtc,
  n.ky_hieu_hdtc, to_char(n.ngay_hdtc, 'DD/MM/YYYY') AS ngay_hdtc, n.ma_sach, n.ten, n.so_luong, n.don_gia, n.vat, n.chiet_khau,
  n.thanh_tien, n.ghi_chu, n.ghi_chu0, n.ghi_chu1, n.username, to_char(n.edit_date, 'DD/MM/YYYY') AS edit_date,
  d.ma_loai, nn.ten AS ten_ngon_ngu
FROM library_nhap_an_pham n
LEFT JOIN library_dm_chung k ON k.ma = n.ma_kho
LEFT JOIN library_dm_chung nv ON nv.ma = n.ma_nguon_von
LEFT JOIN library_danh_muc d ON d.ma = n.ma_sach
LEFT JOIN library_dm_chung nn ON nn.ma = d.ma_ngon_ngu;

-- copies (one row per copy) with their receipt line and title; ngay = date of the receipt
CREATE VIEW vwLib_Dang_Ky_Ca_Biet AS
SELECT c.ma_id, c.id_hoa_don, c.ma_ca_biet, c.ky_hieu_ca_biet, c.ma_trang_thai, c.active, c.ma_sach, c.ma_hd,
  to_char(n.ngay, 'DD/MM/YYYY') AS ngay, coalesce(nullif(n.ma_kho, ''), d.ma_linh_vuc) AS ma_kho, k.ky_hieu AS ky_hieu_kho, k.ten AS ten_kho,
  1::double precision AS so_luong, coalesce(nullif(d.don_gia, 0), n.don_gia, 0) AS don_gia,
  d.ten, d.ky_hieu, d.ten_vtat, d.noi_dung, d.ma_ngon_ngu, d.ma_tac_gia, d.tac_gia, d.ds_tac_gia, d.nam_xuat_ban, d.ma_nha_xb,
  d.ten_nha_xb, d.lan_xuat_ban, d.ma_linh_vuc, d.ma_loai, d.ma_nhom, d.ma_size, d.so_trang, nn.ten AS ten_ngon_ngu,
  lv.ten AS ten_linh_vuc, lo.ten AS ten_loai, d.so_isbn, d.ma_ddc, d.ma_chu_bien, d.ma_mon_hoc, d.ma_khoi_hoc, d.tung_thu,
  d.tap_so, d.ma_cap_hoc, lv.ky_hieu AS ky_hieu_linh_vuc, d.minh_hoa, d.tai_lieu_nghe_nhin, d.size_ma_ca_biet,
  d.tt_trach_nhiem, d.tu_khoa, d.de_muc, d.ten0, d.noi_xuat_ban,
  (SELECT x.ten FROM library_dm_chung x WHERE x.table_name = 'dm_mon_hoc' AND x.ky_hieu = d.ma_mon_hoc LIMIT 1) AS ten_mon_hoc,
  (SELECT x.ten FROM library_dm_chung x WHERE x.table_name = 'dm_khoi_hoc' AND x.ky_hieu = d.ma_khoi_hoc LIMIT 1) AS ten_khoi_hoc,
  tt.ten AS ten_trang_thai, to_char(c.ngay_giam, 'DD/MM/YYYY') AS ngay_giam, c.loai_phieu, n.ma_nguon_von,
  nv.ten AS ten_nguon_von, c.serial, c.dac_tinh, c.ghi_chu, d.ghi_chu AS phu_de, d.ghi_chu0, d.ghi_chu1, d.ghi_chu2, n.ma_tcnx,
  c.username, to_char(c.edit_date, 'DD/MM/YYYY') AS edit_date
FROM library_dang_ky_ca_biet c
LEFT JOIN library_nhap_an_pham n ON n.ma_id = c.id_hoa_don
LEFT JOIN library_danh_muc d ON d.ma = c.ma_sach
LEFT JOIN library_dm_chung k ON k.ma = coalesce(nullif(n.ma_kho, ''), d.ma_linh_vuc)
LEFT JOIN library_dm_chung nn ON nn.ma = d.ma_ngon_ngu
LEFT JOIN library_dm_chung lv ON lv.ma = d.ma_linh_vuc
LEFT JOIN library_dm_chung lo ON lo.ma = d.ma_loai
LEFT JOIN library_dm_chung tt ON tt.ma = c.ma_trang_thai
LEFT JOIN library_dm_chung nv ON nv.ma = n.ma_nguon_von;

-- loans (ghi_chu0/ghi_chu1 are the loan's notes)
CREATE VIEW vwLibrary_Muon_Tra AS
SELECT p.ma_hd, p.ma_the_doc, t.serial AS so_the_doc, t.ho_dem, t.ten, t.ma_loai_the, p.ma_sach, c.ten AS ten_sach,
  c.ky_hieu AS ky_hieu_sach, c.tac_gia, c.nam_xuat_ban, coalesce(c.don_gia, 0) AS don_gia, c.ky_hieu_ca_biet, p.ma_ca_biet,
  to_char(p.ngay_muon, 'DD/MM/YYYY') AS ngay_muon, p.gio_muon, to_char(p.ngay_hen_tra, 'DD/MM/YYYY') AS ngay_hen_tra,
  to_char(p.ngay_gia_han, 'DD/MM/YYYY') AS ngay_gia_han, to_char(p.ngay_tra, 'DD/MM/YYYY') AS ngay_tra, p.gio_tra,
  to_char(p.ngay_giam, 'DD/MM/YYYY') AS ngay_giam, p.kieu_muon, p.ty_le, p.thanh_tien, c.ma_kho, c.ky_hieu_kho, c.ten_kho,
  p.ma_tinh_trang0, p.ghi_chu0, p.ma_tinh_trang1, p.ghi_chu1, p.ma_nhan_vien, p.ten_nhan_vien, p.username,
  to_char(p.edit_date, 'DD/MM/YYYY') AS edit_date
FROM library_phieu_muon_tra p
LEFT JOIN library_the_doc t ON t.ma = p.ma_the_doc
LEFT JOIN vwLib_Dang_Ky_Ca_Biet c ON c.ma_ca_biet = p.ma_ca_biet;

-- loans for reports and the loan journal (ghi_chu/ghi_chu0/ghi_chu1 are the card's: school year, class/unit, address)
CREATE VIEW vwLib_RptMuonTra AS
SELECT p.ma_hd, p.ma_the_doc, t.ma_loai_the, t.ho_dem, t.ten, concat_ws(' ', trim(t.ho_dem), trim(t.ten))::citext AS ten_the_doc,
  t.serial AS so_the_doc, t.gioi_tinh, to_char(t.ngay_sinh, 'DD/MM/YYYY') AS ngay_sinh, t.ghi_chu0, t.ghi_chu1, t.ghi_chu,
  to_char(t.hansd_toi, 'DD/MM/YYYY') AS hansd_toi, c.ky_hieu_ca_biet, p.ma_ca_biet, to_char(p.ngay_muon, 'DD/MM/YYYY') AS ngay_muon,
  p.gio_muon, p.kieu_muon, to_char(p.ngay_tra, 'DD/MM/YYYY') AS ngay_tra, p.gio_tra, to_char(p.ngay_hen_tra, 'DD/MM/YYYY') AS ngay_hen_tra,
  to_char(p.ngay_gia_han, 'DD/MM/YYYY') AS ngay_gia_han, to_char(p.ngay_giam, 'DD/MM/YYYY') AS ngay_giam, p.ma_sach,
  c.ten AS ten_sach, c.ky_hieu AS ky_hieu_sach, c.tac_gia, c.ten_nha_xb, c.nam_xuat_ban, coalesce(c.don_gia, 0) AS don_gia,
  c.so_trang, c.ten_ngon_ngu, c.ten_linh_vuc, c.ma_ddc, p.ty_le, p.thanh_tien, c.ma_kho, c.ky_hieu_kho, c.ten_kho, c.ma_trang_thai
FROM library_phieu_muon_tra p
LEFT JOIN library_the_doc t ON t.ma = p.ma_the_doc
LEFT JOIN vwLib_Dang_Ky_Ca_Biet c ON c.ma_ca_biet = p.ma_ca_biet;

-- register of copies; serial = receipt number, mon_loai = store name, toi_ngay = last stock-take of the copy
CREATE VIEW vwLib_RptSoDangKyCaBiet AS
SELECT c.ky_hieu_ca_biet, c.ma_ca_biet, c.ngay, c.ten_nha_xb, c.nam_xuat_ban, c.noi_xuat_ban, c.ma_sach, c.ma_tac_gia, c.tac_gia,
  c.ds_tac_gia, c.ma_ddc, c.ten, c.don_gia, c.ten_kho AS mon_loai, c.ma_hd AS serial, c.ky_hieu, c.ngay_giam, c.ma_nguon_von,
  c.ten_nguon_von, (SELECT to_char(max(k.ngay), 'DD/MM/YYYY') FROM library_kiem_ke k WHERE k.ma_ca_biet = c.ma_ca_biet) AS toi_ngay,
  c.ma_kho, c.ky_hieu_kho, c.ten_kho, c.ma_trang_thai, c.ten_trang_thai, c.loai_phieu, c.ma_loai, c.ma_hd
FROM vwLib_Dang_Ky_Ca_Biet c;

-- reading-room visits; active 0 = still inside, 1 = checked out
CREATE VIEW vwLib_Phong_Doc_Mo AS
SELECT p.ma_hd, p.ma_the_doc, to_char(p.ngay, 'DD/MM/YYYY') AS ngay, p.gio, to_char(p.ngay0, 'DD/MM/YYYY') AS ngay0, p.gio0,
  p.ghi_chu, to_char(p.edit_date, 'DD/MM/YYYY') AS edit_date, t.serial AS so_the_doc, t.ho_dem, t.ten, t.ma_loai_the,
  (CASE t.ma_loai_the WHEN '0' THEN 'GV' WHEN '1' THEN 'HS' ELSE 'KH' END)::citext AS loai_the,
  to_char(t.ngay_sinh, 'DD/MM/YYYY') AS ngay_sinh, t.gioi_tinh, to_char(t.hansd_toi, 'DD/MM/YYYY') AS hansd_toi,
  CASE WHEN p.ngay0 IS NOT NULL OR coalesce(p.gio0, '') <> '' THEN 1 ELSE 0 END AS active
FROM library_phong_doc_mo p LEFT JOIN library_the_doc t ON t.ma = p.ma_the_doc;

-- penalties
CREATE VIEW vwLib_Phat_The_Doc AS
SELECT f.ma_hd, f.ma_the_doc, t.ma_loai_the, to_char(f.ngay, 'DD/MM/YYYY') AS ngay, f.ma_ly_do, ld.ten AS ten_ly_do,
  f.ma_hinh_thuc, f.ten_hinh_thuc, to_char(f.phat_tu_ngay, 'DD/MM/YYYY') AS phat_tu_ngay,
  to_char(f.phat_toi_ngay, 'DD/MM/YYYY') AS phat_toi_ngay, f.phat_so_tien, f.phat_ht_khac, f.ghi_chu, f.user_name,
  to_char(f.edit_date, 'DD/MM/YYYY') AS edit_date, t.ho_dem, t.ten, concat_ws(' ', trim(t.ho_dem), trim(t.ten))::citext AS ten_the_doc,
  t.serial AS so_the_doc, t.ghi_chu0, to_char(t.ngay_sinh, 'DD/MM/YYYY') AS ngay_sinh
FROM library_phat_the_doc f
LEFT JOIN library_the_doc t ON t.ma = f.ma_the_doc
LEFT JOIN library_dm_chung ld ON ld.ma = f.ma_ly_do;

-- stock-take sessions and lines
CREATE VIEW vwLib_Bien_Ban_Kiem_Ke AS
SELECT ma_hd, ten, to_char(tu_ngay, 'DD/MM/YYYY') AS tu_ngay, to_char(toi_ngay, 'DD/MM/YYYY') AS toi_ngay, ghi_chu, username,
  to_char(edit_date, 'DD/MM/YYYY') AS edit_date
FROM library_bien_ban_kiem_ke;

CREATE VIEW vwLib_Kiem_Ke AS
SELECT k.ma_id, k.ma_hd, k.ma_ca_biet, c.ky_hieu_ca_biet, c.ma_kho, k.ma_tinh_trang, tt.ten AS ten_tinh_trang,
  to_char(k.ngay, 'DD/MM/YYYY') AS ngay, k.ghi_chu, k.username, to_char(k.edit_date, 'DD/MM/YYYY') AS edit_date,
  c.ten AS ten_sach, c.tac_gia, c.ten_kho
FROM library_kiem_ke k
LEFT JOIN vwLib_Dang_Ky_Ca_Biet c ON c.ma_ca_biet = k.ma_ca_biet
LEFT JOIN library_dm_chung tt ON tt.ma = k.ma_tinh_trang;

CREATE VIEW vwLib_RptKiemKe AS
SELECT k.ma_id, k.ma_hd, b.ten AS ten_bien_ban, to_char(b.tu_ngay, 'DD/MM/YYYY') AS tu_ngay, to_char(b.toi_ngay, 'DD/MM/YYYY') AS toi_ngay,
  k.ma_ca_biet, c.ky_hieu_ca_biet, c.ma_kho, c.ky_hieu_kho, c.ten_kho, c.ma_sach, c.ten AS ten_sach, c.ten, c.ky_hieu AS ky_hieu_sach,
  c.tac_gia, c.ten_nha_xb, c.nam_xuat_ban, c.don_gia, c.so_trang, c.ma_ddc, c.ma_trang_thai, c.ten_trang_thai, k.ma_tinh_trang,
  tt.ten AS ten_tinh_trang, to_char(k.ngay, 'DD/MM/YYYY') AS ngay, k.ghi_chu
FROM library_kiem_ke k
LEFT JOIN library_bien_ban_kiem_ke b ON b.ma_hd = k.ma_hd
LEFT JOIN vwLib_Dang_Ky_Ca_Biet c ON c.ma_ca_biet = k.ma_ca_biet
LEFT JOIN library_dm_chung tt ON tt.ma = k.ma_tinh_trang;

CREATE VIEW vwLib_De_Nghi AS
SELECT ma_hd, to_char(ngay, 'DD/MM/YYYY') AS ngay, gio, serial, ma_don_vi, ma_nv0, ten_nv0, chuc_vu0, ma_nv1, ten_nv1, chuc_vu1,
  ghi_chu0, ghi_chu1, username, to_char(edit_date, 'DD/MM/YYYY') AS edit_date, table_name
FROM library_de_nghi;

-- row shape of sp_Library_Report: every column of the report views (always empty; only its type is used)
CREATE VIEW vwLib_Report AS
SELECT * FROM vwLib_RptMuonTra NATURAL FULL JOIN vwLib_Dang_Ky_Ca_Biet NATURAL FULL JOIN vwLib_Nhap_An_Pham
  NATURAL FULL JOIN vwLib_Phat_The_Doc NATURAL FULL JOIN vwLib_RptSoDangKyCaBiet NATURAL FULL JOIN vwLib_RptKiemKe
WHERE false;

-- VEMIS_Student: school years, terms, current system parameters (row 0: HocKyID, TenHocKy, namhoc, TenNamHoc)
CREATE VIEW vemis_student.dm_vwnamhoc AS SELECT namhocid, tennamhoc FROM vemis_common.dm_namhoc;
CREATE VIEW vemis_student.dm_vwhocky AS SELECT hockyid, tenhocky FROM vemis_student.dm_hocky;
CREATE VIEW vemis_student.dm_vwthamsohethong AS
SELECT t.hockyid, k.tenhocky, t.namhoc, n.tennamhoc
FROM vemis_student.ht_thamsohethong t
LEFT JOIN vemis_student.dm_hocky k ON k.hockyid = t.hockyid
LEFT JOIN vemis_common.dm_namhoc n ON n.namhocid = t.namhoc;
