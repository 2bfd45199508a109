-- Users and permissions (issue 7): two staff members without an account yet (CREATEUSER 'f'),
-- the people manageuser lists for new accounts.
INSERT INTO "PERSONAL" ("IDX", "RANK_ID", "NAME", "LASTNAME", "IDNUMBER", "CARDNO", "POSITION_ID", "CREATEUSER", "USERPERMISSION_ID") VALUES
  (701, 4, 'สมชาย', 'ใจดี', '3100100000011', '0701', 1, 'f', '1'),
  (702, 5, 'สมศักดิ์', 'รักงาน', '3100100000022', '0702', 1, 'f', '1');
