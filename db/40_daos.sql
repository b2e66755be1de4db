-- LorsaFen: the stored procedures behind the DAOs whose source is missing and was rewritten
-- (Library_The_DocDAO, Library_Du_ToanDAO, Library_De_Nghi_Chi_TietDAO, Library_Ds_Ngay_NghiDAO), as PostgreSQL
-- functions following the conventions of 30_procs.sql: sp_X -> sp_x, parameters = the C# names without '@' in lower case,
-- all DEFAULT NULL; @flag 'N' inserts, 'E' updates; @filter (translated by the stand-in) is a WHERE fragment;
-- InputOutput parameters are INOUT; lists and by-key reads return SETOF the views below (dates as dd/MM/yyyy text).
-- Tables come from 10_tables.sql; lib_where() from 30_procs.sql. Idempotent.
SET search_path = lorsafen, public;
SET client_min_messages = warning;

DROP VIEW IF EXISTS vwLib_The_Doc, vwLib_Du_Toan, vwLib_Du_Toan_Chi_Tiet, vwLib_De_Nghi_Chi_Tiet, vwLib_Ds_Ngay_Nghi CASCADE;

-- ---------- reader cards ----------
-- ma_trang_thai: 0 Đang lưu thông, 1 Chờ kích hoạt, 2 Cấm mượn, 3 Khác; ma_loai_the: 0 giáo viên, 1 học sinh, 2 khác
CREATE VIEW vwLib_The_Doc AS
SELECT t.ma, t.serial, t.barcode, t.ho_dem, t.ten, concat_ws(' ', trim(t.ho_dem), trim(t.ten))::citext AS ho_ten,
  to_char(t.ngay_sinh, 'DD/MM/YYYY') AS ngay_sinh, t.gioi_tinh, t.ma_loai_the,
  (CASE t.ma_loai_the WHEN '0' THEN 'Giáo viên' WHEN '1' THEN 'Học sinh' ELSE 'Khác' END)::citext AS ten_loai_the,
  to_char(t.hansd_tu, 'DD/MM/YYYY') AS hansd_tu, to_char(t.hansd_toi, 'DD/MM/YYYY') AS hansd_toi,
  t.ghi_chu, t.ghi_chu0, t.ghi_chu1, t.ghi_chu2, t.ghi_chu3, t.ma_trang_thai,
  (CASE t.ma_trang_thai WHEN '0' THEN 'Đang lưu thông' WHEN '1' THEN 'Chờ kích hoạt' WHEN '2' THEN 'Cấm mượn' ELSE 'Khác' END)::citext
    AS trang_thai,
  t.username, to_char(t.edit_date, 'DD/MM/YYYY') AS edit_date, t.ky_hieu, t.ten_don_vi
FROM library_the_doc t;

CREATE OR REPLACE FUNCTION sp_library_the_doc_insupd(flag text DEFAULT NULL, ma text DEFAULT NULL, serial text DEFAULT NULL,
  ho_dem text DEFAULT NULL, ten text DEFAULT NULL, ngay_sinh timestamp DEFAULT NULL, gioi_tinh text DEFAULT NULL,
  ma_loai_the text DEFAULT NULL, hansd_tu timestamp DEFAULT NULL, hansd_toi timestamp DEFAULT NULL, ghi_chu text DEFAULT NULL,
  ghi_chu0 text DEFAULT NULL, ghi_chu1 text DEFAULT NULL, ghi_chu2 text DEFAULT NULL, ghi_chu3 text DEFAULT NULL,
  ma_trang_thai text DEFAULT NULL, barcode text DEFAULT NULL, username text DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE k text := trim(coalesce(ma, '')); s text := trim(coalesce(serial, ''));
BEGIN
  IF k = '' THEN RAISE EXCEPTION 'Mã thẻ đọc không được để trống.'; END IF;
  IF s <> '' AND EXISTS (SELECT 1 FROM library_the_doc x WHERE x.serial = s::citext AND x.ma <> k::citext) THEN
    RAISE EXCEPTION 'Số thẻ % đã được cấp cho thẻ đọc khác.', s;
  END IF;
  IF flag = 'E' THEN
    UPDATE library_the_doc x SET serial = s, ho_dem = trim(coalesce(ho_dem, '')), ten = trim(coalesce(ten, '')),
      ngay_sinh = ngay_sinh, gioi_tinh = coalesce(gioi_tinh, ''), ma_loai_the = coalesce(nullif(trim(ma_loai_the), ''), x.ma_loai_the),
      hansd_tu = hansd_tu, hansd_toi = hansd_toi, ghi_chu = coalesce(ghi_chu, ''), ghi_chu0 = coalesce(ghi_chu0, ''),
      ghi_chu1 = coalesce(ghi_chu1, ''), ghi_chu2 = coalesce(ghi_chu2, ''), ghi_chu3 = coalesce(ghi_chu3, ''),
      ma_trang_thai = coalesce(nullif(trim(ma_trang_thai), ''), x.ma_trang_thai), barcode = coalesce(barcode, ''),
      username = coalesce(username, ''), edit_date = now()
    WHERE x.ma = k::citext;
  ELSE
    INSERT INTO library_the_doc (ma, serial, barcode, ho_dem, ten, ngay_sinh, gioi_tinh, ma_loai_the, hansd_tu, hansd_toi,
      ghi_chu, ghi_chu0, ghi_chu1, ghi_chu2, ghi_chu3, ma_trang_thai, username)
    VALUES (k, s, coalesce(barcode, ''), trim(coalesce(ho_dem, '')), trim(coalesce(ten, '')), ngay_sinh, coalesce(gioi_tinh, ''),
      coalesce(nullif(trim(ma_loai_the), ''), '0'), hansd_tu, hansd_toi, coalesce(ghi_chu, ''), coalesce(ghi_chu0, ''),
      coalesce(ghi_chu1, ''), coalesce(ghi_chu2, ''), coalesce(ghi_chu3, ''), coalesce(nullif(trim(ma_trang_thai), ''), '0'),
      coalesce(username, ''));
  END IF;
END $$;

-- delete a card with its history (returned loans, penalties, reading-room visits); refused while a loan is open
-- (frmLib_The_Doc_Process asks first: Library_The_DocDAO.CheckValidDeleteTheDoc)
CREATE OR REPLACE FUNCTION sp_library_the_doc_del(ma text DEFAULT NULL) RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE k citext := trim(coalesce(ma, ''));
BEGIN
  IF EXISTS (SELECT 1 FROM library_phieu_muon_tra p WHERE p.ma_the_doc = k AND p.ngay_tra IS NULL AND p.ngay_giam IS NULL) THEN
    RAISE EXCEPTION 'Thẻ đọc % hiện còn mượn ấn phẩm chưa trả, không thể xoá.', k;
  END IF;
  DELETE FROM library_phieu_muon_tra p WHERE p.ma_the_doc = k;
  DELETE FROM library_phat_the_doc f WHERE f.ma_the_doc = k;
  DELETE FROM library_phong_doc_mo m WHERE m.ma_the_doc = k;
  DELETE FROM library_the_doc t WHERE t.ma = k;
END $$;

CREATE OR REPLACE FUNCTION sp_library_the_doc_getentitybyid(ma text DEFAULT NULL) RETURNS SETOF vwlib_the_doc LANGUAGE sql AS
$$ SELECT * FROM vwlib_the_doc WHERE ma = trim($1)::citext LIMIT 1 $$;

CREATE OR REPLACE FUNCTION sp_library_the_doc_select(filter text DEFAULT NULL) RETURNS SETOF vwlib_the_doc LANGUAGE plpgsql AS
$$ BEGIN RETURN QUERY EXECUTE 'SELECT * FROM vwlib_the_doc' || lib_where(filter) || ' ORDER BY ma'; END $$;

-- FunctionLibrary.Get_List_The_Doc fills CommonTable.dtTV_TheDoc, first loaded by "Select * from library_the_doc", with this:
-- same columns and types as the table (real dates), so the rows fit the DataTable already there
CREATE OR REPLACE FUNCTION sp_library_the_doc_load(filter text DEFAULT NULL) RETURNS SETOF library_the_doc LANGUAGE plpgsql AS
$$ BEGIN RETURN QUERY EXECUTE 'SELECT * FROM library_the_doc' || lib_where(filter) || ' ORDER BY ma'; END $$;

-- ---------- purchase estimates (frmLib_Du_Toan_Mua): header + lines ----------
-- ghi_chu = dien_giai (the list grid shows the column ghi_chu)
CREATE VIEW vwLib_Du_Toan AS
SELECT d.ma_hd, to_char(d.ngay, 'DD/MM/YYYY') AS ngay, d.serial, d.dien_giai AS ghi_chu, d.dien_giai, d.ghi_chu0, d.ghi_chu1,
  d.ghi_chu2, d.username, to_char(d.edit_date, 'DD/MM/YYYY') AS edit_date
FROM library_du_toan d;

-- ma_kho holds the store's ky_hieu (as the form fills it)
CREATE VIEW vwLib_Du_Toan_Chi_Tiet AS
SELECT c.ma_id, c.ma_hd, c.ma_sach, c.ten, c.so_luong, c.vat, c.don_gia, c.chiet_khau, c.thanh_tien, c.ma_kho
FROM library_du_toan_chi_tiet c;

CREATE OR REPLACE FUNCTION sp_library_du_toan_insupd(flag text DEFAULT NULL, ma_hd text DEFAULT NULL, ngay timestamp DEFAULT NULL,
  serial text DEFAULT NULL, dien_giai text DEFAULT NULL, ghi_chu0 text DEFAULT NULL, ghi_chu1 text DEFAULT NULL,
  ghi_chu2 text DEFAULT NULL, username text DEFAULT NULL)
RETURNS void LANGUAGE plpgsql AS $$
#variable_conflict use_variable
DECLARE k text := trim(coalesce(ma_hd, ''));
BEGIN
  IF k = '' THEN RAISE EXCEPTION 'Mã phiếu dự toán không được để trống.'; END IF;
  IF flag = 'E' THEN
    UPDATE library_du_toan x SET ngay = ngay, serial = coalesce(serial, ''), dien_giai = coalesce(dien_giai, ''),
      ghi_chu0 = coalesce(ghi_chu0, ''), ghi_chu1 = coalesce(ghi_chu1, ''), ghi_chu2 = coalesce(ghi_chu2, ''),
      username = coalesce(username, ''), edit_date = now()
    WHERE x.ma_hd = k::citext;
  ELSE
    INSERT INTO library_du_toan (ma_hd, ngay, serial, dien_giai, ghi_chu0, ghi_chu1, ghi_chu2, username)
    VALUES (k, ngay, coalesce(serial, ''), coalesce(dien_giai, ''), coalesce(ghi_chu0, ''), coalesce(ghi_chu1, ''),
      coalesce(ghi_chu2, ''), coalesce(username, ''));
  END IF;
END $$;

-- the estimate and all its lines
CREATE OR REPLACE FUNCTION sp_library_du_toan_del(ma_hd text DEFAULT NULL) RETURNS void LANGUAGE sql AS
$$ DELETE FROM library_du_toan_chi_tiet WHERE ma_hd = trim($1)::citext; DELETE FROM library_du_toan WHERE ma_hd = trim($1)::citext $$;

CREATE OR REPLACE FUNCTION sp_library_du_toan_getentitybyid(ma_hd text DEFAULT NULL) RETURNS SETOF vwlib_du_toan LANGUAGE sql AS
$$ SELECT * FROM vwlib_du_toan WHERE ma_hd = trim($1)::citext LIMIT 1 $$;

CREATE OR REPLACE FUNCTION sp_library_du_toan_select(filter text DEFAULT NULL) RETURNS SETOF vwlib_du_toan LANGUAGE plpgsql AS
$$ BEGIN RETURN QUERY EXECUTE 'SELECT * FROM vwlib_du_toan' || lib_where(filter) || ' ORDER BY lf_date103(ngay), ma_hd'; END $$;

CREATE OR REPLACE FUNCTION sp_library_du_toan_load(filter text DEFAULT NULL) RETURNS SETOF vwlib_du_toan LANGUAGE plpgsql AS
$$ BEGIN RETURN QUERY EXECUTE 'SELECT * FROM vwlib_du_toan' || lib_where(filter) || ' ORDER BY lf_date103(ngay), ma_hd'; END $$;

-- lines of one estimate (GetAll_ItemDetails_Of_Entity_By_ID); '' gives the empty table with its columns
CREATE OR REPLACE FUNCTION sp_library_du_toan_chi_tiet_load(ma_hd text DEFAULT NULL) RETURNS SETOF vwlib_du_toan_chi_tiet
LANGUAGE sql AS $$ SELECT * FROM vwlib_du_toan_chi_tiet WHERE ma_hd = trim($1)::citext ORDER BY ma_id $$;

-- one line (Save_Hoa_Don_Chi_Tiet): 'N' inserts and returns the new ma_id, 'E' updates the line ma_id
CREATE OR REPLACE FUNCTION sp_library_du_toan_chi_tiet_insupd(flag text DEFAULT NULL, INOUT ma_id integer DEFAULT NULL,
  ma_hd text DEFAULT NULL, ma_sach text DEFAULT NULL, ten text DEFAULT NULL, so_luong double precision DEFAULT NULL,
  vat double precision DEFAULT NULL, don_gia double precision DEFAULT NULL, chiet_khau double precision DEFAULT NULL,
  thanh_tien double precision DEFAULT NULL, ma_kho text DEFAULT NULL, username text DEFAULT NULL)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF flag = 'E' AND coalesce(ma_id, 0) > 0 THEN
    UPDATE library_du_toan_chi_tiet x SET ma_hd = coalesce(trim(ma_hd), x.ma_hd), ma_sach = coalesce(ma_sach, ''),
      ten = coalesce(ten, ''), so_luong = coalesce(so_luong, 0), vat = coalesce(vat, 0), don_gia = coalesce(don_gia, 0),
      chiet_khau = coalesce(chiet_khau, 0), thanh_tien = coalesce(thanh_tien, 0), ma_kho = coalesce(ma_kho, ''),
      username = coalesce(username, ''), edit_date = now()
    WHERE x.ma_id = ma_id;
  ELSE
    INSERT INTO library_du_toan_chi_tiet (ma_hd, ma_sach, ten, so_luong, vat, don_gia, chiet_khau, thanh_tien, ma_kho, username)
    VALUES (trim(coalesce(ma_hd, '')), coalesce(ma_sach, ''), coalesce(ten, ''), coalesce(so_luong, 0), coalesce(vat, 0),
      coalesce(don_gia, 0), coalesce(chiet_khau, 0), coalesce(thanh_tien, 0), coalesce(ma_kho, ''), coalesce(username, ''))
    RETURNING library_du_toan_chi_tiet.ma_id INTO ma_id;
  END IF;
END $$;

CREATE OR REPLACE FUNCTION sp_library_du_toan_chi_tiet_del(ma_id integer DEFAULT NULL) RETURNS void LANGUAGE sql AS
$$ DELETE FROM library_du_toan_chi_tiet WHERE ma_id = $1 $$;

-- ---------- proposal lines (Library_De_Nghi_Chi_TietDAO; eidt_date (sic) as in the entity) ----------
CREATE VIEW vwLib_De_Nghi_Chi_Tiet AS
SELECT c.ma_id, c.ma_hd, c.ma_sach, d.ten AS ten_sach, c.so_luong, c.don_gia, c.thanh_tien, c.ghi_chu, c.username,
  to_char(c.eidt_date, 'DD/MM/YYYY') AS eidt_date
FROM library_de_nghi_chi_tiet c
LEFT JOIN library_danh_muc d ON d.ma = c.ma_sach;

CREATE OR REPLACE FUNCTION sp_library_de_nghi_chi_tiet_insupd(flag text DEFAULT NULL, INOUT ma_id integer DEFAULT NULL,
  ma_hd text DEFAULT NULL, ma_sach text DEFAULT NULL, so_luong double precision DEFAULT NULL, don_gia double precision DEFAULT NULL,
  thanh_tien double precision DEFAULT NULL, ghi_chu text DEFAULT NULL, username text DEFAULT NULL)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF flag = 'E' AND coalesce(ma_id, 0) > 0 THEN
    UPDATE library_de_nghi_chi_tiet x SET ma_hd = coalesce(trim(ma_hd), x.ma_hd), ma_sach = coalesce(ma_sach, ''),
      so_luong = coalesce(so_luong, 0), don_gia = coalesce(don_gia, 0), thanh_tien = coalesce(thanh_tien, 0),
      ghi_chu = coalesce(ghi_chu, ''), username = coalesce(username, ''), eidt_date = now()
    WHERE x.ma_id = ma_id;
  ELSE
    INSERT INTO library_de_nghi_chi_tiet (ma_hd, ma_sach, so_luong, don_gia, thanh_tien, ghi_chu, username)
    VALUES (trim(coalesce(ma_hd, '')), coalesce(ma_sach, ''), coalesce(so_luong, 0), coalesce(don_gia, 0), coalesce(thanh_tien, 0),
      coalesce(ghi_chu, ''), coalesce(username, ''))
    RETURNING library_de_nghi_chi_tiet.ma_id INTO ma_id;
  END IF;
END $$;

CREATE OR REPLACE FUNCTION sp_library_de_nghi_chi_tiet_del(ma_id integer DEFAULT NULL) RETURNS void LANGUAGE sql AS
$$ DELETE FROM library_de_nghi_chi_tiet WHERE ma_id = $1 $$;

CREATE OR REPLACE FUNCTION sp_library_de_nghi_chi_tiet_getentitybyid(ma_id integer DEFAULT NULL)
RETURNS SETOF vwlib_de_nghi_chi_tiet LANGUAGE sql AS $$ SELECT * FROM vwlib_de_nghi_chi_tiet WHERE ma_id = $1 $$;

CREATE OR REPLACE FUNCTION sp_library_de_nghi_chi_tiet_select(filter text DEFAULT NULL) RETURNS SETOF vwlib_de_nghi_chi_tiet
LANGUAGE plpgsql AS
$$ BEGIN RETURN QUERY EXECUTE 'SELECT * FROM vwlib_de_nghi_chi_tiet' || lib_where(filter) || ' ORDER BY ma_id'; END $$;

CREATE OR REPLACE FUNCTION sp_library_de_nghi_chi_tiet_load(filter text DEFAULT NULL) RETURNS SETOF vwlib_de_nghi_chi_tiet
LANGUAGE plpgsql AS
$$ BEGIN RETURN QUERY EXECUTE 'SELECT * FROM vwlib_de_nghi_chi_tiet' || lib_where(filter) || ' ORDER BY ma_id'; END $$;

-- ---------- library holidays (frmLib_Muon_Tra works out due dates with them) ----------
-- kieu_thoi_gian 0: tu_ngay..den_ngay; otherwise the weekdays thu2..thu8 (thu8 = Sunday), bit columns
CREATE VIEW vwLib_Ds_Ngay_Nghi AS
SELECT n.ma_id, n.kieu_thoi_gian, to_char(n.tu_ngay, 'DD/MM/YYYY') AS tu_ngay, to_char(n.den_ngay, 'DD/MM/YYYY') AS den_ngay,
  n.thu2, n.thu3, n.thu4, n.thu5, n.thu6, n.thu7, n.thu8, n.ghi_chu, n.username, to_char(n.edit_date, 'DD/MM/YYYY') AS edit_date
FROM library_ds_ngay_nghi n;

CREATE OR REPLACE FUNCTION sp_library_ds_ngay_nghi_insupd(flag text DEFAULT NULL, INOUT ma_id integer DEFAULT NULL,
  kieu_thoi_gian integer DEFAULT NULL, tu_ngay timestamp DEFAULT NULL, den_ngay timestamp DEFAULT NULL,
  thu2 boolean DEFAULT NULL, thu3 boolean DEFAULT NULL, thu4 boolean DEFAULT NULL, thu5 boolean DEFAULT NULL,
  thu6 boolean DEFAULT NULL, thu7 boolean DEFAULT NULL, thu8 boolean DEFAULT NULL, ghi_chu text DEFAULT NULL,
  username text DEFAULT NULL)
LANGUAGE plpgsql AS $$
#variable_conflict use_variable
BEGIN
  IF flag = 'E' AND coalesce(ma_id, 0) > 0 THEN
    UPDATE library_ds_ngay_nghi x SET kieu_thoi_gian = coalesce(kieu_thoi_gian, 0), tu_ngay = tu_ngay, den_ngay = den_ngay,
      thu2 = coalesce(thu2, false), thu3 = coalesce(thu3, false), thu4 = coalesce(thu4, false), thu5 = coalesce(thu5, false),
      thu6 = coalesce(thu6, false), thu7 = coalesce(thu7, false), thu8 = coalesce(thu8, false),
      ghi_chu = coalesce(ghi_chu, ''), username = coalesce(username, ''), edit_date = now()
    WHERE x.ma_id = ma_id;
  ELSE
    INSERT INTO library_ds_ngay_nghi (kieu_thoi_gian, tu_ngay, den_ngay, thu2, thu3, thu4, thu5, thu6, thu7, thu8, ghi_chu, username)
    VALUES (coalesce(kieu_thoi_gian, 0), tu_ngay, den_ngay, coalesce(thu2, false), coalesce(thu3, false), coalesce(thu4, false),
      coalesce(thu5, false), coalesce(thu6, false), coalesce(thu7, false), coalesce(thu8, false), coalesce(ghi_chu, ''),
      coalesce(username, ''))
    RETURNING library_ds_ngay_nghi.ma_id INTO ma_id;
  END IF;
END $$;

CREATE OR REPLACE FUNCTION sp_library_ds_ngay_nghi_del(ma_id integer DEFAULT NULL) RETURNS void LANGUAGE sql AS
$$ DELETE FROM library_ds_ngay_nghi WHERE ma_id = $1 $$;

CREATE OR REPLACE FUNCTION sp_library_ds_ngay_nghi_load(filter text DEFAULT NULL) RETURNS SETOF vwlib_ds_ngay_nghi
LANGUAGE plpgsql AS
$$ BEGIN RETURN QUERY EXECUTE 'SELECT * FROM vwlib_ds_ngay_nghi' || lib_where(filter) || ' ORDER BY ma_id'; END $$;
