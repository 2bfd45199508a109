-- Users and permissions: two staff members without an account yet (CREATEUSER 'f'),
-- the people manageuser lists for new accounts.
INSERT INTO "PERSONAL" ("IDX", "RANK_ID", "NAME", "LASTNAME", "IDNUMBER", "CARDNO", "POSITION_ID", "CREATEUSER", "USERPERMISSION_ID") VALUES
  (701, 4, 'สมชาย', 'ใจดี', '3100100000011', '0701', 1, 'f', '1'),
  (702, 5, 'สมศักดิ์', 'รักงาน', '3100100000022', '0702', 1, 'f', '1');
-- A staff member who holds an account, for per-user rights (ManagePermission).
INSERT INTO "PERSONAL" ("IDX", "RANK_ID", "NAME", "LASTNAME", "IDNUMBER", "CARDNO", "POSITION_ID", "CREATEUSER", "USERPERMISSION_ID") VALUES
  (703, 4, 'สมหมาย', 'ตั้งใจ', '3100100000033', '0703', 1, 't', '2');
INSERT INTO "MS_USER" ("IDX", "USERNAME", "USERPASSWORD") VALUES (703, '3100100000033', '5ebe2294ecd0e0f08eab7690d2a6ee69');
-- Two registrations of Mueang Khon Kaen reported in 2001 for the exchange file; the SD1 of the first has
-- no running number yet (the export is refused until SD1 numbers are sorted).
INSERT INTO "REGISTRATION" ("ID", "IDENTIFICATIONNUMBER", "SALUTATION", "FIRSTNAME", "LASTNAME", "BIRTHDATE", "CENSUSDISTRICT", "CENSUSCITY", "REPORTTODATETIME", "ISACTIVE") VALUES
  ('G751', '3400100007511', '1', 'แลก', 'เปลี่ยน', '1983-01-01', '4001', '40', '2001-06-01', '1'),
  ('G752', '3400100007522', '1', 'ส่ง', 'ออก', '1983-02-02', '4001', '40', '2001-06-02', '1');
INSERT INTO "SD1" ("IDX", "ID", "REGISTRATIONID", "RUNNINGNO", "CREATEDATE") VALUES
  ('G751', 'G751', '3400100007511', NULL, '2001-06-01'), ('G752', 'G752', '3400100007522', 2, '2001-06-02');
-- A selection committee (team 751) that sat on 2003-04-01, with its place and one officer.
INSERT INTO "SELECTION_TEAM" ("ID", "IDTEAMSELECTION", "NAMETEAMSELECTION", "ARMY", "PROVINCE_CID", "DISTRICT_ID", "SELECTIONYEAR") VALUES
  (751, 751, 'คณะ751', '3', 40, 4001, '2003-04-01');
INSERT INTO "SELECTIONDATum" ("IDX", "DATETIME", "PLACE", "DISTRICT", "AMPHUR", "PROVINCE", "TEAM_ID") VALUES
  (751, '2003-04-01', 'หอประชุมอำเภอ', '400101', '4001', '40', 751);
INSERT INTO "PERSONALSELECTION" ("ID", "IDNO", "RANK_ID", "PERSONALS_NAME", "PERSONALS_LASTNAME", "SELECTIONYEAR", "TEAM_ID") VALUES
  (751, '3100100000044', 1, 'กรรม', 'การ', '2003', 751);
-- Team 751's day also holds a black label and a sub-district with no selection, and the first exchange
-- registration a before-registration row: the exchange files carry them.
INSERT INTO "SELECTION_BLACKLABEL" ("ID", "DATETIME", "AMOUNT", "DISTRICT", "PROVINCE", "TEAM_ID") VALUES (751, '2003-04-01', 1, 4001, 40, 751);
INSERT INTO "SELECTION_NODISTRICT" ("ID", "SUBDISTRICT_ID", "NO_SELECTION", "DATETIME", "PROVINCE_ID", "DISTRICT_ID", "TEAM_ID") VALUES
  (751, 400102, 1, '2003-04-01', 40, 4001, 751);
INSERT INTO "BEFORE_REGISTGONG" ("ID", "IDENTIFICATIONNUMBER", "SECTION_ID", "PROVINCE_ID", "DATETIMEREGIST") VALUES
  (751, '3400100007511', 1, 40, '2001-06-10');
-- A district clerk (position 2) of the "by position" user group (7), who signs in with "secret".
INSERT INTO "PERSONAL" ("IDX", "RANK_ID", "NAME", "LASTNAME", "IDNUMBER", "CARDNO", "POSITION_ID", "POSITION_AT", "POSITION_AT2", "CREATEUSER", "USERPERMISSION_ID") VALUES
  (705, 4, 'ตาม', 'ตำแหน่ง', '3100100000057', '0705', 2, 4001, 40, 't', '7');
INSERT INTO "MS_USER" ("IDX", "USERNAME", "USERPASSWORD") VALUES (705, '3100100000057', '5ebe2294ecd0e0f08eab7690d2a6ee69');
-- Two consent rows of 2003-04-03; an older exchange file updates the first giving it the second's ID.
INSERT INTO "SELECTION_AGREEIN" ("ID", "SELECTIONDATE", "IDENTIFICATION", "SECTION_ID") VALUES
  (7521, '2003-04-03', '3400100007521', 1), (7522, '2003-04-03', '3400100007522', 1);
