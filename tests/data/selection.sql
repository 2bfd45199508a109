-- Selection day (issues 12 and 13): team 'ชุด 51' of Chiang Mai (province 50, district 5001) selects on
-- 2019-03-02 at the district office. Ids 5000-5999, identification numbers 15000000000xx.
INSERT INTO "SELECTION_TEAM" ("ID", "IDTEAMSELECTION", "NAMETEAMSELECTION", "ARMY", "PROVINCE_CID", "DISTRICT_ID", "SUBDISTRICT_ID", "SELECTIONYEAR") VALUES
  (5001, 5001, 'ชุด 51', '3', 50, 5001, 500101, '2019-03-02');
INSERT INTO "SELECTIONDATum" ("IDX", "DATETIME", "PLACE", "DISTRICT", "AMPHUR", "PROVINCE", "TEAM_ID") VALUES
  (5001, '2019-03-02', 'ที่ว่าการอำเภอเมืองเชียงใหม่', '500101', '5001', '50', 5001),
  (5002, '2019-03-02', 'ที่ว่าการอำเภอเมืองเชียงใหม่', '500102', '5001', '50', 5001),
  (5003, '2019-04-01', 'โรงเรียนเมืองเชียงใหม่', '500101', '5001', '50', 5001); -- a place of 1 April, for the place prints
-- Quotas of the day: red cards section 1 duty 1 (3 places), section 2 duty 3 (1 place); 3 black cards.
INSERT INTO "SELECTION_REDLABEL" ("ID", "DATETIME", "SECTION_ID", "DUTY_ID", "SEND_ID", "AMOUNT", "PROVINCE_ID", "DISTRICT_ID", "TEAM_ID") VALUES
  (5001, '2019-03-02', 1, 1, 0, 3, 50, 5001, 5001), (5002, '2019-03-02', 2, 3, 0, 1, 50, 5001, 5001);
INSERT INTO "SELECTION_BLACKLABEL" ("ID", "DATETIME", "AMOUNT", "DISTRICT", "PROVINCE", "TEAM_ID") VALUES (5001, '2019-03-02', 3, 5001, 50, 5001);
INSERT INTO "SELECTION_MODULATE" ("ID", "DESCRIPTION", "TIME_AGREEIN", "TIME_NOAGREEIN") VALUES (5001, 'ปริญญาตรี', '6 เดือน', '1 ปี');
INSERT INTO "SELECTION_KNOWLEDGE" ("ID", "DESCRIPTION", "MODULATE_ID") VALUES (5001, 'ปริญญาตรี', 5001), (5002, 'อนุปริญญา', 5001);
-- Men of sub-district 500101 on the day's SD16 list (account type 1) and two men of 500102 born 1998 (the
-- 2019 cohort, SD27) who are not on any list yet.
INSERT INTO "REGISTRATION" ("ID", "IDENTIFICATIONNUMBER", "WRITTENDATE", "SALUTATION", "FIRSTNAME", "LASTNAME", "BIRTHDATE",
  "CENSUSHOMENO", "CENSUSSUBDISTRICT", "CENSUSDISTRICT", "CENSUSCITY", "REPORTTODATETIME") VALUES
  ('S5001', '1500000000001', '2016-01-10', '1', 'หนึ่ง', 'โต๊ะสอง', '1998-01-05', '1', '500101', '5001', '50', '2016-01-10'),
  ('S5002', '1500000000002', '2016-01-10', '1', 'สอง', 'โต๊ะสาม', '1998-02-05', '2', '500101', '5001', '50', '2016-01-10'),
  ('S5003', '1500000000003', '2016-01-10', '1', 'สาม', 'ใบแดง', '1998-03-05', '3', '500101', '5001', '50', '2016-01-10'),
  ('S5004', '1500000000004', '2016-01-10', '1', 'สี่', 'ใบดำ', '1998-04-05', '4', '500101', '5001', '50', '2016-01-10'),
  ('S5005', '1500000000005', '2016-01-10', '1', 'ห้า', 'ร้องขอ', '1998-05-05', '5', '500101', '5001', '50', '2016-01-10'),
  ('S5006', '1500000000006', '2016-01-10', '1', 'หก', 'รบสาม', '1998-06-05', '6', '500101', '5001', '50', '2016-01-10'),
  ('S5007', '1500000000007', '2016-01-10', '1', 'เจ็ด', 'รบสาม', '1998-07-05', '7', '500101', '5001', '50', '2016-01-10'),
  ('S5008', '1500000000008', '2016-01-10', '1', 'แปด', 'สดยี่สิบเจ็ด', '1998-08-05', '8', '500102', '5001', '50', '2016-01-10'),
  ('S5009', '1500000000009', '2016-01-10', '1', 'เก้า', 'สดยี่สิบเจ็ด', '1998-09-05', '9', '500102', '5001', '50', '2016-01-10'),
  ('S5010', '1500000000010', '2016-01-10', '1', 'สิบ', 'บัญชีสอง', '1998-10-05', '10', '500101', '5001', '50', '2016-01-10'),
  ('S5011', '1500000000011', '2016-01-10', '1', 'สิบเอ็ด', 'โต๊ะหนึ่ง', '1998-11-05', '11', '500101', '5001', '50', '2016-01-10'),
  ('S5012', '1500000000012', '2016-01-10', '1', 'สิบสอง', 'โต๊ะหนึ่ง', '1998-12-05', '12', '500101', '5001', '50', '2016-01-10');
-- 5011 and 5012 collected their summons (SD35) and wait at desk 1.
INSERT INTO "MARK" ("ID", "IDENTIFICATION", "DATEMARK", "NOSD35") VALUES
  (5011, '1500000000011', '2019-01-20', 5011), (5012, '1500000000012', '2019-01-20', 5012);
INSERT INTO "SD1" ("IDX", "ID", "REGISTRATIONID", "RUNNINGNO") VALUES
  ('S5008', 'S5008', '1500000000008', 5008), ('S5009', 'S5009', '1500000000009', 5009);
-- The SD1 (registration form) of the men on the list, which the desks read as they move to the next man.
INSERT INTO "SD1" ("IDX", "ID", "REGISTRATIONID", "RUNNINGNO", "NOSD9", "FLAW") VALUES
  ('S5001', 'S5001', '1500000000001', 5001, 5001, '1'), ('S5002', 'S5002', '1500000000002', 5002, 5002, '1'), ('S5003', 'S5003', '1500000000003', 5003, 5003, '1'), ('S5004', 'S5004', '1500000000004', 5004, 5004, '1'), ('S5005', 'S5005', '1500000000005', 5005, 5005, '1'),
  ('S5006', 'S5006', '1500000000006', 5006, 5006, '1'), ('S5007', 'S5007', '1500000000007', 5007, 5007, '1'), ('S5010', 'S5010', '1500000000010', 5010, 5010, '1'), ('S5011', 'S5011', '1500000000011', 5011, 5011, '1'), ('S5012', 'S5012', '1500000000012', 5012, 5012, '1');
-- 5001-5004 came; 5003 and 5004 (account type 3) go to the lottery; 5005 asked to volunteer (WORKLABEL 'Y');
-- 5006 drew a red card (section 1 duty 1); 5007 has an assignment slip (SELECTION_RESULT 5001); 5010 is on
-- the account type 2 list.
INSERT INTO "SELECTION" ("ID", "IDENTIFICATIONNUMBER", "SELECTIONDATE", "SD16NO", "SD43NO", "COMEFLAG", "PERSONTYPE", "AGREEIN",
  "CLASSIFY", "HEIGHT", "WORKLABEL", "RABEL", "SECTION_ID", "UNIT_ID", "LABELNO", "TEAM_ID", "CREATEDATE") VALUES
  ('S5001', '1500000000001', '2019-03-02', 1, 5001, 'Y', '1', 'N', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 5001, '2019-01-15'),
  ('S5002', '1500000000002', '2019-03-02', 2, 5002, 'Y', '1', 'N', '1', NULL, NULL, NULL, NULL, NULL, NULL, 5001, '2019-01-15'),
  ('S5003', '1500000000003', '2019-03-02', 1, 5003, 'Y', '3', 'N', '1', 170, 'Y', NULL, NULL, NULL, NULL, 5001, '2019-01-15'),
  ('S5004', '1500000000004', '2019-03-02', 2, 5004, 'Y', '3', 'N', '1', 170, 'Y', NULL, NULL, NULL, NULL, 5001, '2019-01-15'),
  ('S5005', '1500000000005', '2019-03-02', 5, 5005, 'Y', '1', 'N', '1', 170, 'Y', NULL, NULL, NULL, NULL, 5001, '2019-01-15'),
  ('S5006', '1500000000006', '2019-03-02', 6, 5006, 'Y', '1', 'N', '1', 170, NULL, 'RED', 1, 1, 1, 5001, '2019-01-15'),
  ('S5007', '1500000000007', '2019-03-02', 7, 5007, 'Y', '1', 'N', '1', 170, NULL, 'RED', 1, 1, 2, 5001, '2019-01-15'),
  ('S5010', '1500000000010', '2019-03-02', 1, 5010, 'Y', '2', 'N', NULL, NULL, NULL, NULL, NULL, NULL, NULL, 5001, '2019-01-15'),
  ('S5011', '1500000000011', '2019-03-02', 8, 5011, NULL, '1', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 5001, '2019-01-15'),
  ('S5012', '1500000000012', '2019-03-02', 9, 5012, NULL, '1', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 5001, '2019-01-15');
-- The lottery of sub-district 500101 (account type 3 men sent to draw: WORKLABEL 'Y') comes first on the day.
INSERT INTO "SELECTION_NODISTRICT" ("ID", "SUBDISTRICT_ID", "NO_SELECTION", "DATETIME", "PROVINCE_ID", "DISTRICT_ID", "TEAM_ID") VALUES
  (5001, 500101, 1, '2019-03-02', 50, 5001, 5001);
INSERT INTO "SELECTION_RESULT" ("ID", "IDENTIFICATION", "QUALIFICATION", "LENGTHTIME", "PREMISE", "DATETIME", "SELECTIONDATE", "SD43NO", "MARK_LODYON") VALUES
  (5001, '1500000000007', '5001', '1 ปี', 'ร.7', '2019-03-05', '2019-03-02', 5007, 'Y');
