-- LorsaFen: base tables (PostgreSQL). Schemas and citext come from 00_base.sql.
-- One schema per SQL Server database the code names; text is citext, dates are timestamp,
-- numbers read with Convert.ToX are NOT NULL DEFAULT 0. Idempotent: CREATE TABLE IF NOT EXISTS.
SET search_path = lorsafen, public;
SET client_min_messages = warning;

-- ---------- system ----------
CREATE TABLE IF NOT EXISTS sys_variable (
  ma_id serial, variable citext PRIMARY KEY, comments citext, types citext, defaulvalue citext,
  realvalue citext, groups citext, username citext, edit_date timestamp DEFAULT now());

-- grid layout for the grid library (read with Select *; layout of the original unknown)
CREATE TABLE IF NOT EXISTS sys_grid_config (
  ma_id serial PRIMARY KEY, form_name citext, grid_name citext, column_name citext, header_text citext,
  width integer NOT NULL DEFAULT 0, visible boolean NOT NULL DEFAULT true, username citext, edit_date timestamp DEFAULT now());

-- loan limits; read by position through the view library_tham_so_muon (ORDER BY stt)
CREATE TABLE IF NOT EXISTS library_tham_so_muon_data (
  stt integer PRIMARY KEY, ma citext, ten citext, thoi_gian_max integer NOT NULL DEFAULT 0,
  so_luong_max integer NOT NULL DEFAULT 0, ghi_chu citext, username citext, edit_date timestamp DEFAULT now());

-- voucher counters per year (frmLib_Last_Code_CTu)
CREATE TABLE IF NOT EXISTS library_last_code (
  nam integer, ma citext, ten citext, code_id integer NOT NULL DEFAULT 0, PRIMARY KEY (nam, ma));

-- next accession number per 3-char store prefix (sp_Library_Get/Set_LastCode_Ma_Ca_Biet)
CREATE TABLE IF NOT EXISTS library_last_code_ca_biet (ma_kho citext PRIMARY KEY, code_id integer NOT NULL DEFAULT 1);

-- ---------- code lists (discriminated by table_name) ----------
CREATE TABLE IF NOT EXISTS library_dm_chung (
  ma citext PRIMARY KEY, ten citext NOT NULL DEFAULT '', ky_hieu citext NOT NULL DEFAULT '', ghi_chu citext,
  active boolean NOT NULL DEFAULT true, ma_parent citext, username citext, edit_date timestamp DEFAULT now(), table_name citext);

-- ---------- readers ----------
CREATE TABLE IF NOT EXISTS library_the_doc (
  ma citext PRIMARY KEY, serial citext, barcode citext, ho_dem citext, ten citext, ngay_sinh timestamp, gioi_tinh citext,
  ma_loai_the citext NOT NULL DEFAULT '0', hansd_tu timestamp, hansd_toi timestamp,
  ghi_chu citext, ghi_chu0 citext, ghi_chu1 citext, ghi_chu2 citext, ghi_chu3 citext,
  ma_trang_thai citext NOT NULL DEFAULT '0', username citext, edit_date timestamp DEFAULT now(),
  -- read by frmLib_Nhat_Ky_Muon_Tra: card number and unit under the names it looks up
  ky_hieu citext GENERATED ALWAYS AS (serial) STORED,
  ten_don_vi citext GENERATED ALWAYS AS (ghi_chu0) STORED);

CREATE TABLE IF NOT EXISTS library_phat_the_doc (
  ma_hd citext PRIMARY KEY, ma_the_doc citext, ngay timestamp, ma_ly_do citext, ma_hinh_thuc citext, ten_hinh_thuc citext,
  phat_tu_ngay timestamp, phat_toi_ngay timestamp, phat_so_tien double precision NOT NULL DEFAULT 0,
  phat_ht_khac citext, ghi_chu citext, user_name citext, edit_date timestamp DEFAULT now());

CREATE TABLE IF NOT EXISTS library_phong_doc_mo (
  ma_hd citext PRIMARY KEY, ma_the_doc citext, ngay timestamp, gio citext, ngay0 timestamp, gio0 citext,
  ghi_chu citext, edit_date timestamp DEFAULT now());

-- ---------- titles, intake, copies ----------
CREATE TABLE IF NOT EXISTS library_danh_muc (
  ma citext PRIMARY KEY, ten citext, ten0 citext, ky_hieu citext, ten_vtat citext, serial citext, dvt citext, noi_dung citext,
  tt_trach_nhiem citext, tu_khoa citext, de_muc citext, ma_ngon_ngu citext, ma_tac_gia citext, tac_gia citext, ds_tac_gia citext,
  noi_xuat_ban citext, nam_xuat_ban citext, ma_nha_xb citext, ten_nha_xb citext, lan_xuat_ban citext, tung_thu citext, tap_so citext,
  ma_cap_hoc citext, ma_khoi_hoc citext, ma_mon_hoc citext, ma_linh_vuc citext, ma_loai citext, ma_nhom citext, ma_size citext,
  minh_hoa citext, tai_lieu_nghe_nhin citext, size_ma_ca_biet citext, ma_ca_biet citext, so_trang citext,
  don_gia double precision NOT NULL DEFAULT 0, ghi_chu citext, ghi_chu0 citext, ghi_chu1 citext, ghi_chu2 citext,
  active boolean NOT NULL DEFAULT true, so_isbn citext, ma_ddc citext, ma_chu_bien citext, username citext, edit_date timestamp DEFAULT now());

-- receipt lines; ma_id chosen by the program (lowest free id); the receipt key (ma_hd) is serial
CREATE TABLE IF NOT EXISTS library_nhap_an_pham (
  ma_id integer PRIMARY KEY, ngay timestamp, serial citext, ma_tcnx citext, ma_nguon_von citext, ma_ly_do citext, ma_kho citext,
  ma_kho_nx citext, ten_kho_nx citext, dia_chi_kho_nx citext, so_hdtc citext, ky_hieu_hdtc citext, ngay_hdtc timestamp,
  ma_sach citext, ten citext, so_luong double precision NOT NULL DEFAULT 0, don_gia double precision NOT NULL DEFAULT 0,
  vat double precision NOT NULL DEFAULT 0, chiet_khau double precision NOT NULL DEFAULT 0, thanh_tien double precision NOT NULL DEFAULT 0,
  ghi_chu citext, ghi_chu0 citext, ghi_chu1 citext, username citext, edit_date timestamp DEFAULT now());

CREATE TABLE IF NOT EXISTS library_dang_ky_ca_biet (
  ma_id serial PRIMARY KEY, id_hoa_don integer, ma_hd citext, ma_sach citext, ma_ca_biet citext, ky_hieu_ca_biet citext,
  serial citext, dac_tinh citext, ghi_chu citext, ma_trang_thai citext NOT NULL DEFAULT '9990', active boolean NOT NULL DEFAULT false,
  ngay_giam timestamp, loai_phieu citext NOT NULL DEFAULT '', username citext, edit_date timestamp DEFAULT now());

-- ---------- loans ----------
CREATE TABLE IF NOT EXISTS library_phieu_muon_tra (
  ma_hd citext PRIMARY KEY, ma_the_doc citext, ma_sach citext, ngay_muon timestamp, gio_muon citext, ma_ca_biet citext,
  ma_tinh_trang0 citext, ngay_hen_tra timestamp, ghi_chu0 citext, ngay_tra timestamp, gio_tra citext, ma_tinh_trang1 citext,
  ghi_chu1 citext, ma_nhan_vien citext, ten_nhan_vien citext, kieu_muon citext NOT NULL DEFAULT '0',
  ty_le double precision NOT NULL DEFAULT 0, thanh_tien double precision NOT NULL DEFAULT 0,
  ngay_gia_han timestamp, ngay_giam timestamp, username citext, edit_date timestamp DEFAULT now());

-- library holidays: kieu_thoi_gian 0 = date range tu_ngay..den_ngay, otherwise weekly days thu2..thu8 (thu8 = Sunday)
CREATE TABLE IF NOT EXISTS library_ds_ngay_nghi (
  ma_id serial PRIMARY KEY, kieu_thoi_gian integer NOT NULL DEFAULT 0, tu_ngay timestamp, den_ngay timestamp,
  thu2 boolean NOT NULL DEFAULT false, thu3 boolean NOT NULL DEFAULT false, thu4 boolean NOT NULL DEFAULT false,
  thu5 boolean NOT NULL DEFAULT false, thu6 boolean NOT NULL DEFAULT false, thu7 boolean NOT NULL DEFAULT false,
  thu8 boolean NOT NULL DEFAULT false, ghi_chu citext, username citext, edit_date timestamp DEFAULT now());

-- ---------- stock-taking ----------
CREATE TABLE IF NOT EXISTS library_bien_ban_kiem_ke (
  ma_hd citext PRIMARY KEY, ten citext, tu_ngay timestamp, toi_ngay timestamp, ghi_chu citext, username citext, edit_date timestamp DEFAULT now());

CREATE TABLE IF NOT EXISTS library_kiem_ke (
  ma_id serial PRIMARY KEY, ma_hd citext, ma_ca_biet citext NOT NULL DEFAULT '', ma_tinh_trang citext, ngay timestamp,
  ghi_chu citext, username citext, edit_date timestamp DEFAULT now());

-- ---------- purchase estimates (frmLib_Du_Toan_Mua) ----------
CREATE TABLE IF NOT EXISTS library_du_toan (
  ma_hd citext PRIMARY KEY, ngay timestamp, serial citext, dien_giai citext, ghi_chu0 citext, ghi_chu1 citext, ghi_chu2 citext,
  username citext, edit_date timestamp DEFAULT now());

CREATE TABLE IF NOT EXISTS library_du_toan_chi_tiet (
  ma_id serial PRIMARY KEY, ma_hd citext, ma_sach citext, ten citext, so_luong double precision NOT NULL DEFAULT 0,
  vat double precision NOT NULL DEFAULT 0, don_gia double precision NOT NULL DEFAULT 0, chiet_khau double precision NOT NULL DEFAULT 0,
  thanh_tien double precision NOT NULL DEFAULT 0, ma_kho citext, ghi_chu citext, username citext, edit_date timestamp DEFAULT now());

-- ---------- proposals ----------
CREATE TABLE IF NOT EXISTS library_de_nghi (
  ma_hd citext PRIMARY KEY, ngay timestamp, gio citext, serial citext, ma_don_vi citext, ma_nv0 citext, ten_nv0 citext, chuc_vu0 citext,
  ma_nv1 citext, ten_nv1 citext, chuc_vu1 citext, ghi_chu0 citext, ghi_chu1 citext, username citext, edit_date timestamp DEFAULT now(),
  table_name citext);

CREATE TABLE IF NOT EXISTS library_de_nghi_chi_tiet (  -- eidt_date (sic) as in the entity
  ma_id serial PRIMARY KEY, ma_hd citext, ma_sach citext, so_luong double precision NOT NULL DEFAULT 0,
  don_gia double precision NOT NULL DEFAULT 0, thanh_tien double precision NOT NULL DEFAULT 0, ghi_chu citext, username citext,
  eidt_date timestamp DEFAULT now());

-- ---------- VEMIS_Common: system code lists ----------
CREATE TABLE IF NOT EXISTS vemis_common.dm_namhoc (namhocid citext PRIMARY KEY, tennamhoc citext);  -- '2011', '2011-2012'
CREATE TABLE IF NOT EXISTS vemis_common.dm_tobomon (tobomonid citext PRIMARY KEY, tentobomon citext);
CREATE TABLE IF NOT EXISTS vemis_common.dm_monhoc (monhocid citext PRIMARY KEY, tenmonhoc citext);
CREATE TABLE IF NOT EXISTS vemis_common.dm_khoilop (khoilopid citext PRIMARY KEY, tenkhoilop citext);
CREATE TABLE IF NOT EXISTS vemis_common.dm_caphoc (caphocid citext PRIMARY KEY, tencaphoc citext);
CREATE TABLE IF NOT EXISTS vemis_common.dm_tinh (tinhid citext PRIMARY KEY, tentinh citext);
CREATE TABLE IF NOT EXISTS vemis_common.dm_quanhuyen (quanhuyenid citext PRIMARY KEY, tenquanhuyen citext);
CREATE TABLE IF NOT EXISTS vemis_common.dm_phuongxa (phuongxaid citext PRIMARY KEY, tenphuongxa citext);

-- ---------- VEMIS_Student: terms, current parameters, classes, pupils ----------
CREATE TABLE IF NOT EXISTS vemis_student.dm_hocky (hockyid citext PRIMARY KEY, tenhocky citext);  -- '01', '02'
CREATE TABLE IF NOT EXISTS vemis_student.ht_thamsohethong (id integer PRIMARY KEY DEFAULT 1, hockyid citext, namhoc citext);
CREATE TABLE IF NOT EXISTS vemis_student.hs_lophoc (
  lophocid citext PRIMARY KEY, tenlophoc citext, fk_namhocid citext NOT NULL DEFAULT '', fk_hockyid citext NOT NULL DEFAULT '');
CREATE TABLE IF NOT EXISTS vemis_student.hs_hosohocsinh (
  hocsinhid citext PRIMARY KEY, hodem citext, tendem citext, ten citext, ngaysinh timestamp, noiohiennay citext,
  gioitinh integer NOT NULL DEFAULT 0, fk_matinhid citext, fk_mahuyenid citext, fk_maxaid citext);  -- gioitinh 0 = Nam
CREATE TABLE IF NOT EXISTS vemis_student.hs_phanlop (
  fk_lophocid citext, fk_hocsinhid citext, fk_hockyid citext, fk_namhocid citext,
  PRIMARY KEY (fk_lophocid, fk_hocsinhid, fk_hockyid));

-- ---------- PEMIS (schema PMIS): staff records ----------
CREATE TABLE IF NOT EXISTS pemis.soyeu (
  shcc citext PRIMARY KEY, hoten citext, ma_gioitinh integer NOT NULL DEFAULT 0, ngaysinh integer, thangsinh integer, namsinh integer,
  tocmon citext, dctt citext);  -- ma_gioitinh 0 = Nữ

-- ---------- VEMIS_Launcher: users for the login ----------
CREATE TABLE IF NOT EXISTS vemis_launcher.sys_user (user_name citext PRIMARY KEY, password text NOT NULL, full_name citext);
