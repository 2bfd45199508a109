-- Registration module: ids 3000-3999, identification numbers 31000000000xx (valid check digits).
-- Dates follow the current year Y: the screens count ages and list this year's entries.
-- A district registrar of Mueang Khon Kaen (group 2, rights per user) with the registration (01xx) and SD35 (03xx) rights.
INSERT INTO "PERSONAL" ("IDX", "RANK_ID", "NAME", "LASTNAME", "IDNUMBER", "POSITION_ID", "POSITION_AT", "POSITION_AT2", "USERPERMISSION_ID")
  VALUES (3001, 4, 'สมหมาย', 'ลงบัญชี', '3100000000012', 1, 4001, 40, '2');
INSERT INTO "SUB_USERPERMISSION" ("ID", "IDENTIFICATION", "MENUID") VALUES
  (3001, '3100000000012', '01'), (3002, '3100000000012', '0101'), (3003, '3100000000012', '0102'),
  (3004, '3100000000012', '0103'), (3005, '3100000000012', '0104'), (3006, '3100000000012', '03'),
  (3007, '3100000000012', '0301'), (3008, '3100000000012', '0302'), (3009, '3100000000012', '0303'), (3010, '3100000000012', '0304');
-- Registered men of sub-district Nai Mueang (400101) with their SD1 entries made this year:
-- 3100000000039 born Y-18 (section 16, registered last year, SD1 no. 1, SD9 no. 1, summons no. 1 for the selection of Y+3),
-- 3100000000047 born Y-17 (section 16, registered this year), 3100000000110 born Y-18 (no summons yet).
INSERT INTO "REGISTRATION" ("ID", "IDENTIFICATIONNUMBER", "WRITTENLOCATION", "WRITTENDATE", "CREATEDATE", "SALUTATION", "FIRSTNAME", "LASTNAME", "BIRTHDATE",
  "HOMENO", "MOO", "SUBDISTRICT", "DISTRICT", "CITY", "CENSUSHOMENO", "CENSUSMOO", "CENSUSSUBDISTRICT", "CENSUSDISTRICT", "CENSUSCITY",
  "FATHERSALUTE", "FATHERFIRSTNAME", "FATHERLASTNAME", "FATHERNAME", "FATHERNATIONALITY", "MOTHERSALUTE", "MOTHERFIRSTNAME", "MOTHERLASTNAME",
  "MOTHERNAME", "MOTHERNATIONALITY", "IDCARDNO", "IDCARDISSUEBY", "IDCARDISSUEDATE", "SECTION", "ISSECTION13_3", "REPORTTODATETIME", "RELIGIOUS") VALUES
  ('R3001', '3100000000039', '4001', make_date(extract(year from now())::int - 1, 3, 1), make_date(extract(year from now())::int - 1, 3, 1), '96',
   'สมชาย', 'กองเกิน', make_date(extract(year from now())::int - 18, 1, 10), '21', '3', '400101', '4001', '40', '21', '3', '400101', '4001', '40',
   '1', 'สมบัติ', 'กองเกิน', 'สมบัติ', '1', '2', 'สมใจ', 'กองเกิน', 'สมใจ', '1', '1234500001', 'อ.เมืองขอนแก่น',
   make_date(extract(year from now())::int - 3, 5, 1), '16', '0', make_date(extract(year from now())::int - 1, 3, 1), '1'),
  ('R3002', '3100000000047', '4001', make_date(extract(year from now())::int, 1, 2), make_date(extract(year from now())::int, 1, 2), '96',
   'สมศักดิ์', 'เรียงเลข', make_date(extract(year from now())::int - 17, 2, 1), '12', '3', '400101', '4001', '40', '12', '3', '400101', '4001', '40',
   '1', 'สมพร', 'เรียงเลข', 'สมพร', '1', '2', 'สมศรี', 'เรียงเลข', 'สมศรี', '1', '1234500002', 'อ.เมืองขอนแก่น',
   make_date(extract(year from now())::int - 2, 5, 1), '16', '0', make_date(extract(year from now())::int, 1, 2), '1'),
  ('R3003', '3100000000110', '4001', make_date(extract(year from now())::int, 1, 3), make_date(extract(year from now())::int, 1, 3), '96',
   'สมปอง', 'รอหมาย', make_date(extract(year from now())::int - 18, 6, 1), '30', '4', '400101', '4001', '40', '30', '4', '400101', '4001', '40',
   '1', 'สมคิด', 'รอหมาย', 'สมคิด', '1', '2', 'สมพิศ', 'รอหมาย', 'สมพิศ', '1', '1234500003', 'อ.เมืองขอนแก่น',
   make_date(extract(year from now())::int - 2, 5, 1), '18', '0', make_date(extract(year from now())::int, 1, 3), '1');
INSERT INTO "SD1" ("IDX", "ID", "REGISTRATIONID", "EDUCATION", "SKILL", "OCCUPATION", "FLAW", "FATHERNATIONALITY", "MATHERNATIONALTITY",
  "RUNNINGNO", "RELIGIOUS", "CREATEDATE", "NOSD9", "BOOKSD9") VALUES
  ('S3001', 'R3001', '3100000000039', 'ม.3', 'ขับรถ', 'รับจ้าง', 'ไม่มี', '1', '1', 1, '1', make_date(extract(year from now())::int, 1, 3), 1, 1),
  ('S3002', 'R3002', '3100000000047', 'ม.3', 'ขับรถ', 'รับจ้าง', 'ไม่มี', '1', '1', 1, '1', make_date(extract(year from now())::int, 1, 2), 1, 1),
  ('S3003', 'R3003', '3100000000110', 'ม.3', 'ขับรถ', 'รับจ้าง', 'ไม่มี', '1', '1', 2, '1', make_date(extract(year from now())::int, 1, 3), 2, 1);
INSERT INTO "MARK" ("ID", "IDENTIFICATION", "NOSD35", "TIMESTART", "TIMEEND", "STATUSPRINT", "CREATEDATE", "BIRTHYEAR", "DISTRICT", "SELECTIONYEAR") VALUES
  (3001, '3100000000039', 1, '', '', 'print', make_date(extract(year from now())::int, 1, 3), (extract(year from now())::int - 18 + 543)::text,
   '400101', (extract(year from now())::int + 3)::text);
-- The selection of Y+3 for Nai Mueang and its place.
INSERT INTO "SELECTION_TEAM" ("ID", "IDTEAMSELECTION", "NAMETEAMSELECTION", "ARMY", "PROVINCE_CID", "DISTRICT_ID", "SUBDISTRICT_ID", "SELECTIONYEAR", "NOTEAM")
  VALUES (3001, 3001, 'ชุดตรวจเลือกในเมือง', '3', 40, 4001, 400101, make_timestamp(extract(year from now())::int + 3, 4, 2, 8, 0, 0), 1);
INSERT INTO "SELECTIONDATum" ("IDX", "TEAM_ID", "PLACE", "DATETIME", "DISTRICT", "AMPHUR", "PROVINCE")
  VALUES (3001, 3001, 'หอประชุมอำเภอเมืองขอนแก่น', make_timestamp(extract(year from now())::int + 3, 4, 2, 8, 0, 0), '400101', '4001', '40');
-- A man who reported himself (SD44) but was never entered in SD1: searched for and deleted.
INSERT INTO "REGISTRATION" ("ID", "IDENTIFICATIONNUMBER", "WRITTENDATE", "SALUTATION", "FIRSTNAME", "LASTNAME", "BIRTHDATE", "CENSUSHOMENO",
  "CENSUSSUBDISTRICT", "CENSUSDISTRICT", "CENSUSCITY", "ISSECTION13_3") VALUES
  ('R3004', '3100000000055', make_date(extract(year from now())::int, 1, 5), '96', 'ลบทิ้ง', 'ค้นหา', make_date(extract(year from now())::int - 17, 3, 1),
   '8', '400101', '4001', '40', '0');
-- 105 men of Ban Fang (400201) named เพจ, for paging the search result (100 a page).
INSERT INTO "REGISTRATION" ("ID", "IDENTIFICATIONNUMBER", "WRITTENDATE", "SALUTATION", "FIRSTNAME", "LASTNAME", "BIRTHDATE", "CENSUSHOMENO",
  "CENSUSSUBDISTRICT", "CENSUSDISTRICT", "CENSUSCITY", "ISSECTION13_3")
  SELECT 'R3' || lpad(n::text, 3, '0') || 'P', '3100002' || lpad(n::text, 6, '0'), DATE '2020-01-06', '96', 'เพจ', 'หน้า' || n, DATE '1990-01-01',
         n::text, '400201', '4002', '40', '0' FROM generate_series(1, 105) AS n;
-- A man in the population file (MIA_DATA0, Buddhist-era birth year) who has not reported himself.
INSERT INTO "MIA_DATA0" ("PID", "TITLE", "FNAME", "LNAME", "SEX", "DOB_D", "DOB_M", "DOB_Y", "FANAME", "MANAME", "FNAT", "MNAT",
  "CC", "AA", "TT", "MM", "THANON", "SOI", "TROK", "ADDR") VALUES
  ('3100000000063', 'นาย', 'ประชา', 'ทะเบียน', '1', '05', '01', (extract(year from now())::int - 17 + 543)::text, 'ประสิทธิ์', 'ประไพ', '000', '000',
   '40', '01', '01', '05', '0000', '0000', '0000', '9');
-- Ids R39xx/S39xx, identification numbers 31000000900xx-31000000902xx.
-- Thai-male report for birth year 1985 (2528): Mueang Khon Kaen has three men in the population file, two registered
-- (January and March) and one of them in SD1 (March); Ban Fang has one in the population file, registered in May.
INSERT INTO "REGISTRATION" ("ID", "IDENTIFICATIONNUMBER", "WRITTENDATE", "CREATEDATE", "SALUTATION", "FIRSTNAME", "LASTNAME", "BIRTHDATE",
  "CENSUSHOMENO", "CENSUSMOO", "CENSUSSUBDISTRICT", "CENSUSDISTRICT", "CENSUSCITY", "FATHERFIRSTNAME", "FATHERLASTNAME", "MOTHERFIRSTNAME",
  "MOTHERLASTNAME", "SECTION", "ISSECTION13_3", "REPORTTODATETIME") VALUES
  ('R3901', '3100000090011', DATE '2003-01-15', DATE '2003-01-15', '96', 'นับหนึ่ง', 'ชายไทย', DATE '1985-02-01', '40', '1', '400101', '4001', '40',
   'บิดา', 'ชายไทย', 'มารดา', 'ชายไทย', '16', '0', DATE '2003-01-15'),
  ('R3902', '3100000090020', DATE '2003-03-10', DATE '2003-03-10', '96', 'นับสอง', 'ชายไทย', DATE '1985-05-01', '41', '1', '400101', '4001', '40',
   'บิดา', 'ชายไทย', 'มารดา', 'ชายไทย', '16', '0', DATE '2003-03-10'),
  ('R3903', '3100000090038', DATE '2003-05-05', DATE '2003-05-05', '96', 'นับสาม', 'ชายไทย', DATE '1985-07-01', '42', '1', '400201', '4002', '40',
   'บิดา', 'ชายไทย', 'มารดา', 'ชายไทย', '18', '0', DATE '2003-05-05');
INSERT INTO "SD1" ("IDX", "ID", "REGISTRATIONID", "EDUCATION", "SKILL", "OCCUPATION", "FLAW", "FATHERNATIONALITY", "MATHERNATIONALTITY",
  "RUNNINGNO", "RELIGIOUS", "CREATEDATE", "NOSD9", "BOOKSD9") VALUES
  ('S3901', 'R3901', '3100000090011', 'ม.3', 'ขับรถ', 'รับจ้าง', 'ไม่มี', '1', '1', 1, '1', DATE '2003-03-20', 1, 1);
INSERT INTO "MIA_DATA0" ("PID", "TITLE", "FNAME", "LNAME", "SEX", "DOB_D", "DOB_M", "DOB_Y", "CC", "AA", "TT", "MM") VALUES
  ('3100000090216', 'นาย', 'นับหนึ่ง', 'ชายไทย', '1', '01', '02', '2528', '40', '01', '01', '01'),
  ('3100000090224', 'นาย', 'นับสอง', 'ชายไทย', '1', '01', '05', '2528', '40', '01', '01', '01'),
  ('3100000090232', 'นาย', 'นับสี่', 'ชายไทย', '1', '01', '09', '2528', '40', '01', '01', '01'),
  ('3100000090241', 'นาย', 'นับสาม', 'ชายไทย', '1', '01', '07', '2528', '40', '02', '01', '01');
-- SD1 numbers of Ban Fang to clear and sort again: two men of section 16 registered this year hold numbers 5 and 6,
-- one registered last year holds none (0); by house number they come 3, 5, 7. All born 1986, a year no other test uses.
INSERT INTO "REGISTRATION" ("ID", "IDENTIFICATIONNUMBER", "WRITTENDATE", "CREATEDATE", "SALUTATION", "FIRSTNAME", "LASTNAME", "BIRTHDATE",
  "CENSUSHOMENO", "CENSUSMOO", "CENSUSSUBDISTRICT", "CENSUSDISTRICT", "CENSUSCITY", "FATHERFIRSTNAME", "FATHERLASTNAME", "MOTHERFIRSTNAME",
  "MOTHERLASTNAME", "SECTION", "ISSECTION13_3", "REPORTTODATETIME") VALUES
  ('R3911', '3100000090119', make_date(extract(year from now())::int, 1, 10), make_date(extract(year from now())::int, 1, 10), '96', 'ล้างเลข',
   'บ้านเจ็ด', DATE '1986-01-05', '7', '1', '400201', '4002', '40', 'บิดา', 'ล้างเลข', 'มารดา', 'ล้างเลข', '16', '0',
   make_date(extract(year from now())::int, 1, 10)),
  ('R3912', '3100000090127', make_date(extract(year from now())::int, 1, 11), make_date(extract(year from now())::int, 1, 11), '96', 'ล้างเลข',
   'บ้านสาม', DATE '1986-01-06', '3', '1', '400201', '4002', '40', 'บิดา', 'ล้างเลข', 'มารดา', 'ล้างเลข', '16', '0',
   make_date(extract(year from now())::int, 1, 11)),
  ('R3913', '3100000090135', make_date(extract(year from now())::int - 1, 1, 12), make_date(extract(year from now())::int - 1, 1, 12), '96', 'ล้างเลข',
   'บ้านห้า', DATE '1986-01-07', '5', '1', '400201', '4002', '40', 'บิดา', 'ล้างเลข', 'มารดา', 'ล้างเลข', '16', '0',
   make_date(extract(year from now())::int - 1, 1, 12));
INSERT INTO "SD1" ("IDX", "ID", "REGISTRATIONID", "EDUCATION", "SKILL", "OCCUPATION", "FLAW", "FATHERNATIONALITY", "MATHERNATIONALTITY",
  "RUNNINGNO", "RELIGIOUS", "CREATEDATE", "NOSD9", "BOOKSD9") VALUES
  ('S3911', 'R3911', '3100000090119', 'ม.3', 'ขับรถ', 'รับจ้าง', 'ไม่มี', '1', '1', 5, '1', make_date(extract(year from now())::int, 1, 10), 1, 2),
  ('S3912', 'R3912', '3100000090127', 'ม.3', 'ขับรถ', 'รับจ้าง', 'ไม่มี', '1', '1', 6, '1', make_date(extract(year from now())::int, 1, 11), 2, 2),
  ('S3913', 'R3913', '3100000090135', 'ม.3', 'ขับรถ', 'รับจ้าง', 'ไม่มี', '1', '1', 0, '1', make_date(extract(year from now())::int - 1, 1, 12), 3, 2);
-- 3100000000128, born Y-17 and registered, SD1 entry no. 5: his census address
-- (house 40, no หมู่, road 3, the father's) is not where he lives now (house 15, หมู่ 2); PK14 and no birth certificate.
INSERT INTO "REGISTRATION" ("ID", "IDENTIFICATIONNUMBER", "WRITTENLOCATION", "WRITTENDATE", "CREATEDATE", "SALUTATION", "FIRSTNAME", "LASTNAME", "BIRTHDATE",
  "HOMENO", "MOO", "SUBDISTRICT", "DISTRICT", "CITY", "CENSUSHOMENO", "CENSUSROAD", "CENSUSSUBDISTRICT", "CENSUSDISTRICT", "CENSUSCITY",
  "FATHERSALUTE", "FATHERFIRSTNAME", "FATHERLASTNAME", "FATHERNAME", "FATHERNATIONALITY", "MOTHERSALUTE", "MOTHERFIRSTNAME", "MOTHERLASTNAME",
  "MOTHERNAME", "MOTHERNATIONALITY", "IDCARDNO", "IDCARDISSUEBY", "IDCARDISSUEDATE", "SECTION", "ISSECTION13_3", "REPORTTODATETIME", "RELIGIOUS",
  "USEDCENSUS", "PK14") VALUES
  ('R3005', '3100000000128', '4001', make_date(extract(year from now())::int, 1, 4), make_date(extract(year from now())::int, 1, 4), '96',
   'สมควร', 'แก้ไข', make_date(extract(year from now())::int - 17, 2, 10), '15', '2', '400101', '4001', '40', '40', '3', '400101', '4001', '40',
   '1', 'สมทบ', 'แก้ไข', 'สมทบ', '1', '2', 'สมทรง', 'แก้ไข', 'สมทรง', '1', '1234500005', 'อ.เมืองขอนแก่น',
   make_date(extract(year from now())::int - 2, 5, 1), '16', '0', make_date(extract(year from now())::int, 1, 4), '1', 'father', '7/2560');
INSERT INTO "SD1" ("IDX", "ID", "REGISTRATIONID", "EDUCATION", "SKILL", "OCCUPATION", "FLAW", "FATHERNATIONALITY", "MATHERNATIONALTITY",
  "RUNNINGNO", "RELIGIOUS", "CREATEDATE", "NOSD9", "BOOKSD9") VALUES
  ('S3005', 'R3005', '3100000000128', 'ม.3', 'ขับรถ', 'รับจ้าง', 'ไม่มี', '1', '1', 5, '1', make_date(extract(year from now())::int, 1, 4), 2, 1);
-- Move-out record of 3100000000039 (kept as history, status 3) and his approved move-in (status 1) for the transfer letters.
INSERT INTO "MOVEOUT" ("ID", "IDX", "INDENTIFICATIONNUMBER", "NAME", "LASTNAME", "HOMENO", "SUBDISTRICT", "DISTRICT", "CITY",
  "NEWHOMENO", "NEWSUBDISTRICT", "NEWDISTRICT", "NEWCITY", "STATUS", "REQUESTDATE") VALUES
  ('3001', 3001, '3100000000039', 'สมชาย', 'กองเกิน', '21', '400101', '4001', '40', '5', '100201', '1002', '10', '3', '2024-05-06');
INSERT INTO "MOVEIN" ("IDX", "INDENTIFICATIONNUMBER", "NAME", "LASTNAME", "BIRTHDATE", "HOMENO", "SUBDISTRICT", "DISTRICT", "CITY",
  "NEWHOMENO", "NEWSUBDISTRICT", "NEWDISTRICT", "NEWCITY", "STATUS", "REQUESTDATE") VALUES
  (3001, '3100000000039', 'สมชาย', 'กองเกิน', make_date(extract(year from now())::int - 18, 1, 10), '5', '100201', '1002', '10',
   '21', '400101', '4001', '40', '1', '2024-05-07');
-- A selection in Mueang Chiang Mai (a district name of 14 characters) on 7 May 2013.
INSERT INTO "SELECTION_TEAM" ("ID", "IDTEAMSELECTION", "NAMETEAMSELECTION", "ARMY", "PROVINCE_CID", "DISTRICT_ID", "SUBDISTRICT_ID", "SELECTIONYEAR")
  VALUES (3002, 3002, 'ชุดตรวจเลือกศรีภูมิ', '3', 50, 5001, 500101, '2013-05-07');
INSERT INTO "SELECTIONDATum" ("IDX", "TEAM_ID", "PLACE", "DATETIME", "DISTRICT", "AMPHUR", "PROVINCE")
  VALUES (3002, 3002, 'ที่ว่าการอำเภอเมืองเชียงใหม่', '2013-05-07', '500101', '5001', '50');
-- In the population file, a man whose parents are Thai ('099') and Lao ('056').
INSERT INTO "MIA_DATA0" ("PID", "TITLE", "FNAME", "LNAME", "SEX", "DOB_D", "DOB_M", "DOB_Y", "FANAME", "MANAME", "FNAT", "MNAT",
  "CC", "AA", "TT", "MM", "THANON", "SOI", "TROK", "ADDR") VALUES
  ('3100000000136', 'นาย', 'สองชาติ', 'ทะเบียน', '1', '05', '01', (extract(year from now())::int - 17 + 543)::text, 'สมพงษ์', 'คำแพง', '099', '056',
   '40', '01', '01', '05', '0000', '0000', '0000', '9');
-- 3100000000144, born Y-17 and registered, has his birth certificate of 15 March Y-17.
INSERT INTO "REGISTRATION" ("ID", "IDENTIFICATIONNUMBER", "WRITTENLOCATION", "WRITTENDATE", "CREATEDATE", "SALUTATION", "FIRSTNAME", "LASTNAME", "BIRTHDATE",
  "HOMENO", "MOO", "SUBDISTRICT", "DISTRICT", "CITY", "CENSUSHOMENO", "CENSUSMOO", "CENSUSSUBDISTRICT", "CENSUSDISTRICT", "CENSUSCITY",
  "FATHERSALUTE", "FATHERFIRSTNAME", "FATHERLASTNAME", "FATHERNAME", "FATHERNATIONALITY", "MOTHERSALUTE", "MOTHERFIRSTNAME", "MOTHERLASTNAME",
  "MOTHERNAME", "MOTHERNATIONALITY", "IDCARDNO", "IDCARDISSUEBY", "IDCARDISSUEDATE", "BIRTHCERTNO", "BIRTHCERTLOCATION", "BIRTHCERTDATETIME",
  "SECTION", "ISSECTION13_3", "REPORTTODATETIME", "RELIGIOUS") VALUES
  ('R3006', '3100000000144', '4001', make_date(extract(year from now())::int, 1, 6), make_date(extract(year from now())::int, 1, 6), '96',
   'สมเกิด', 'สูติบัตร', make_date(extract(year from now())::int - 17, 2, 10), '16', '3', '400101', '4001', '40', '16', '3', '400101', '4001', '40',
   '1', 'สมคาด', 'สูติบัตร', 'สมคาด', '1', '2', 'สมหมาย', 'สูติบัตร', 'สมหมาย', '1', '1234500006', 'อ.เมืองขอนแก่น',
   make_date(extract(year from now())::int - 2, 5, 1), '12/2550', 'อ.เมืองขอนแก่น', make_date(extract(year from now())::int - 17, 3, 15),
   '16', '0', make_date(extract(year from now())::int, 1, 6), '1');
-- 3100000000152, born Y-17 and in SD1, whose SD1 row holds no parents' nationalities.
INSERT INTO "REGISTRATION" ("ID", "IDENTIFICATIONNUMBER", "WRITTENLOCATION", "WRITTENDATE", "CREATEDATE", "SALUTATION", "FIRSTNAME", "LASTNAME", "BIRTHDATE",
  "HOMENO", "MOO", "SUBDISTRICT", "DISTRICT", "CITY", "CENSUSHOMENO", "CENSUSMOO", "CENSUSSUBDISTRICT", "CENSUSDISTRICT", "CENSUSCITY",
  "FATHERSALUTE", "FATHERFIRSTNAME", "FATHERLASTNAME", "FATHERNAME", "FATHERNATIONALITY", "MOTHERSALUTE", "MOTHERFIRSTNAME", "MOTHERLASTNAME",
  "MOTHERNAME", "MOTHERNATIONALITY", "IDCARDNO", "IDCARDISSUEBY", "IDCARDISSUEDATE", "SECTION", "ISSECTION13_3", "REPORTTODATETIME", "RELIGIOUS") VALUES
  ('R3007', '3100000000152', '4001', make_date(extract(year from now())::int, 1, 7), make_date(extract(year from now())::int, 1, 7), '96',
   'สมชาติ', 'ไร้สัญชาติ', make_date(extract(year from now())::int - 17, 2, 10), '17', '3', '400101', '4001', '40', '17', '3', '400101', '4001', '40',
   '1', 'สมทบ', 'ไร้สัญชาติ', 'สมทบ', '1', '2', 'สมทรง', 'ไร้สัญชาติ', 'สมทรง', '1', '1234500007', 'อ.เมืองขอนแก่น',
   make_date(extract(year from now())::int - 2, 5, 1), '16', '0', make_date(extract(year from now())::int, 1, 7), '1');
INSERT INTO "SD1" ("IDX", "ID", "REGISTRATIONID", "EDUCATION", "SKILL", "OCCUPATION", "FLAW", "RUNNINGNO", "RELIGIOUS", "CREATEDATE", "NOSD9", "BOOKSD9") VALUES
  ('S3007', 'R3007', '3100000000152', 'ม.3', 'ขับรถ', 'รับจ้าง', 'ไม่มี', 7, '1', make_date(extract(year from now())::int, 1, 7), 7, 1);
