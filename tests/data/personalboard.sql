-- Personnel history (issue 9): the pick lists of FormPersonalBoardDetail (religion, race and nationality,
-- positions held, salary level and step, decorations with their number of classes).
INSERT INTO "RELIGION" ("RELIGIONCD", "RELIGIONNAME") VALUES (1, 'พุทธ'), (2, 'อิสลาม'), (3, 'คริสต์');
INSERT INTO "NATIONALITY" ("ID", "NATIONALITY_NAME", "ID_NATIONALITY") VALUES (1, 'ไทย', '099'), (2, 'ลาว', '056');
INSERT INTO "LIG_POSITION" ("POSITION_ID", "POSITION_DESC") VALUES (1, 'ผู้บังคับหน่วย'), (2, 'สัสดีอำเภอ');
INSERT INTO "DB_SALARY" ("ID", "SALARYLEVEL", "SALARYCLASS", "SALARY") VALUES
  (1, '1', '1', '15000'), (2, '1', '2', '16000'), (3, '2', '1', '20000'), (4, '2', '2', '21500');
INSERT INTO "TBL_INSIGNIum" ("ID", "INSIGNIA_NAME", "INSIGNIA_LEVEL") VALUES (1, 'ช้างเผือก', '3'), (2, 'มงกุฎไทย', '3');
