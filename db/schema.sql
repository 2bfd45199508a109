-- Tables of the entity classes that MyConnection serves: one table per class, named as the class, one
-- column per mapped (public read/write) property, named as the property; keys as the classes define them.
-- Identifiers are quoted so that their case stays as in the classes.

CREATE TABLE "AMPHUR" (
  "AMPHUR_ID" bigint,
  "AMPHUR_NAME" text,
  "PROVINCE_CID" bigint,
  "PROVINCE_MID" bigint,
  PRIMARY KEY ("AMPHUR_ID")
);
CREATE TABLE "BASICDATum" (
  "UNIT_ID" bigint,
  "HOMENO" text,
  "ROAD" text,
  "TROK" text,
  "SOI" text,
  "MOO" text,
  "DISTRICT" text,
  "AMPHUR" text,
  "PROVINCE" text,
  "POSTCODE" text,
  "TELEPHONE_MOI" text,
  "TELEPHONE_TOT" text,
  "EMAIL" text,
  "GOVNUMBER_MOI" text,
  "GOVNUMBER_MOD" text,
  "POLICESTATION" text,
  "IDX" bigint,
  "NAME_GOV_MOI" text,
  "NAME_GOV_MOD" text,
  "NAME_POSITION_POLICESTATION" text,
  "UNIT_ID2" text,
  "UNIT_ID3" text,
  "UNIT2_NAME" text,
  "SHORTNAME_UNIT" text,
  PRIMARY KEY ("IDX")
);
CREATE TABLE "BEFORE_DEMAND" (
  "APPROVE_AMOUNT" bigint,
  "DEMAND_AMOUNT" bigint,
  "DEPARTMENT" text,
  "DUTY_ID" bigint,
  "ID" bigint,
  "ID_DEMAND" bigint,
  "JTB_ID" bigint,
  "LEVEL_BEFORE" bigint,
  "MILITARY_ID" bigint,
  "MTB_ID" bigint,
  "RATE" bigint,
  "REMARK" text,
  "TYPE_AJY" bigint,
  "UNIT" bigint,
  "YEAR" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "BEFORE_EXSD43" (
  "ID" bigint,
  "SELECTIONYEAR" bigint,
  "PROVINCE_ID" bigint,
  "EXDATE" timestamp,
  "STARTBOOKNO" text,
  "ENDBOOKNO" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "BEFORE_KADEE" (
  "ID" bigint,
  "DATETIME_END" timestamp,
  "IDENTIFICATION" text,
  "MARK" text,
  "PREMISE" text,
  "TYPE" text,
  "SELECTION_DATE" timestamp,
  PRIMARY KEY ("ID")
);
CREATE TABLE "BEFORE_MARKGONG" (
  "ID" bigint,
  "DESCRIPTION" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "BEFORE_REGISTGONG" (
  "ID" bigint,
  "IDENTIFICATIONNUMBER" text,
  "REMARK" text,
  "PREMISE" text,
  "SECTION_ID" bigint,
  "PROVINCE_ID" bigint,
  "NO_REGIST" bigint,
  "DATETIMEREGIST" timestamp,
  "HEIGHT" bigint,
  "CHEATIN" bigint,
  "CHEATOUNT" bigint,
  "BOOKNO" bigint,
  "DATE_PROMISE" timestamp,
  "PREMISEPOD" text,
  "REMARKPOD" text,
  "DATEPOD" timestamp,
  PRIMARY KEY ("ID")
);
CREATE TABLE "DB_SALARY" (
  "ID" bigint,
  "SALARYLEVEL" text,
  "SALARYCLASS" text,
  "SALARY" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "DISTRICT" (
  "DISTRIC_ID" bigint,
  "DISTRIC_NAME" text,
  "AMPHUR_ID" bigint,
  PRIMARY KEY ("DISTRIC_ID")
);
CREATE TABLE "EXCEPTIONAL" (
  "IDX" bigint,
  "IDENTIFICATIONNUMBER" text,
  "TYPE" text,
  "PK14" text,
  "CREATEDATE" timestamp,
  "BOOKNUMBER" text,
  "BOOKDATE" timestamp,
  "BOOKTITLE" text,
  "ENDDATE" timestamp,
  "ENDBOOKTITLE" text,
  "ENDBOOKDATE" timestamp,
  "ENDBOOKNUMBER" text,
  PRIMARY KEY ("IDX")
);
CREATE TABLE "EXCEPTIONAL142" (
  "ID" bigint,
  "MONKPOSITION" text,
  "MONKAT" text,
  "MONKYEAR" text,
  "MONKSTART" timestamp,
  "MONKEND" timestamp,
  "CRATEDATE" timestamp,
  "CRATEBY" text,
  "UPDATEDATE" timestamp,
  "UPDATEBY" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "EXCEPTIONAL145" (
  "ID" bigint,
  "TEACH" text,
  "TEACHAT" text,
  "TEACHPROVINCE" text,
  "TEACHDISTRICT" text,
  "TEACHSUBDISTRICT" text,
  "TEACHHOUR" text,
  "CRATEDATE" timestamp,
  "CRATEBY" text,
  "UPDATEDATE" timestamp,
  "UPDATEBY" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "EXCEPTIONAL272" (
  "ID" bigint,
  "SCHOLARSHIP" text,
  "SCHOLARSHIPCOUNTRY" text,
  "SCHOLARSHIPYEAR" text,
  "CRATEDATE" timestamp,
  "CRATEBY" text,
  "UPDATEDATE" timestamp,
  "UPDATEBY" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "EXCEPTIONALDEAD" (
  "ID" bigint,
  "BOOKDEAD_NUMBER" text,
  "BOOKDEAD_DATE" timestamp,
  "BOOKDEAD_ISSUED" text,
  "DEAD_CAUSE" text,
  "DEAD_DATE" timestamp,
  "MANAGE_DEAD" text,
  "DEAD_IDCARD" text,
  "DEAD_RANK" text,
  "DEAD_NAME" text,
  "DEAD_LASTNAME" text,
  "PK14" text,
  "REP_RANK" text,
  "REP_NAME" text,
  "REP_LASTNAME" text,
  "REP_IDCARD" text,
  "REP_RELATIONSHIP" text,
  "CREATEDATE" timestamp,
  PRIMARY KEY ("ID")
);
CREATE TABLE "EXCEPTIONSD9" (
  "BOOKSD9" text,
  "CREATEDATE" timestamp,
  "IDX" bigint,
  "MARKSD9" text,
  "NOSD9" text,
  "YEAR" text,
  PRIMARY KEY ("IDX")
);
CREATE TABLE "GRADUATE" (
  "GRADUATECD" bigint,
  "GRADUATENAME" text,
  PRIMARY KEY ("GRADUATECD")
);
CREATE TABLE "H_CHILD" (
  "IDENTIFICATION" text,
  "NAME" text,
  "LASTNAME" text,
  "BIRTHDATE" timestamp,
  "SEX" text,
  "CREATEDATE" timestamp,
  "CREATEBY" text,
  "UPDATEDATE" timestamp,
  "UPDATEBY" text,
  "ID" bigint,
  PRIMARY KEY ("ID")
);
CREATE TABLE "H_EDUCATION" (
  "IDENTIFICATION" text,
  "COURSE" text,
  "SCHOOL" text,
  "STARTCOURSE" timestamp,
  "ENDCOURSE" timestamp,
  "CREATEDATE" timestamp,
  "UPDATEDATE" timestamp,
  "CREATEBY" text,
  "SECTION" text,
  "UPDATEBY" text,
  "ID" bigint,
  PRIMARY KEY ("ID")
);
CREATE TABLE "H_FAMILY" (
  "IDENTIFICATION" text,
  "NAME" text,
  "LASTNAME" text,
  "ADDRESS" text,
  "FATHERFIRSTNAME" text,
  "FATHERLASTNAME" text,
  "MOTHERFIRSTNAME" text,
  "MOTHERLASTNAME" text,
  "FATHERADDRESS" text,
  "MATHERADDRESS" text,
  "CREATEDATE" timestamp,
  "CREATEBY" text,
  "UPDATEDATE" timestamp,
  "UPDATEBY" text,
  "FATHERTEL" text,
  "MOTHERTEL" text,
  PRIMARY KEY ("IDENTIFICATION")
);
CREATE TABLE "H_GOVFIELD" (
  "IDENTIFICATION" text,
  "STARTDATE" timestamp,
  "ENDDATE" timestamp,
  "UNIT" text,
  "CMD" text,
  "CRATEDATE" timestamp,
  "CRATEBY" text,
  "UPDATEDATE" timestamp,
  "UPDATEBY" text,
  "ID" bigint,
  PRIMARY KEY ("ID")
);
CREATE TABLE "H_INSIGNIum" (
  "IDENTIFICATION" text,
  "INSIGNIATYPE" text,
  "INSIGNIALEVEL" text,
  "INSIGNIADATE" timestamp,
  "INSIGNIACMD" text,
  "CRATEDATE" timestamp,
  "CRATEBY" text,
  "UPDATEDATE" timestamp,
  "UPDATEBY" text,
  "ID" bigint,
  PRIMARY KEY ("ID")
);
CREATE TABLE "H_PERSONAL" (
  "IDENTIFICATION" text,
  "FIRSTNAME" text,
  "LASTNAME" text,
  "RANK" text,
  "SOLDIERNUMBER" text,
  "NICKNAME" text,
  "BIRTHDATE" timestamp,
  "BIRTHPLACE" text,
  "TEAMGROUP" text,
  "RELIGION" text,
  "NATIONALITY" text,
  "RACE" text,
  "HOMENO" text,
  "ROAD" text,
  "TROK" text,
  "SOI" text,
  "MOO" text,
  "SUBDISTRICT" text,
  "DISTRICT" text,
  "PROVINCE" text,
  "POSTCODE" text,
  "HOMENO2" text,
  "ROAD2" text,
  "TROK2" text,
  "SOI2" text,
  "MOO2" text,
  "SUBDISTRICT2" text,
  "DISTRICT2" text,
  "PROVINCE2" text,
  "POSTCODE2" text,
  "CREATEDATE" timestamp,
  "UPDATEDATE" timestamp,
  "CREATEBY" text,
  "SCAR" text,
  "UPDATEBY" text,
  PRIMARY KEY ("IDENTIFICATION")
);
CREATE TABLE "H_PICTURE" (
  "ID" bigint,
  "IDENTIFICATION" text,
  "PICTURE" bytea,
  "CRATEDATE" timestamp,
  "CRATEBY" text,
  "UPDATEDATE" timestamp,
  "UPDATEBY" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "H_RANK" (
  "IDENTIFICATION" text,
  "RANK" text,
  "RANKSTART" timestamp,
  "RANKEND" timestamp,
  "RANKCMD" text,
  "CRATEEDATE" timestamp,
  "CRATEBY" text,
  "UPDATEDATE" timestamp,
  "UPDATEBY" text,
  "ID" bigint,
  PRIMARY KEY ("ID")
);
CREATE TABLE "H_SALARY" (
  "IDENTIFICATION" text,
  "SALARYLEVEL" text,
  "SALARYSTEP" text,
  "SALARYSTART" timestamp,
  "SALARYEND" timestamp,
  "SALARYCMD" text,
  "SALARYTITLE" text,
  "CRATEDATE" timestamp,
  "CRATEBY" text,
  "UPDATEDATE" timestamp,
  "UPDATEBY" text,
  "ID" bigint,
  "SALARYVALUE" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "H_SIBLING" (
  "IDENTIFICATION" text,
  "NAME" text,
  "LASTNAME" text,
  "BIRTHDATE" timestamp,
  "SEX" text,
  "CRATEDATE" timestamp,
  "CRATEBY" text,
  "UPDATEDATE" timestamp,
  "UPDATEBY" text,
  "ID" bigint,
  PRIMARY KEY ("ID")
);
CREATE TABLE "H_WORK" (
  "IDENTIFICATION" text,
  "UNIT" text,
  "POSITION" text,
  "WORKSTART" timestamp,
  "WORKEND" timestamp,
  "WORKCMD" text,
  "CRATEDATE" timestamp,
  "CRATEBY" text,
  "UPDATEDATE" timestamp,
  "UPDATEBY" text,
  "ID" bigint,
  "PROVINCE" text,
  "AMPHUR" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "JTB" (
  "IDX" bigint,
  "JTB_ID" bigint,
  "JTB_NAME" text,
  "JTB_SHORTNAME" text,
  "MTB_ID" bigint,
  "JTB_LOCATION" text,
  PRIMARY KEY ("IDX", "JTB_ID")
);
CREATE TABLE "LIA_SOI" (
  "SOI_ID" bigint,
  "SOI_NAME" text,
  PRIMARY KEY ("SOI_ID")
);
CREATE TABLE "LIA_TROK" (
  "TROK_ID" bigint,
  "TROK_NAME" text,
  PRIMARY KEY ("TROK_ID")
);
CREATE TABLE "LIG_POSITION" (
  "POSITION_ID" bigint,
  "POSITION_DESC" text,
  PRIMARY KEY ("POSITION_ID")
);
CREATE TABLE "LOG" (
  "IDX" bigint,
  "LOGUSERNAME" text,
  "LOGUSERPROVINCE" text,
  "LOGUSERDISTRICT" text,
  "LOGFUNCTION" text,
  "LOGACTION" text,
  "LOGDATE" timestamp,
  "LOGTIME" timestamp,
  PRIMARY KEY ("IDX")
);
CREATE TABLE "MARK" (
  "ID" bigint,
  "IDENTIFICATION" text,
  "DATEMARK" timestamp,
  "NOSD35" bigint,
  "TIMESTART" text,
  "TIMEEND" text,
  "STATUSPRINT" text,
  "CREATEDATE" timestamp,
  "BIRTHYEAR" text,
  "DISTRICT" text,
  "SELECTIONYEAR" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "MIA_DATA0" (
  "REG_YEAR" text,
  "PID" text,
  "TITLE" text,
  "FNAME" text,
  "LNAME" text,
  "SEX" text,
  "DOB_D" text,
  "DOB_M" text,
  "DOB_Y" text,
  "NAT" text,
  "FID" text,
  "MID" text,
  "FANAME" text,
  "MANAME" text,
  "FNAT" text,
  "MNAT" text,
  "HID" text,
  "RCODE" text,
  "AA" text,
  "CC" text,
  "TT" text,
  "MM" text,
  "THANON" text,
  "SOI" text,
  "TROK" text,
  "ADDR" text,
  "POP_ST" text,
  "ORMCF" text,
  "STATUS" text,
  PRIMARY KEY ("PID")
);
CREATE TABLE "MIG_TOE" (
  "TOE_ID" bigint,
  "TOE_NAME" text,
  "ITEM_COUNT" bigint,
  "MAIN_TOE_ID" bigint,
  "TYPE_TOE" bigint,
  PRIMARY KEY ("TOE_ID")
);
CREATE TABLE "MIG_TOE_MAIN" (
  "ID" bigint,
  "MAIN_TOE_NAME" text,
  "ITEM_COUNT" bigint,
  "LEVEL_TOE" text,
  "TYPE_TOE" bigint,
  "NAME_TOE" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "MIG_UNIT_ARMY" (
  "ARMY_UNIT_ID" bigint,
  "ARMY_UNIT_NAME" text,
  "ARMY_UNIT_ABBR" text,
  "ARMY_UNIT_CODE" text,
  "MILITARY_ID" bigint,
  "MTB_ID" bigint,
  "JTB_ID" bigint,
  "PROVINCE_MID" bigint,
  "MAIN_TOE_ID" bigint,
  "TOE_NAME_LIST" text,
  PRIMARY KEY ("ARMY_UNIT_ID")
);
CREATE TABLE "MILITARY" (
  "MILITARY_ID" bigint,
  "MILITARY_NAME" text,
  "MILITARY_SHORTNAME" text,
  PRIMARY KEY ("MILITARY_ID")
);
CREATE TABLE "MOVEIN" (
  "ID" text,
  "INDENTIFICATIONNUMBER" text,
  "HOMENO" text,
  "TROK" text,
  "SOI" text,
  "ROAD" text,
  "SUBDISTRICT" text,
  "DISTRICT" text,
  "CITY" text,
  "POSTALCODE" text,
  "NEWHOMENO" text,
  "NEWMOO" text,
  "NEWTROK" text,
  "NEWSOI" text,
  "NEWROAD" text,
  "NEWSUBDISTRICT" text,
  "NEWDISTRICT" text,
  "NEWCITY" text,
  "NEWPOSTALCODE" text,
  "STATUS" text,
  "REQUESTDATE" timestamp,
  "PK14_IN" text,
  "USERID" text,
  "MOO" text,
  "IDX" bigint,
  "BOOKNUMBER_NEWTOOLD" text,
  "LASTSTATUS" text,
  "PK14_ANS" text,
  "BOOKNUMBER_OLDTONEW" text,
  "NAME" text,
  "LASTNAME" text,
  "BIRTHDATE" timestamp,
  "FATHERNAME" text,
  "FATHERLASTNAME" text,
  "MOTHERNAME" text,
  "MOTHERLASTNAME" text,
  "NATIONALITY" text,
  "OCCUPAITION" text,
  "RELIGION" text,
  "SKILL" text,
  "GRADUATE" text,
  "SD9NO" text,
  "SD9LEM" text,
  "SD9DATE" timestamp,
  "SCAR" text,
  "SD9PROVINCE" text,
  "SD9AMPHUR" text,
  "SD9DISTRICT" text,
  "IDCARDNO" text,
  "IDCARDPLACE" text,
  "IDCARDDATE" timestamp,
  "FNATIONAL" text,
  "MNATIONAL" text,
  PRIMARY KEY ("IDX")
);
CREATE TABLE "MOVEOUT" (
  "ID" text,
  "INDENTIFICATIONNUMBER" text,
  "HOMENO" text,
  "TROK" text,
  "SOI" text,
  "ROAD" text,
  "SUBDISTRICT" text,
  "DISTRICT" text,
  "CITY" text,
  "POSTALCODE" text,
  "NEWHOMENO" text,
  "NEWMOO" text,
  "NEWTROK" text,
  "NEWSOI" text,
  "NEWROAD" text,
  "NEWSUBDISTRICT" text,
  "NEWDISTRICT" text,
  "NEWCITY" text,
  "NEWPOSTALCODE" text,
  "STATUS" text,
  "REQUESTDATE" timestamp,
  "PK14_IN" text,
  "USERID" text,
  "MOO" text,
  "IDX" bigint,
  "LASTSTATE" text,
  "BOOKNUMBER_NEWTOOLD" text,
  "BOOKNUMBER_OLDTONEW" text,
  "PK14_ANS" text,
  "NAME" text,
  "LASTNAME" text,
  "BIRTHDATE" timestamp,
  "FATHERNAME" text,
  "FATHERLASTNAME" text,
  "MOTHERNAME" text,
  "MOTHERLASTNAME" text,
  "BOOKTITLE" text,
  "BOOKDATE" timestamp,
  PRIMARY KEY ("ID")
);
CREATE TABLE "MS_EXCEPTIONAREA" (
  "EXCEPTIONAREAID" text,
  "EXCEPTIONAREADESCRIPTION" text,
  PRIMARY KEY ("EXCEPTIONAREAID")
);
CREATE TABLE "MS_EXCEPTIONPARTIAL" (
  "EXCEPTIONPARTIALID" text,
  "EXCEPTIONPARTIALDESCRIPTION" text,
  PRIMARY KEY ("EXCEPTIONPARTIALID")
);
CREATE TABLE "MS_EXCEPTIONTYPE" (
  "EXCEPTIONDESCRIPTION" text,
  "EXCEPTIONTYPEID" text,
  PRIMARY KEY ("EXCEPTIONTYPEID")
);
CREATE TABLE "MS_MOVEIN" (
  "ID" text,
  "DESCRIPTION" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "MS_USER" (
  "IDX" bigint,
  "USERNAME" text,
  "USERPASSWORD" text,
  PRIMARY KEY ("IDX")
);
CREATE TABLE "MTB" (
  "IDX" bigint,
  "MTB_ID" bigint,
  "MTB_NAME" text,
  "MTB_SHORTNAME" text,
  "MILITARY_ID" bigint,
  PRIMARY KEY ("IDX", "MTB_ID")
);
CREATE TABLE "NATIONALITY" (
  "ID" bigint,
  "NATIONALITY_NAME" text,
  "ID_NATIONALITY" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "OCCUPATION" (
  "ID" bigint,
  "OCCUPATION_NAME" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "PERSONAL" (
  "IDX" bigint,
  "RANK_ID" bigint,
  "NAME" text,
  "LASTNAME" text,
  "IDNUMBER" text,
  "CARDNO" text,
  "POSITION_ID" bigint,
  "CREATEUSER" text,
  "POSITION_REP" bigint,
  "POSITION_AT" bigint,
  "POSITION_REP_AT" bigint,
  "POSITION_AT2" bigint,
  "POSITION_REP_AT2" bigint,
  "USERPERMISSION_ID" text,
  PRIMARY KEY ("IDX")
);
CREATE TABLE "PERSONALSELECTION" (
  "IDNO" text,
  "RANK_ID" bigint,
  "PERSONALS_NAME" text,
  "PERSONALS_LASTNAME" text,
  "POSITION_ID" bigint,
  "POSITIONTEAM_ID" bigint,
  "IDENTIFICATION" text,
  "SECTION_ID" bigint,
  "DUTY_ID" bigint,
  "ID" bigint,
  "SELECTIONYEAR" text,
  "TEAM_ID" bigint,
  PRIMARY KEY ("ID")
);
CREATE TABLE "PICTURE" (
  "IDCARDNO" text,
  "PICTURE_BYTE" bytea,
  PRIMARY KEY ("IDCARDNO")
);
CREATE TABLE "POSITION" (
  "POSITION_ID" bigint,
  "POSITION_NAME" text,
  "POSITON_NAME2" text,
  "POSITION_GROUP" text,
  PRIMARY KEY ("POSITION_ID")
);
CREATE TABLE "POSITIONTEAMSELECTION" (
  "POSITIONTEAM_ID" bigint,
  "POSITIONTEAM_NAME" text,
  "POSITIONTEAM_SHORT_NAME" text,
  PRIMARY KEY ("POSITIONTEAM_ID")
);
CREATE TABLE "PROVINCE" (
  "ID" bigint,
  "PROVINCE_CID" bigint,
  "PROVINCE_NAME" text,
  "PROVINCE_SHORTNAME" text,
  "MILITARY_ID" bigint,
  "MTB_ID" bigint,
  "PROVINCE_MID" bigint,
  "JTB_ID" bigint,
  "CLASS" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "PROVINCECAPACITY" (
  "PROVINCECD" bigint,
  "MAXCAPACITY" bigint,
  "AMPHURCD" bigint,
  PRIMARY KEY ("PROVINCECD", "MAXCAPACITY")
);
CREATE TABLE "RANK" (
  "RANK_ID" bigint,
  "RANK_NAME" text,
  "RANK_SHORTNAME" text,
  PRIMARY KEY ("RANK_ID")
);
CREATE TABLE "RANK2" (
  "RANK2_ID" bigint,
  "RANK2_NAME" text,
  "RANK2_SHORTNAME" text,
  PRIMARY KEY ("RANK2_ID")
);
CREATE TABLE "REGISTRATION" (
  "ID" text,
  "IDENTIFICATIONNUMBER" text,
  "WRITTENLOCATION" text,
  "WRITTENDATE" timestamp,
  "ISACTIVE" text,
  "CREATEDATE" timestamp,
  "SALUTATION" text,
  "FIRSTNAME" text,
  "LASTNAME" text,
  "BIRTHDATE" timestamp,
  "ZODIAC" text,
  "SECTION" text,
  "CASENO" text,
  "HOMENO" text,
  "MOO" text,
  "TROK" text,
  "SOI" text,
  "ROAD" text,
  "SUBDISTRICT" text,
  "DISTRICT" text,
  "CITY" text,
  "POSTALCODE" text,
  "PK14" text,
  "SHERIFFDISTRICT" text,
  "RELIGIOUS" text,
  "FATHERNAME" text,
  "MOTHERNAME" text,
  "IDCARDNO" text,
  "IDCARDISSUEDATE" timestamp,
  "IDCARDISSUEBY" text,
  "CENSUSHOMENO" text,
  "CENSUSMOO" text,
  "CENSUSTROK" text,
  "CENSUSSOI" text,
  "CENSUSROAD" text,
  "CENSUSSUBDISTRICT" text,
  "CENSUSDISTRICT" text,
  "CENSUSCITY" text,
  "CENSUSPOSTALCODE" text,
  "BIRTHCERTNO" text,
  "BIRTHCERTLOCATION" text,
  "BIRTHCERTDATETIME" timestamp,
  "ISSECTION13_3" text,
  "REPFIRSTNAME" text,
  "REPLASTNAME" text,
  "REPHOMENO" text,
  "REPMOO" text,
  "REPTROK" text,
  "REPSOI" text,
  "REPROAD" text,
  "REPSUBDISTRICT" text,
  "REPDISTRICT" text,
  "REPCITY" text,
  "REPPOSTALCODE" text,
  "REPIDCARDNO" text,
  "REPIDCARDISSUEDATE" timestamp,
  "REPIDCARDISSUEBY" text,
  "REPCENSUSHOMENO" text,
  "REPCENSUSMOO" text,
  "REPCENSUSTROK" text,
  "REPCENSUSSOI" text,
  "REPCENSUSROAD" text,
  "REPCENSUSSUBDISTRICT" text,
  "REPCENSUSDISTRICT" text,
  "REPCENSUSCITY" text,
  "REPCENSUSPOSTALCODE" text,
  "STATUS" text,
  "INPUTBY" text,
  "INPUTSTART" timestamp,
  "INPUTEND" timestamp,
  "REPRELATION" text,
  "REPBIRTHDATE" timestamp,
  "REPPRENAME" text,
  "REPPAKKHAM" text,
  "REPORTTODATETIME" timestamp,
  "REPCENCUSIDCARDNO" text,
  "REPCENSUSIDCARDISSUEDATE" timestamp,
  "REPCENSUSIDCARDISSUEBY" text,
  "REPCENCUSBIRTHCERTNO" text,
  "REPCENSUSBIRTHCERTDATETIME" timestamp,
  "REPCENSUSBIRTHCERTLOCATION" text,
  "FATHERHOMENO" text,
  "FATHERMOO" text,
  "FATHERSOI" text,
  "FATHERTROK" text,
  "FATHERROAD" text,
  "FATHERSUBDISTRICT" text,
  "FATHERDISTRICT" text,
  "FATHERCITY" text,
  "FATHERPOSTALCODE" text,
  "MOTHERHOMENO" text,
  "MOTHERMOO" text,
  "MOTHERSOI" text,
  "MOTHERTROK" text,
  "MOTHERROAD" text,
  "MOTHERSUBDISTRICT" text,
  "MOTHERDISTRICT" text,
  "MOTHERCITY" text,
  "MOTHERPOSTALCODE" text,
  "USEDCENSUS" text,
  "FATHERSALUTE" text,
  "FATHERFIRSTNAME" text,
  "FATHERLASTNAME" text,
  "MOTHERSALUTE" text,
  "MOTHERFIRSTNAME" text,
  "MOTHERLASTNAME" text,
  "FATHERNATIONALITY" text,
  "MOTHERNATIONALITY" text,
  "SELFNATIONALITY" text,
  "REPFATHERNAME" text,
  "REPFATHERLASTNAME" text,
  "REPMOTHERNAME" text,
  "REPMOTHERLASTNAME" text,
  "REPFATHERSALUTE" text,
  "REPMOTHERSALUTE" text,
  "REPNATIONALITY" text,
  "REPSALUTE" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "RELIGION" (
  "RELIGIONCD" bigint,
  "RELIGIONNAME" text,
  PRIMARY KEY ("RELIGIONCD")
);
CREATE TABLE "ROAD" (
  "ROAD_ID" bigint,
  "ROAD_NAME" text,
  PRIMARY KEY ("ROAD_ID")
);
CREATE TABLE "SALUTATION" (
  "SALUTATION_ID" bigint,
  "SALUTATION_NAME" text,
  PRIMARY KEY ("SALUTATION_ID")
);
CREATE TABLE "SCAR" (
  "SCARCD" bigint,
  "SCARNAME" text,
  PRIMARY KEY ("SCARCD")
);
CREATE TABLE "SD1" (
  "REGISTRATIONID" text,
  "EDUCATION" text,
  "SKILL" text,
  "OCCUPATION" text,
  "FLAW" text,
  "FATHERNATIONALITY" text,
  "PHONENUMBER" text,
  "RUNNINGNO" bigint,
  "RELIGIOUS" text,
  "IDX" text,
  "ID" text,
  "CREATEDATE" timestamp,
  "NOSD9" bigint,
  "PHONEMOBILE" text,
  "SD35" text,
  "SD27" bigint,
  "MATHERNATIONALTITY" text,
  "BOOKSD9" bigint,
  PRIMARY KEY ("IDX")
);
CREATE TABLE "SD35" (
  "ID" bigint,
  PRIMARY KEY ("ID")
);
CREATE TABLE "SD40DATum" (
  "ID" bigint,
  "SELECTION_DATE" timestamp,
  "SECTION_ID" bigint,
  "DUTY_ID" bigint,
  "SENDHELP_ID" bigint,
  "PLACE" text,
  "COMINGTIME" text,
  "COMINGDATE" timestamp,
  "DATEMEETSTART" timestamp,
  "DATEMEETEND" timestamp,
  PRIMARY KEY ("ID")
);
CREATE TABLE "SELECTION" (
  "ID" text,
  "SD43NO" bigint,
  "SD43BOOKNO" bigint,
  "SD43YEAR" bigint,
  "SELECTIONDATE" timestamp,
  "COMEFLAG" text,
  "REASON" text,
  "MOREREASON" text,
  "REPRESENTATIVENAME" text,
  "CLASSIFY" text,
  "CLASSIFYOPINION" text,
  "CHESTBREATHOUT" numeric,
  "CHESTBREATHIN" numeric,
  "HEIGHT" numeric,
  "MEASURERESULTFLAG" text,
  "DRAWRESULTFLAG" text,
  "WORKDEPARTMENT" text,
  "SELECTIONRESULTFLAG" text,
  "SELECTIONREMARK" text,
  "STARTWORKDATE" timestamp,
  "CREATEBY" text,
  "CREATEDATE" timestamp,
  "IDENTIFICATIONNUMBER" text,
  "STATUS" text,
  "NOTED" text,
  "SD16NO" bigint,
  "PERSONTYPE" text,
  "AGREEIN" text,
  "ORTHER_SICK" text,
  "RABEL" text,
  "SECTION_ID" bigint,
  "UNIT_ID" bigint,
  "SEND_ID" bigint,
  "CALLNAME" bigint,
  "WORKLABEL" text,
  "REPIDENTIFICATION" text,
  "REPFIRSTNAME" text,
  "REPLASTNAME" text,
  "REPSALUTE" text,
  "REPRELATION" text,
  "REPBIRTHDATE" timestamp,
  "LABELNO" bigint,
  "ARMYUNIT" text,
  "SD40NO" bigint,
  "MARKSD40" text,
  "RESULTDATETIME_T1" text,
  "RESULTDATETIME_T2" text,
  "RESULTDATETIME_T3" text,
  "MASKLASTUPDATE" text,
  "DATELASTUPDATE" timestamp,
  "REPHOMENO" text,
  "REPTROK" text,
  "REPSOI" text,
  "REPROAD" bigint,
  "REPDISTRICT" bigint,
  "REPSUBDISTRICT" bigint,
  "REPMOO" text,
  "REPPROVINCE" bigint,
  "REPMARK" text,
  "CLASSIFY3YEAR" text,
  "CLASSIFY3NO" bigint,
  "MARKEXCEPTION" text,
  "SD5NO" bigint,
  "SD4NO" bigint,
  "MARKCHANGTYPEACC" text,
  "TEAM_ID" bigint,
  "SELECTIONLASTUPDATE" timestamp,
  PRIMARY KEY ("ID")
);
CREATE TABLE "SELECTIONDATum" (
  "IDX" bigint,
  "DATETIME" timestamp,
  "PLACE" text,
  "HOMENO" text,
  "ROAD" text,
  "TROK" text,
  "SOI" text,
  "MOO" text,
  "DISTRICT" text,
  "AMPHUR" text,
  "PROVINCE" text,
  "POSTCODE" text,
  "MARK" text,
  "TEAM_ID" bigint,
  "TIME" text,
  PRIMARY KEY ("IDX")
);
CREATE TABLE "SELECTION_ACCTYPE" (
  "ACCTYPE_ID" bigint,
  "ACCTYPE_NAME" text,
  PRIMARY KEY ("ACCTYPE_ID")
);
CREATE TABLE "SELECTION_AGREEIN" (
  "ID" bigint,
  "SELECTIONDATE" timestamp,
  "IDENTIFICATION" text,
  "SECTION_ID" bigint,
  "UNIT_ID" bigint,
  "SENDHELP_ID" bigint,
  PRIMARY KEY ("ID")
);
CREATE TABLE "SELECTION_BLACKLABEL" (
  "ID" bigint,
  "DATETIME" timestamp,
  "AMOUNT" bigint,
  "DISTRICT" bigint,
  "PROVINCE" bigint,
  "TEAM_ID" bigint,
  PRIMARY KEY ("ID")
);
CREATE TABLE "SELECTION_BOOK43" (
  "ID" bigint,
  "SELECTIONDATE" timestamp,
  "BOOKNO43" bigint,
  PRIMARY KEY ("ID")
);
CREATE TABLE "SELECTION_DUTY" (
  "DUTY_ID" bigint,
  "DUTY_NAME" text,
  "SECTION_ID" bigint,
  PRIMARY KEY ("DUTY_ID")
);
CREATE TABLE "SELECTION_KNOWLEDGE" (
  "ID" bigint,
  "DESCRIPTION" text,
  "MODULATE_ID" bigint,
  "MODULATE_IDN" bigint,
  PRIMARY KEY ("ID")
);
CREATE TABLE "SELECTION_MODULATE" (
  "ID" bigint,
  "DESCRIPTION" text,
  "TIME_AGREEIN" text,
  "TIME_NOAGREEIN" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "SELECTION_NODISTRICT" (
  "ID" bigint,
  "SUBDISTRICT_ID" bigint,
  "NO_SELECTION" bigint,
  "DATETIME" timestamp,
  "PROVINCE_ID" bigint,
  "DISTRICT_ID" bigint,
  "TEAM_ID" bigint,
  PRIMARY KEY ("ID")
);
CREATE TABLE "SELECTION_REDLABEL" (
  "ID" bigint,
  "DATETIME" timestamp,
  "SECTION_ID" bigint,
  "DUTY_ID" bigint,
  "SEND_ID" bigint,
  "UNITSELECTION_ID" bigint,
  "AMOUNT" bigint,
  "PROVINCE_ID" bigint,
  "DISTRICT_ID" bigint,
  "CONFIRM" text,
  "TEAM_ID" bigint,
  PRIMARY KEY ("ID")
);
CREATE TABLE "SELECTION_RESULT" (
  "ID" bigint,
  "IDENTIFICATION" text,
  "QUALIFICATION" text,
  "LENGTHTIME" text,
  "PREMISE" text,
  "DATETIME" timestamp,
  "SELECTIONDATE" timestamp,
  "SD43NO" bigint,
  "MARK_LODYON" text,
  "LASTUPDATE" timestamp,
  PRIMARY KEY ("ID")
);
CREATE TABLE "SELECTION_SECTION" (
  "SECTION_ID" bigint,
  "SECTION_NAME" text,
  "SECTION_LONGNAME" text,
  PRIMARY KEY ("SECTION_ID")
);
CREATE TABLE "SELECTION_SENDHELP" (
  "IDX" bigint,
  "JTB_ID" bigint,
  "JTB_NAME" text,
  "JTB_SHORTNAME" text,
  "MTB_ID" bigint,
  "JTB_LOCATION" text,
  PRIMARY KEY ("IDX")
);
CREATE TABLE "SELECTION_SICK" (
  "ID" bigint,
  "NAMEDISEASE" text,
  "TYPE" bigint,
  "TITLE" text,
  "NUM_TITLE" bigint,
  "NUM_HEAD" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "SELECTION_TEAM" (
  "NAMETEAMSELECTION" text,
  "ARMY" text,
  "JTB_ID" bigint,
  "PROVINCE_CID" bigint,
  "IDTEAMSELECTION" bigint,
  "ID" bigint,
  "SELECTIONYEAR" timestamp,
  "NOTEAM" bigint,
  "SUBDISTRICT_ID" bigint,
  "DISTRICT_ID" bigint,
  PRIMARY KEY ("ID")
);
CREATE TABLE "SELECTION_TIME" (
  "ID" bigint,
  "SELECTIONDATE" timestamp,
  "TIMESTART_T1" text,
  "TIMEEND_T1" text,
  "TIMESTART_T2" text,
  "TIMEEND_T2" text,
  "TIMESTART_T3" text,
  "TIMEEND_T3" text,
  "PROVICE" bigint,
  "DISTRICT" bigint,
  "WORKTIMESTART" text,
  "WORKTIMEEND" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "SELECTION_USER" (
  "PROVINCE" bigint,
  "ID_TEAM" bigint,
  "IDENTIFICATION" text,
  "ID" bigint,
  PRIMARY KEY ("ID")
);
CREATE TABLE "SKILL" (
  "ID" bigint,
  "SKILL_NAME" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "SUB_USERPERMISSION" (
  "ID" bigint,
  "IDENTIFICATION" text,
  "MENUID" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "TBL_INSIGNIum" (
  "ID" bigint,
  "INSIGNIA_NAME" text,
  "INSIGNIA_LEVEL" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "TBL_SALARY" (
  "ID" bigint,
  "SALARY_ID" bigint,
  "SALARY_LEVEL" text,
  "SALARY_CLASS" text,
  "SALARY_VALUE" text,
  PRIMARY KEY ("SALARY_ID")
);
CREATE TABLE "UNIT" (
  "UNIT_ID" bigint,
  "UNITNAME" text,
  "UNITNAME2" text,
  "AMPHUR_ID" bigint,
  "PROVINCE_ID" bigint,
  "JTB_ID" bigint,
  "TP_ID" bigint,
  PRIMARY KEY ("UNIT_ID")
);
CREATE TABLE "USERPERMISSION" (
  "UNITID" text,
  "MENUID" text,
  "ID" bigint,
  "POSITION_ID" text,
  PRIMARY KEY ("ID")
);
CREATE TABLE "USERPERMISSION_MENU" (
  "MENUID" text,
  "MENUNAME" text,
  "MENUCODE" text,
  PRIMARY KEY ("MENUID")
);
