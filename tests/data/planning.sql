-- Selection setup (FrmStartSelection): province 8001 of its own with army region 3, its MTB, JTB
-- and one district (8001, sub-districts 800101 and 800102). A JTB id has five digits: the team id takes
-- two of them from the fourth on. Ids 8000-8999, identification numbers 18000000080xx.
INSERT INTO "MTB" ("IDX", "MTB_ID", "MTB_NAME", "MTB_SHORTNAME", "MILITARY_ID") VALUES (8001, 8101, 'มณฑลทหารบกที่ 81', 'มทบ.81', 3);
INSERT INTO "JTB" ("IDX", "JTB_ID", "JTB_NAME", "JTB_SHORTNAME", "MTB_ID") VALUES (8001, 80801, 'จังหวัดทหารบกแปดพัน', 'จทบ.ปพ.', 8101);
INSERT INTO "PROVINCE" ("ID", "PROVINCE_CID", "PROVINCE_NAME", "PROVINCE_SHORTNAME", "MILITARY_ID", "MTB_ID", "PROVINCE_MID", "JTB_ID") VALUES
  (8001, 8001, 'แปดพัน', 'ปพ.', 3, 8101, 1, 80801);
INSERT INTO "AMPHUR" ("AMPHUR_ID", "AMPHUR_NAME", "PROVINCE_CID") VALUES (8001, 'เมืองแปดพัน', 8001);
INSERT INTO "DISTRICT" ("DISTRIC_ID", "DISTRIC_NAME", "AMPHUR_ID") VALUES (800101, 'ในเมือง', 8001), (800102, 'ริมน้ำ', 8001);
-- Send-help unit and positions in a team that the setup lists.
INSERT INTO "SELECTION_SENDHELP" ("IDX", "JTB_ID", "JTB_NAME", "JTB_SHORTNAME") VALUES (8001, 8001, 'ส่งช่วย จทบ.ปพ.', 'จทบ.ปพ.');
INSERT INTO "POSITIONTEAMSELECTION" ("POSITIONTEAM_ID", "POSITIONTEAM_NAME", "POSITIONTEAM_SHORT_NAME") VALUES
  (8001, 'ประธานกรรมการตรวจเลือก', 'ประธาน'), (8002, 'กรรมการตรวจเลือก', 'กรรมการ');
-- 1800000008001 holds the rights of the five tabs, 1800000008009 those of the teams and the quotas only;
-- user group 8001 (rights by group) those of the places.
INSERT INTO "SUB_USERPERMISSION" ("ID", "IDENTIFICATION", "MENUID") VALUES
  (8001, '1800000008001', '1302'), (8002, '1800000008001', '1303'), (8003, '1800000008001', '1304'),
  (8004, '1800000008001', '1305'), (8005, '1800000008001', '1306'), (8006, '1800000008009', '1302'), (8007, '1800000008009', '1305');
INSERT INTO "USERPERMISSION" ("ID", "UNITID", "MENUID") VALUES (8001, '8001', '1304');
-- Another province's team of the same name and day (province 8002): picking 'ชุด 81' in the lists must
-- still give team 8001.
INSERT INTO "PROVINCE" ("ID", "PROVINCE_CID", "PROVINCE_NAME") VALUES (8002, 8002, 'แปดพันสอง');
INSERT INTO "AMPHUR" ("AMPHUR_ID", "AMPHUR_NAME", "PROVINCE_CID") VALUES (8002, 'เมืองแปดพันสอง', 8002);
INSERT INTO "DISTRICT" ("DISTRIC_ID", "DISTRIC_NAME", "AMPHUR_ID") VALUES (800201, 'ในเมืองสอง', 8002);
INSERT INTO "SELECTION_TEAM" ("ID", "IDTEAMSELECTION", "NAMETEAMSELECTION", "ARMY", "PROVINCE_CID", "DISTRICT_ID", "SUBDISTRICT_ID", "SELECTIONYEAR") VALUES
  (8000, 8000, 'ชุด 81', '3', 8002, 8002, 800201, '2018-08-08');
-- Team 'ชุด 81' selects on 2018-08-08 at the district office with its chairman; one SD40 row of the day.
INSERT INTO "SELECTION_TEAM" ("ID", "IDTEAMSELECTION", "NAMETEAMSELECTION", "ARMY", "JTB_ID", "PROVINCE_CID", "DISTRICT_ID", "SUBDISTRICT_ID", "SELECTIONYEAR") VALUES
  (8001, 8001, 'ชุด 81', '3', 80801, 8001, 8001, 800102, '2018-08-08'),
  (8002, 8002, 'ชุด 82', '3', 80801, 8001, 8001, 800101, '2018-09-09');
INSERT INTO "SELECTIONDATum" ("IDX", "DATETIME", "PLACE", "HOMENO", "DISTRICT", "AMPHUR", "PROVINCE", "TEAM_ID", "TIME") VALUES
  (8001, '2018-08-08', 'ที่ว่าการอำเภอเมืองแปดพัน', '1', '800102', '8001', '8001', 8001, '08.00'),
  (8002, '2018-09-09', 'โรงเรียนริมน้ำ', '82', '800101', '8001', '8001', 8002, '08.30');
INSERT INTO "PERSONALSELECTION" ("ID", "IDENTIFICATION", "IDNO", "RANK_ID", "PERSONALS_NAME", "PERSONALS_LASTNAME", "POSITION_ID", "POSITIONTEAM_ID", "SELECTIONYEAR", "TEAM_ID") VALUES
  (8001, '1800000008002', '0800000002', 1, 'ประธาน', 'แปดพัน', 1, 8001, '2018', 8001),
  (8002, '1800000008004', '0800000004', 2, 'ประธาน', 'แปดสอง', 1, 8001, '2018', 8002);
INSERT INTO "SD40DATum" ("ID", "SELECTION_DATE", "SECTION_ID", "DUTY_ID", "SENDHELP_ID", "PLACE", "COMINGTIME", "COMINGDATE", "DATEMEETSTART", "DATEMEETEND") VALUES
  (8001, '2018-08-08', 2, 3, 0, 'ที่ว่าการอำเภอ เมืองแปดพัน', '08.00', '2018-05-01', '2018-05-01', '2018-05-02'),
  (8002, '2018-09-09', 2, 3, 0, 'โรงเรียนริมน้ำ', '08.30', '2018-05-01', '2018-05-01', '2018-05-02');
-- Team 'ชุด 82' (2018-09-09) has a red-card quota: the set the province office sends to the district office.
INSERT INTO "SELECTION_REDLABEL" ("ID", "DATETIME", "SECTION_ID", "DUTY_ID", "SEND_ID", "AMOUNT", "PROVINCE_ID", "DISTRICT_ID", "TEAM_ID") VALUES
  (8001, '2018-09-09', 2, 3, 0, 5, 8001, 8001, 8002);
-- Team 'ชุด 83' (2018-10-10) with a place and an SD40 row of its day: the rows the edit test changes; a
-- second SD40 row of the day (section 1) that the test clicks first.
INSERT INTO "SELECTION_TEAM" ("ID", "IDTEAMSELECTION", "NAMETEAMSELECTION", "ARMY", "JTB_ID", "PROVINCE_CID", "DISTRICT_ID", "SUBDISTRICT_ID", "SELECTIONYEAR") VALUES
  (8003, 8003, 'ชุด 83', '3', 80801, 8001, 8001, 800102, '2018-10-10');
INSERT INTO "SELECTIONDATum" ("IDX", "DATETIME", "PLACE", "HOMENO", "DISTRICT", "AMPHUR", "PROVINCE", "TEAM_ID", "TIME") VALUES
  (8003, '2018-10-10', 'วัดริมน้ำ', '83', '800102', '8001', '8001', 8003, '08.00');
INSERT INTO "SD40DATum" ("ID", "SELECTION_DATE", "SECTION_ID", "DUTY_ID", "SENDHELP_ID", "PLACE", "COMINGTIME", "COMINGDATE", "DATEMEETSTART", "DATEMEETEND") VALUES
  (8003, '2018-10-10', 2, 3, 0, 'วัดริมน้ำ', '08.00', '2018-05-01', '2018-05-01', '2018-05-02'),
  (8004, '2018-10-10', 1, 1, 0, 'โรงเรียนริมน้ำ', '07.00', '2018-05-01', '2018-05-01', '2018-05-02');
