-- An office that has been set up, and one staff member who signs in with a password (MD5 of "secret")
-- and holds rights to the registration (01) and pre-selection (05) modules.
INSERT INTO "BASICDATum" ("IDX", "UNIT_ID", "PROVINCE", "AMPHUR") VALUES (1, 68, '40', '4001');
INSERT INTO "PERSONAL" ("IDX", "RANK_ID", "NAME", "LASTNAME", "IDNUMBER", "POSITION_ID", "POSITION_AT", "POSITION_AT2", "USERPERMISSION_ID")
  VALUES (10, 4, 'สมชาย', 'ใจดี', '1101700123456', 1, 4001, 40, '2');
INSERT INTO "MS_USER" ("IDX", "USERNAME", "USERPASSWORD") VALUES (2, '1101700123456', '5ebe2294ecd0e0f08eab7690d2a6ee69');
INSERT INTO "SUB_USERPERMISSION" ("ID", "IDENTIFICATION", "MENUID") VALUES (1, '1101700123456', '01'), (2, '1101700123456', '05');
-- Registrations reported in March and April 2004, in this office's district (4001) and another (5001), for
-- the one-month export after a card sign-in.
INSERT INTO "REGISTRATION" ("ID", "IDENTIFICATIONNUMBER", "SALUTATION", "FIRSTNAME", "LASTNAME", "BIRTHDATE", "CENSUSDISTRICT", "CENSUSCITY", "REPORTTODATETIME", "ISACTIVE") VALUES
  ('C2201', '3400100022015', '1', 'มีนา', 'อำเภอนี้', '1987-01-01', '4001', '40', '2004-03-10', '1'),
  ('C2202', '3400100022023', '1', 'มีนา', 'อำเภออื่น', '1987-02-02', '5001', '50', '2004-03-11', '1'),
  ('C2203', '3400100022031', '1', 'เมษา', 'อำเภอนี้', '1987-03-03', '4001', '40', '2004-04-10', '1');
-- An account (password "secret") with no personal record.
INSERT INTO "MS_USER" ("IDX", "USERNAME", "USERPASSWORD") VALUES (4, '1101700999998', '5ebe2294ecd0e0f08eab7690d2a6ee69');
