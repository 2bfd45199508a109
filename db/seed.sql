-- The plainest rows the program needs to start. Load after schema.sql.

-- First-run account that FormLogin checks: ID 1111111111111, password "admin" (compared as typed, not hashed).
-- The setup screen creates the real administrator and removes this account.
INSERT INTO "MS_USER" ("IDX", "USERNAME", "USERPASSWORD") VALUES (1, '1111111111111', 'admin');

-- Menu tree: the menu ids the code compares. A MENUID of 2, 4 or 6 characters is a level, prefixed by its parent.
INSERT INTO "USERPERMISSION_MENU" ("MENUID", "MENUNAME") VALUES
  ('01', 'ระบบงานลงบัญชีทหารกองเกิน'),
  ('0101', 'งานจัดทำประกาศฯ'),
  ('0102', 'เมนู 0102'),
  ('0103', 'เมนู 0103'),
  ('0104', 'เมนู 0104'),
  ('02', 'ระบบงานการย้ายภูมิลำเนาทหาร'),
  ('0201', 'งานย้ายเข้า'),
  ('0202', 'เมนู 0202'),
  ('03', 'สด.35'),
  ('0301', 'เพิ่มข้อมูล'),
  ('0302', 'แก้ไขข้อมูล'),
  ('0303', 'เรียกดูข้อมูล'),
  ('0304', 'เมนู 0304'),
  ('05', 'ระบบงานก่อนการตรวจเลือก'),
  ('0501', 'งานกำหนดความต้องการทหารกองประจำการ'),
  ('050101', 'เมนู 050101'),
  ('050102', 'เมนู 050102'),
  ('050103', 'เมนู 050103'),
  ('050104', 'เมนู 050104'),
  ('0503', 'งานจำหน่าย'),
  ('0504', 'เมนู 0504'),
  ('050401', 'เมนู 050401'),
  ('050402', 'เมนู 050402'),
  ('050403', 'เมนู 050403'),
  ('050404', 'เมนู 050404'),
  ('0505', 'งานจัดทำ สด.43'),
  ('050501', 'เมนู 050501'),
  ('050502', 'บันทึกเลขที่ สด.43'),
  ('07', 'ระบบงานหลังการตรวจเลือกฯ'),
  ('0701', 'เมนู 0701'),
  ('0702', 'เมนู 0702'),
  ('0703', 'เมนู 0703'),
  ('0704', 'เมนู 0704'),
  ('0705', 'เมนู 0705'),
  ('0706', 'เมนู 0706'),
  ('0707', 'เมนู 0707'),
  ('0708', 'เมนู 0708'),
  ('0709', 'รายงานผลการตรวจเลือก'),
  ('13', 'การตรวจเลือก'),
  ('1302', 'เพิ่มข้อมูล'),
  ('1303', 'แก้ไขข้อมูล'),
  ('1304', 'เรียกดูข้อมูล'),
  ('1305', 'เมนู 1305'),
  ('1306', 'เมนู 1306');

-- Rights of user group 2 (rights per user): the setup screen copies them to the user it creates.
INSERT INTO "USERPERMISSION" ("ID", "UNITID", "MENUID") VALUES
  (1, '2', '01'),
  (2, '2', '0101'),
  (3, '2', '0102'),
  (4, '2', '0103'),
  (5, '2', '0104'),
  (6, '2', '02'),
  (7, '2', '0201'),
  (8, '2', '0202'),
  (9, '2', '03'),
  (10, '2', '0301'),
  (11, '2', '0302'),
  (12, '2', '0303'),
  (13, '2', '0304'),
  (14, '2', '05'),
  (15, '2', '0501'),
  (16, '2', '050101'),
  (17, '2', '050102'),
  (18, '2', '050103'),
  (19, '2', '050104'),
  (20, '2', '0503'),
  (21, '2', '0504'),
  (22, '2', '050401'),
  (23, '2', '050402'),
  (24, '2', '050403'),
  (25, '2', '050404'),
  (26, '2', '0505'),
  (27, '2', '050501'),
  (28, '2', '050502'),
  (29, '2', '07'),
  (30, '2', '0701'),
  (31, '2', '0702'),
  (32, '2', '0703'),
  (33, '2', '0704'),
  (34, '2', '0705'),
  (35, '2', '0706'),
  (36, '2', '0707'),
  (37, '2', '0708'),
  (38, '2', '0709'),
  (39, '2', '13'),
  (40, '2', '1302'),
  (41, '2', '1303'),
  (42, '2', '1304'),
  (43, '2', '1305'),
  (44, '2', '1306');

-- User groups (PERSONAL.USERPERMISSION_ID): 2 takes rights per user, 7 by position, any other by group.
INSERT INTO "UNIT" ("UNIT_ID", "UNITNAME", "UNITNAME2") VALUES
  (1, 'กลุ่มผู้ใช้งานทั่วไป', 'ทั่วไป'),
  (2, 'กลุ่มผู้ใช้งานรายบุคคล', 'รายบุคคล'),
  (7, 'กลุ่มผู้ใช้งานตามตำแหน่ง', 'ตามตำแหน่ง');

-- Office levels of the setup screen and their positions; POSITION titles them under the same ids (setup stores the MIG_UNIT_ARMY id).
INSERT INTO "MIG_TOE_MAIN" ("ID", "MAIN_TOE_NAME", "NAME_TOE") VALUES
  (67, 'คณะกรรมการตรวจเลือก', 'คณะกรรมการตรวจเลือก'),
  (68, 'อำเภอ', 'อำเภอ'),
  (69, 'จังหวัด', 'จังหวัด'),
  (70, 'มณฑลทหารบก', 'มณฑลทหารบก');
INSERT INTO "MIG_UNIT_ARMY" ("ARMY_UNIT_ID", "ARMY_UNIT_NAME", "ARMY_UNIT_ABBR", "MAIN_TOE_ID") VALUES
  (1, 'กรรมการตรวจเลือก', 'กก.ตล.', 67),
  (2, 'สัสดีอำเภอ', 'สด.อ.', 68),
  (3, 'สัสดีจังหวัด', 'สด.จว.', 69),
  (4, 'ผู้บัญชาการมณฑลทหารบก', 'มทบ.', 70);
INSERT INTO "POSITION" ("POSITION_ID", "POSITION_NAME", "POSITON_NAME2", "POSITION_GROUP") VALUES
  (1, 'กรรมการตรวจเลือก', 'กก.ตล.', '1'),
  (2, 'สัสดีอำเภอ', 'สด.อ.', '1'),
  (3, 'สัสดีจังหวัด', 'สด.จว.', '1'),
  (4, 'ผู้บัญชาการมณฑลทหารบก', 'มทบ.', '1');

-- Ranks (96 to 98 are the civilian titles the forms offer: 96 for men, 98 for women).
INSERT INTO "RANK" ("RANK_ID", "RANK_NAME", "RANK_SHORTNAME") VALUES
  (1, 'พันเอก', 'พ.อ.'),
  (2, 'พันโท', 'พ.ท.'),
  (3, 'พันตรี', 'พ.ต.'),
  (4, 'ร้อยเอก', 'ร.อ.'),
  (5, 'จ่าสิบเอก', 'จ.ส.อ.'),
  (96, 'นาย', 'นาย'),
  (97, 'นางสาว', 'น.ส.'),
  (98, 'นาง', 'นาง');
INSERT INTO "SALUTATION" ("SALUTATION_ID", "SALUTATION_NAME") VALUES (1, 'นาย'), (2, 'นาง'), (3, 'นางสาว');

-- Provinces (PROVINCE_CID is the code the forms use), districts (AMPHUR), sub-districts (DISTRICT), roads.
INSERT INTO "PROVINCE" ("ID", "PROVINCE_CID", "PROVINCE_NAME", "PROVINCE_SHORTNAME") VALUES
  (1, 10, 'กรุงเทพมหานคร', 'กท.'),
  (2, 40, 'ขอนแก่น', 'ขก.'),
  (3, 50, 'เชียงใหม่', 'ชม.');
INSERT INTO "AMPHUR" ("AMPHUR_ID", "AMPHUR_NAME", "PROVINCE_CID") VALUES
  (1001, 'พระนคร', 10),
  (1002, 'ดุสิต', 10),
  (4001, 'เมืองขอนแก่น', 40),
  (4002, 'บ้านฝาง', 40),
  (5001, 'เมืองเชียงใหม่', 50),
  (5002, 'จอมทอง', 50);
INSERT INTO "DISTRICT" ("DISTRIC_ID", "DISTRIC_NAME", "AMPHUR_ID") VALUES
  (100101, 'พระบรมมหาราชวัง', 1001),
  (100102, 'วังบูรพาภิรมย์', 1001),
  (100201, 'ดุสิต', 1002),
  (400101, 'ในเมือง', 4001),
  (400201, 'บ้านฝาง', 4002),
  (500101, 'ศรีภูมิ', 5001),
  (500102, 'พระสิงห์', 5001),
  (500201, 'บ้านหลวง', 5002);
INSERT INTO "ROAD" ("ROAD_ID", "ROAD_NAME") VALUES
  (1, 'ราชดำเนิน'),
  (2, 'พหลโยธิน'),
  (3, 'มิตรภาพ'),
  (4, 'ห้วยแก้ว');

-- Domicile movement. MS_MOVEIN: the status names the move lists show (codes of Constants:
-- 0 processing, 1 approve, 2 deny, 3 log; the move-in list tests for the text 'ปฎิเสธ').
INSERT INTO "MS_MOVEIN" ("ID", "DESCRIPTION") VALUES
  ('0', 'รอดำเนินการ'), ('1', 'อนุมัติ'), ('2', 'ปฎิเสธ'), ('3', 'ประวัติ');

-- Personnel history: the pick lists of FormPersonalBoardDetail (religion, race and nationality,
-- positions held, salary level and step, decorations with their number of classes).
INSERT INTO "RELIGION" ("RELIGIONCD", "RELIGIONNAME") VALUES (1, 'พุทธ'), (2, 'อิสลาม'), (3, 'คริสต์');
INSERT INTO "NATIONALITY" ("ID", "NATIONALITY_NAME", "ID_NATIONALITY") VALUES (1, 'ไทย', '99'), (2, 'ลาว', '56');
INSERT INTO "LIG_POSITION" ("POSITION_ID", "POSITION_DESC") VALUES (1, 'ผู้บังคับหน่วย'), (2, 'สัสดีอำเภอ');
INSERT INTO "DB_SALARY" ("ID", "SALARYLEVEL", "SALARYCLASS", "SALARY") VALUES
  (1, '1', '1', '15000'), (2, '1', '2', '16000'), (3, '2', '1', '20000'), (4, '2', '2', '21500');
INSERT INTO "TBL_INSIGNIum" ("ID", "INSIGNIA_NAME", "INSIGNIA_LEVEL") VALUES (1, 'ช้างเผือก', '3'), (2, 'มงกุฎไทย', '3');

-- Registration: the pick lists of the SD1 page (scar, schooling, skill, occupation); a text typed
-- there that is not listed is added as the next code.
INSERT INTO "SCAR" ("SCARCD", "SCARNAME") VALUES (1, 'ไม่มี');
INSERT INTO "GRADUATE" ("GRADUATECD", "GRADUATENAME") VALUES (1, 'ม.3');
INSERT INTO "SKILL" ("ID", "SKILL_NAME") VALUES (1, 'ขับรถ');
INSERT INTO "OCCUPATION" ("ID", "OCCUPATION_NAME") VALUES (1, 'รับจ้าง');

-- Account types of the SD16 lists (SELECTION.PERSONTYPE 1 to 5); the names are placeholders.
INSERT INTO "SELECTION_ACCTYPE" ("ACCTYPE_ID", "ACCTYPE_NAME") VALUES
  (1, 'บัญชีประเภท 1'), (2, 'บัญชีประเภท 2'), (3, 'บัญชีประเภท 3'), (4, 'บัญชีประเภท 4'), (5, 'บัญชีประเภท 5');

-- Armed-force sections, duties and army regions that the selection screens list.
INSERT INTO "SELECTION_SECTION" ("SECTION_ID", "SECTION_NAME", "SECTION_LONGNAME") VALUES
  (1, 'ทบ.', 'กองทัพบก'), (2, 'ทร.', 'กองทัพเรือ'), (3, 'ทอ.', 'กองทัพอากาศ');
INSERT INTO "SELECTION_DUTY" ("DUTY_ID", "DUTY_NAME", "SECTION_ID") VALUES (1, 'ทหารราบ', 1), (3, 'ทหารเรือ', 2);
INSERT INTO "MILITARY" ("MILITARY_ID", "MILITARY_NAME", "MILITARY_SHORTNAME") VALUES (3, 'กองทัพภาคที่ 3', 'ทภ.3');
UPDATE "PROVINCE" SET "MILITARY_ID" = 3 WHERE "PROVINCE_CID" = 50;
-- Selection setup (FrmStartSelection): the army circle and provincial army office of province 50, whose ids
-- make the team number (army, two digits of the circle from the second, two of the office from the fourth,
-- the province's running number); the units a red-card quota may send help to; positions in a team.
INSERT INTO "MTB" ("IDX", "MTB_ID", "MTB_NAME", "MTB_SHORTNAME", "MILITARY_ID") VALUES (1, 133, 'มณฑลทหารบกที่ 33', 'มทบ.33', 3);
INSERT INTO "JTB" ("IDX", "JTB_ID", "JTB_NAME", "JTB_SHORTNAME", "MTB_ID") VALUES (1, 13350, 'จังหวัดทหารบกเชียงใหม่', 'จทบ.ช.ม.', 133);
UPDATE "PROVINCE" SET "MTB_ID" = 133, "JTB_ID" = 13350, "PROVINCE_MID" = 1 WHERE "PROVINCE_CID" = 50;
INSERT INTO "SELECTION_SENDHELP" ("IDX", "JTB_ID", "JTB_NAME", "JTB_SHORTNAME", "MTB_ID") VALUES (1, 13350, 'จังหวัดทหารบกเชียงใหม่', 'จทบ.ช.ม.', 133);
INSERT INTO "POSITIONTEAMSELECTION" ("POSITIONTEAM_ID", "POSITIONTEAM_NAME", "POSITIONTEAM_SHORT_NAME") VALUES
  (1, 'ประธานกรรมการตรวจเลือก', 'ประธาน'), (2, 'กรรมการตรวจเลือก', 'กรรมการ');

-- Exemptions recorded at selection desk 1 (FormException): the type EX that the desks name a stored code by
-- (its first two characters), and the codes of Constants (EX-14-1 .. EX-14-9, EX-13-1) the dialog offers.
INSERT INTO "MS_EXCEPTIONTYPE" ("EXCEPTIONTYPEID", "EXCEPTIONDESCRIPTION") VALUES
  ('EX', 'ยกเว้น'), ('EX-14-1', 'ยกเว้นตาม ม. 14(1)'), ('EX-14-2', 'ยกเว้นตาม ม. 14(2)'), ('EX-14-3', 'ยกเว้นตาม ม. 14(3)'),
  ('EX-14-4', 'ยกเว้นตาม ม. 14(4)'), ('EX-14-5', 'ยกเว้นตาม ม. 14(5)'), ('EX-14-6', 'ยกเว้นตาม ม. 14(6)'), ('EX-14-7', 'ยกเว้นตาม ม. 14(7)'),
  ('EX-14-8', 'ยกเว้นตาม ม. 14(8)'), ('EX-14-9', 'ยกเว้นตาม ม. 14(9)'), ('EX-13-1', 'ยกเว้นตาม ม. 13(1)');
-- Assignment slips (FrmReceiptDoc): the schooling a result names and the service length it gives
-- (volunteer / drawn).
INSERT INTO "SELECTION_MODULATE" ("ID", "DESCRIPTION", "TIME_AGREEIN", "TIME_NOAGREEIN") VALUES
  (1, 'ปริญญาตรีขึ้นไป', '6 เดือน', '1 ปี'), (2, 'ต่ำกว่าปริญญาตรี', '1 ปี', '2 ปี');
INSERT INTO "SELECTION_KNOWLEDGE" ("ID", "DESCRIPTION", "MODULATE_ID") VALUES (1, 'ปริญญาตรี', 1), (2, 'มัธยมศึกษาตอนปลาย', 2);
