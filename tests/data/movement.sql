-- Two registered men whose move-in requests wait: 1100100000901 to approve, 1100100000902 to deny;
-- a third request (1100100000904) only to print its letters.
-- They move from Khon Kaen (old census address) to Phra Nakhon, Bangkok; 901 from a soi to a road.
INSERT INTO "REGISTRATION" ("ID", "IDENTIFICATIONNUMBER", "WRITTENDATE", "SALUTATION", "FIRSTNAME", "LASTNAME", "BIRTHDATE",
  "HOMENO", "SUBDISTRICT", "DISTRICT", "CITY", "CENSUSHOMENO", "CENSUSSUBDISTRICT", "CENSUSDISTRICT", "CENSUSCITY",
  "FATHERSALUTE", "FATHERFIRSTNAME", "FATHERLASTNAME", "MOTHERSALUTE", "MOTHERFIRSTNAME", "MOTHERLASTNAME", "MOTHERNAME",
  "IDCARDNO", "IDCARDISSUEDATE", "IDCARDISSUEBY", "REPORTTODATETIME") VALUES
  ('M901', '1100100000901', '2009-01-15', '1', 'มานะ', 'ย้ายดี', '1991-03-02', '12', '400101', '4001', '40', '12', '400101', '4001', '40',
   '1', 'มา', 'ย้ายดี', '2', 'มาลี', 'ย้ายดี', 'มาลี', '1100100000901', '2008-06-01', 'อำเภอเมืองขอนแก่น', '2009-01-15'),
  ('M902', '1100100000902', '2009-01-15', '1', 'ปิติ', 'ย้ายไกล', '1991-05-06', '7', '400101', '4001', '40', '7', '400101', '4001', '40',
   '1', 'ปรีชา', 'ย้ายไกล', '2', 'ปราณี', 'ย้ายไกล', 'ปราณี', '1100100000902', '2008-06-01', 'อำเภอเมืองขอนแก่น', '2009-01-15');
-- Their SD1 (reserve register) rows: the SD1 print joins REGISTRATION.ID to SD1.ID and prints nothing without one.
INSERT INTO "SD1" ("IDX", "ID", "REGISTRATIONID", "RUNNINGNO", "NOSD9", "CREATEDATE") VALUES
  ('M901', 'M901', '901', 901, 901, '2009-01-15'), ('M902', 'M902', '902', 902, 902, '2009-01-15');
INSERT INTO "MOVEIN" ("IDX", "INDENTIFICATIONNUMBER", "NAME", "LASTNAME", "BIRTHDATE", "HOMENO", "MOO", "TROK", "SOI", "SUBDISTRICT",
  "DISTRICT", "CITY", "POSTALCODE", "NEWHOMENO", "NEWMOO", "NEWTROK", "NEWSOI", "NEWROAD", "NEWSUBDISTRICT", "NEWDISTRICT", "NEWCITY",
  "NEWPOSTALCODE", "STATUS", "REQUESTDATE", "PK14_IN") VALUES
  (901, '1100100000901', 'มานะ', 'ย้ายดี', '1991-03-02', '12', '', '', 'ศรีจันทร์ 3', '400101', '4001', '40', '40000', '99', '1', '', '', '1',
   '100101', '1001', '10', '10200', '0', '2024-05-01', '123/2567'),
  (902, '1100100000902', 'ปิติ', 'ย้ายไกล', '1991-05-06', '7', '', '', '', '400101', '4001', '40', '40000', '5', '2', '', '', '',
   '100102', '1001', '10', '10200', '0', '2024-05-02', '124/2567'),
  (904, '1100100000904', 'วีระ', 'รอพิมพ์', '1991-07-08', '8', '', '', '', '400101', '4001', '40', '40000', '21', '3', '', '', '',
   '100201', '1002', '10', '10300', '0', '2024-05-04', '125/2567');
-- One approved move-out request (from Khon Kaen to Dusit, Bangkok).
INSERT INTO "MOVEOUT" ("ID", "IDX", "INDENTIFICATIONNUMBER", "NAME", "LASTNAME", "HOMENO", "SUBDISTRICT", "DISTRICT", "CITY",
  "NEWHOMENO", "NEWMOO", "NEWSUBDISTRICT", "NEWDISTRICT", "NEWCITY", "NEWPOSTALCODE", "STATUS", "REQUESTDATE") VALUES
  ('1', 903, '1100100000903', 'ชูใจ', 'ออกไป', '3', '400101', '4001', '40', '44', '3', '100201', '1002', '10', '10300', '1', '2024-05-03');
-- The transfer letters name the sending office from BASICDATum (login.sql's row): its road, sub-district,
-- book number and office name.
UPDATE "BASICDATum" SET "ROAD" = '3', "DISTRICT" = '400101', "GOVNUMBER_MOI" = 'ขก 0818', "NAME_GOV_MOI" = 'ที่ว่าการอำเภอเมืองขอนแก่น' WHERE "IDX" = 1;
-- A registrar of unit "2" (his own rights) with both movement buttons (0201 move-in, 0202 move-out).
INSERT INTO "SUB_USERPERMISSION" ("ID", "IDENTIFICATION", "MENUID") VALUES
  (901, '1100100000999', '02'), (902, '1100100000999', '0201'), (903, '1100100000999', '0202');
-- A man whose move-in request (to No. 31, Phra Nakhon) was refused; he asks again to Dusit.
INSERT INTO "REGISTRATION" ("ID", "IDENTIFICATIONNUMBER", "WRITTENDATE", "SALUTATION", "FIRSTNAME", "LASTNAME", "BIRTHDATE",
  "HOMENO", "SUBDISTRICT", "DISTRICT", "CITY", "CENSUSHOMENO", "CENSUSSUBDISTRICT", "CENSUSDISTRICT", "CENSUSCITY",
  "FATHERSALUTE", "FATHERFIRSTNAME", "FATHERLASTNAME", "MOTHERSALUTE", "MOTHERFIRSTNAME", "MOTHERLASTNAME", "MOTHERNAME") VALUES
  ('M906', '1100100000906', '2009-01-15', '1', 'สมหวัง', 'ขอใหม่', '1991-09-10', '6', '400101', '4001', '40', '6', '400101', '4001', '40',
   '1', 'สม', 'ขอใหม่', '2', 'สมศรี', 'ขอใหม่', 'สมศรี');
INSERT INTO "MOVEIN" ("IDX", "INDENTIFICATIONNUMBER", "NAME", "LASTNAME", "BIRTHDATE", "HOMENO", "MOO", "TROK", "SOI", "SUBDISTRICT",
  "DISTRICT", "CITY", "POSTALCODE", "NEWHOMENO", "NEWMOO", "NEWTROK", "NEWSOI", "NEWROAD", "NEWSUBDISTRICT", "NEWDISTRICT", "NEWCITY",
  "NEWPOSTALCODE", "STATUS", "REQUESTDATE", "PK14_IN") VALUES
  (906, '1100100000906', 'สมหวัง', 'ขอใหม่', '1991-09-10', '6', '', '', '', '400101', '4001', '40', '40000', '31', '', '', '', '',
   '100102', '1001', '10', '10200', '2', '2024-04-01', '130/2567');
-- A staff member's personnel history saved earlier: one row on each list of FormPersonalBoardDetail.
INSERT INTO "H_CHILD" ("ID", "IDENTIFICATION", "NAME", "LASTNAME", "BIRTHDATE", "SEX") VALUES (921, '1100100000921', 'ลูก', 'เก่า', '2010-01-01', 'M');
INSERT INTO "H_SIBLING" ("ID", "IDENTIFICATION", "NAME", "LASTNAME", "BIRTHDATE", "SEX") VALUES (921, '1100100000921', 'พี่', 'เก่า', '1980-01-01', 'F');
INSERT INTO "H_EDUCATION" ("ID", "IDENTIFICATION", "COURSE", "SCHOOL", "STARTCOURSE", "ENDCOURSE", "SECTION") VALUES
  (921, '1100100000921', 'ปริญญาตรี', 'ขอนแก่น', '1998-06-01', '2002-03-31', '1'),
  (922, '1100100000921', 'นายร้อย', 'จปร.', '2003-06-01', '2003-09-30', '2');
INSERT INTO "H_RANK" ("ID", "IDENTIFICATION", "RANK", "RANKCMD", "RANKSTART", "RANKEND") VALUES (921, '1100100000921', '4', '11/2550', '2007-04-01', '2010-03-31');
INSERT INTO "H_WORK" ("ID", "IDENTIFICATION", "POSITION", "UNIT", "WORKCMD", "WORKSTART", "WORKEND") VALUES
  (921, '1100100000921', '2', 'สัสดีอำเภอบ้านฝาง', '12/2550', '2007-04-01', '2010-03-31');
INSERT INTO "H_GOVFIELD" ("ID", "IDENTIFICATION", "UNIT", "CMD", "STARTDATE", "ENDDATE") VALUES (921, '1100100000921', 'ชายแดน', '13/2550', '2008-01-01', '2008-06-30');
INSERT INTO "H_SALARY" ("ID", "IDENTIFICATION", "SALARYLEVEL", "SALARYSTEP", "SALARYVALUE", "SALARYCMD", "SALARYSTART", "SALARYEND") VALUES
  (921, '1100100000921', '1', '2', '16000', '14/2550', '2007-04-01', '2008-03-31');
INSERT INTO "H_INSIGNIum" ("ID", "IDENTIFICATION", "INSIGNIATYPE", "INSIGNIALEVEL", "INSIGNIADATE", "INSIGNIACMD") VALUES
  (921, '1100100000921', '1', '2', '2009-12-05', '15/2552');
