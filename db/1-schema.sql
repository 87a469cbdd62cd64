-- The Deposit module's tables in PostgreSQL, the stand-in for the program's database server.
CREATE SEQUENCE trannumber START 1000;

CREATE TABLE sec (secid int PRIMARY KEY, secname varchar(50) NOT NULL, locid int NOT NULL);
CREATE TABLE achead (acheadid bigint PRIMARY KEY, acheadname varchar(50) NOT NULL, acactid varchar(20) NOT NULL);
CREATE TABLE acmast (acmastid bigint PRIMARY KEY, acheadid bigint NOT NULL REFERENCES achead, acno varchar(20) NOT NULL,
  acname varchar(80) NOT NULL, closed int NOT NULL DEFAULT 0, disabled int NOT NULL DEFAULT 0, UNIQUE (acheadid, acno));
CREATE TABLE plcodemast (intcode int PRIMARY KEY, plcodename varchar(20) NOT NULL);

CREATE TABLE rentitmast (rentitmastid bigint PRIMARY KEY, rentitname varchar(50) NOT NULL, parentid bigint,
  acactid varchar(20) NOT NULL, type int NOT NULL, mid varchar(20));
-- The rent group each account is let under.
CREATE TABLE acrentmast (acmastid bigint PRIMARY KEY REFERENCES acmast, rentitmastid bigint NOT NULL REFERENCES rentitmast);
-- The rent of a group for one period of prdtype (a PLCodeMast code), in force from effdt.
CREATE TABLE rentamend (rentamendid bigint PRIMARY KEY, rentitmastid bigint NOT NULL REFERENCES rentitmast,
  effdt date NOT NULL, prdtype int NOT NULL REFERENCES plcodemast, rent numeric(12,2) NOT NULL);

CREATE TABLE rentmast (rentmastid bigint PRIMARY KEY, dt date, secid int REFERENCES sec, acheadid bigint REFERENCES achead,
  acmastid bigint REFERENCES acmast, rentfromdt date, intwlprd int, intwlprdtype int, rentamt numeric(12,2), rentprd int,
  rentprdtype int, matdt date, remark varchar(200), entryflag int, mid varchar(20));

CREATE TABLE userright (userid varchar(20), mid varchar(20), PRIMARY KEY (userid, mid));
-- Records handed on for approval, as the XML of their DataSet.
CREATE TABLE approval (approvalid serial PRIMARY KEY, entityname varchar(30) NOT NULL, entry varchar(10) NOT NULL,
  data text NOT NULL, userid varchar(20), at timestamp NOT NULL DEFAULT now());
