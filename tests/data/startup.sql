-- Setup screen (issue 2): a staff member without an account, to edit and delete (ids 7000-7999).
INSERT INTO "PERSONAL" ("IDX", "RANK_ID", "NAME", "LASTNAME", "IDNUMBER", "CARDNO", "POSITION_ID", "POSITION_AT", "POSITION_AT2", "CREATEUSER")
  VALUES (7001, 4, 'แก้ไข', 'ลบออก', '1700000000029', '7000000029', 2, 4001, 40, 'f');
-- The setup screen loads the office's sub-district as a number: login.sql's office row needs one.
UPDATE "BASICDATum" SET "DISTRICT" = '400101' WHERE "IDX" = 1 AND "DISTRICT" IS NULL;
