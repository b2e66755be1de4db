-- LorsaFen: reference data the program assumes (no test data). Idempotent: rows already present
-- (possibly edited by users) are left as they are.
SET search_path = lorsafen, public;
SET client_min_messages = warning;

-- copy status codes (clsConstants._STATUS_*), list lib_dm_trang_thai of the common code table
INSERT INTO library_dm_chung (ma, ten, ky_hieu, ghi_chu, active, ma_parent, username, table_name) VALUES
  ('9990', 'Sẵn sàng trong kho', '9990', '', true, '', 'admin', 'lib_dm_trang_thai'),
  ('9991', 'Đang cho mượn', '9991', '', true, '', 'admin', 'lib_dm_trang_thai'),
  ('9992', 'Đã thanh lý', '9992', '', true, '', 'admin', 'lib_dm_trang_thai'),
  ('9993', 'Hỏng, rách', '9993', '', true, '', 'admin', 'lib_dm_trang_thai'),
  ('9994', 'Mất', '9994', '', true, '', 'admin', 'lib_dm_trang_thai'),
  ('9995', 'Đang cho thuê', '9995', '', true, '', 'admin', 'lib_dm_trang_thai'),
  ('9996', 'Đang phục chế', '9996', '', true, '', 'admin', 'lib_dm_trang_thai'),
  ('9999', 'Khác', '9999', '', true, '', 'admin', 'lib_dm_trang_thai')
ON CONFLICT (ma) DO NOTHING;
-- codes of library_dm_chung come from Get_Last_Code_ID('Library_Dm_Chung', 4): the counter starts at 0001, far below
-- the seeded 9990-9999 (4 digits leave no room past them)
INSERT INTO sys_last_code (code_key, code_id) VALUES ('Library_Dm_Chung', 0) ON CONFLICT (code_key) DO NOTHING;

-- system variables (AppVariable.Get_GlobalVar_FromDB, read in ma_id order); the school fills them in
INSERT INTO sys_variable (variable, comments, types, defaulvalue, realvalue, groups, username) VALUES
  ('g_sCompanyName0', 'Tên cơ quan chủ quản', 'C', '', '', 'COMPANY', 'admin'),
  ('g_sCompanyName', 'Tên đơn vị (trường)', 'C', '', '', 'COMPANY', 'admin'),
  ('g_sCompanyAddress', 'Địa chỉ', 'C', '', '', 'COMPANY', 'admin'),
  ('g_sCompanyPhone', 'Điện thoại', 'C', '', '', 'COMPANY', 'admin'),
  ('g_sCompanyFax', 'Fax', 'C', '', '', 'COMPANY', 'admin'),
  ('g_sCompanyCode', 'Mã đơn vị', 'C', '', '', 'COMPANY', 'admin'),
  ('g_sCompanyDirector', 'Thủ trưởng đơn vị', 'C', '', '', 'COMPANY', 'admin'),
  ('g_sCompanyManager_ThuVien', 'Phụ trách thư viện', 'C', '', '', 'COMPANY', 'admin'),
  ('g_sCompanyAccountant', 'Kế toán', 'C', '', '', 'COMPANY', 'admin'),
  ('g_dTyLePhanTram_Thue_AP', 'Tỷ lệ phần trăm tiền thuê ấn phẩm', 'N', '5', '5', 'LIBRARY', 'admin')
ON CONFLICT (variable) DO NOTHING;

-- loan limits, read by position (AppVariable.Get_Variable_Muon_Tra): rows 0-2 -> *_GV0/SV0/Khac0 (spare set),
-- rows 3-5 -> teacher / pupil / other reader: thoi_gian_max = days, so_luong_max = items
INSERT INTO library_tham_so_muon_data (stt, ma, ten, thoi_gian_max, so_luong_max, ghi_chu, username) VALUES
  (1, 'GV0', 'Giáo viên (dự phòng)', 10, 10, '', 'admin'),
  (2, 'HS0', 'Học sinh (dự phòng)', 3, 10, '', 'admin'),
  (3, 'KH0', 'Bạn đọc khác (dự phòng)', 3, 10, '', 'admin'),
  (4, 'GV', 'Giáo viên', 10, 10, '', 'admin'),
  (5, 'HS', 'Học sinh', 3, 10, '', 'admin'),
  (6, 'KH', 'Bạn đọc khác', 3, 10, '', 'admin')
ON CONFLICT (stt) DO NOTHING;

-- VEMIS: school years ('2011' / '2011-2012'), terms, and the current year/term (row 0 of DM_vwThamSoHeThong),
-- set once from the date of the first load (school year starts in August, term II from February)
INSERT INTO vemis_common.dm_namhoc (namhocid, tennamhoc)
SELECT y::text, y || '-' || (y + 1) FROM generate_series(2010, extract(year FROM now())::integer + 1) y
ON CONFLICT (namhocid) DO NOTHING;
INSERT INTO vemis_student.dm_hocky (hockyid, tenhocky) VALUES ('01', 'Học kỳ I'), ('02', 'Học kỳ II')
ON CONFLICT (hockyid) DO NOTHING;
INSERT INTO vemis_student.ht_thamsohethong (id, hockyid, namhoc)
SELECT 1, CASE WHEN extract(month FROM now()) BETWEEN 2 AND 7 THEN '02' ELSE '01' END,
       (extract(year FROM now())::integer - CASE WHEN extract(month FROM now()) < 8 THEN 1 ELSE 0 END)::text
ON CONFLICT (id) DO NOTHING;

-- the login's user (Login checks vemis_launcher.sys_user); password admin, stored as "salt:hash" (base64,
-- PBKDF2-HMAC-SHA256, 10000 rounds); a database seeded with the plain password gets the hash
INSERT INTO vemis_launcher.sys_user (user_name, password, full_name)
VALUES ('admin', '9MGaVkEki8/wn8KTKiHcRg==:Z4whffuO8N0xIcimmNZkX14IwkmD+T+spSlrJZIr3f0=', 'Quản trị hệ thống')
ON CONFLICT (user_name) DO UPDATE SET password = EXCLUDED.password WHERE sys_user.password = 'admin';
