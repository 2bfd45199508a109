-- Setup screen: a staff member without an account, to edit and delete (ids 7000-7999).
INSERT INTO "PERSONAL" ("IDX", "RANK_ID", "NAME", "LASTNAME", "IDNUMBER", "CARDNO", "POSITION_ID", "POSITION_AT", "POSITION_AT2", "CREATEUSER")
  VALUES (7001, 4, 'แก้ไข', 'ลบออก', '1700000000029', '7000000029', 2, 4001, 40, 'f');
-- The setup screen loads the office's sub-district as a number: login.sql's office row needs one.
UPDATE "BASICDATum" SET "DISTRICT" = '400101' WHERE "IDX" = 1 AND "DISTRICT" IS NULL;
-- An office level that needs none of the office's names and numbers (the setup screen exempts 71 to 73).
INSERT INTO "MIG_TOE_MAIN" ("ID", "MAIN_TOE_NAME", "NAME_TOE") VALUES (71, 'หน่วย 71', 'หน่วย 71');
