-- An office that has been set up, and one staff member who signs in with a password (MD5 of "secret")
-- and holds rights to the registration (01) and pre-selection (05) modules.
INSERT INTO "BASICDATum" ("IDX", "UNIT_ID", "PROVINCE", "AMPHUR") VALUES (1, 68, '40', '4001');
INSERT INTO "PERSONAL" ("IDX", "RANK_ID", "NAME", "LASTNAME", "IDNUMBER", "POSITION_ID", "POSITION_AT", "POSITION_AT2", "USERPERMISSION_ID")
  VALUES (10, 4, 'สมชาย', 'ใจดี', '1101700123456', 1, 4001, 40, '2');
INSERT INTO "MS_USER" ("IDX", "USERNAME", "USERPASSWORD") VALUES (2, '1101700123456', '5ebe2294ecd0e0f08eab7690d2a6ee69');
INSERT INTO "SUB_USERPERMISSION" ("ID", "IDENTIFICATION", "MENUID") VALUES (1, '1101700123456', '01'), (2, '1101700123456', '05');
