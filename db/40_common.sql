-- 002 outside Masters (issue 7): the tables of the master upload (Common/CSVUploding, Entity.xml:
-- items in t_item_master, customers and suppliers in t_party_master by PartyType 1 / 2) and of the
-- production scheduler (CustomReports/ProductionReport, Schedul/Scheduler: t_prod_schedule) and of the
-- mobile map reports (ReckonerConfig/R3/MobileMapReport: t_user_tracking, t_Pos_Transaction_header).
-- The master tables are made only when no other part made them first.

CREATE TABLE IF NOT EXISTS t_party_master (
  PartyId varchar(20) NOT NULL,
  PartyName varchar(150) NOT NULL,
  ShortName varchar(50) NULL,
  PartyType varchar(2) NULL,
  PartyGroupId varchar(20) NULL,
  Address1 varchar(200) NULL,
  City varchar(50) NULL,
  State varchar(50) NULL,
  Country varchar(50) NULL,
  PinCode varchar(20) NULL,
  Phone varchar(30) NULL,
  EmailId varchar(100) NULL,
  GSTNo varchar(30) NULL,
  RouteName varchar(100) NULL,
  CreditDays int NULL,
  CreditLimit decimal(18,2) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (PartyId)
);

CREATE TABLE IF NOT EXISTS t_item_master (
  ItemId varchar(20) NOT NULL,
  ItemName varchar(150) NOT NULL,
  ShortName varchar(50) NULL,
  ItemGroupId varchar(20) NULL,
  StockUom varchar(20) NULL,
  HsnCode varchar(20) NULL,
  SalesPrice decimal(18,2) NULL,
  StdRate decimal(18,2) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (ItemId)
);

CREATE TABLE IF NOT EXISTS t_prod_schedule (
  ScheduleId int NOT NULL AUTO_INCREMENT,
  ItemId varchar(20) NULL,
  ItemName varchar(150) NULL,
  Qty decimal(18,3) NULL,
  StartDate date NULL,
  EndDate date NULL,
  Status char(1) NULL,
  Remarks varchar(200) NULL,
  PRIMARY KEY (ScheduleId)
);

INSERT INTO t_prod_schedule (ItemId, ItemName, Qty, StartDate, EndDate, Status, Remarks) VALUES
  ('IT0001', 'Steel Bracket', 500, CURDATE(), CURDATE() + INTERVAL 3 DAY, NULL, 'Line 1'),
  ('IT0002', 'Hinge Pin', 1200, CURDATE() + INTERVAL 2 DAY, CURDATE() + INTERVAL 6 DAY, 'F', 'Line 2');

-- The lookup of the upload grid's item group column (CSVUploding.AddRepositoryItem: ID, Name).
INSERT INTO t_pre_query (QueryType, DocId, ControlName, Query) VALUES
  (1, 'Item', 'ItemGroupId', 'select ItemGroupId ID, ItemGroupName Name from t_item_group_defn');

-- Mobile map reports: a salesman (Type 'M', role SO) of unit 00000001, his tracking points of the day
-- (9_2_12) and his customer orders of the day (9_2_4), on a customer of route 'R1'.
CREATE TABLE IF NOT EXISTS t_user_tracking (
  Id int NOT NULL AUTO_INCREMENT,
  UnitId varchar(8) NULL,
  UserId varchar(50) NULL,
  TrackingDate datetime NULL,
  Latitude decimal(12,8) NULL,
  Longitude decimal(12,8) NULL,
  Address varchar(300) NULL,
  PRIMARY KEY (Id)
);

CREATE TABLE IF NOT EXISTS t_Pos_Transaction_header (
  Id int NOT NULL AUTO_INCREMENT,
  DocId varchar(8) NULL,
  PosId varchar(20) NULL,
  HeaderEntity varchar(20) NULL,
  ReckonerNo varchar(30) NULL,
  DocumentDate date NULL,
  DocumentDateTime varchar(30) NULL,
  Longitude decimal(12,8) NULL,
  Lattitude decimal(12,8) NULL,
  PRIMARY KEY (Id)
);

INSERT INTO t_user_master (UserId, LoginId, UserName, RoleId, RoleType, Type, UnitId, Active, CreatedBy, CreatedDate) VALUES
  (901, 'sales1', 'Field Salesman', 'SO', '1', 'M', '00000001', 'Y', '1', NOW());

INSERT INTO t_user_tracking (UnitId, UserId, TrackingDate, Latitude, Longitude, Address) VALUES
  ('00000001', 'sales1', NOW(), 18.52040000, 73.85670000, 'Main Road 1, Pune'),
  ('00000001', 'sales1', NOW(), 18.53080000, 73.84750000, 'Station Road, Pune');

-- The route of a customer (MapReport's route list); another part may have made the table without it.
ALTER TABLE t_party_master ADD COLUMN IF NOT EXISTS RouteName varchar(100) NULL;

INSERT INTO t_party_master (PartyId, PartyName, PartyType, City, RouteName, Active, CompanyId) VALUES
  ('MAPC0001', 'Map Customer One', '1', 'Pune', 'R1', 'Y', '00000001');

INSERT INTO t_Pos_Transaction_header (DocId, PosId, HeaderEntity, ReckonerNo, DocumentDate, Longitude, Lattitude) VALUES
  ('30000024', '00000001', 'MAPC0001', 'SO/0001', CURDATE(), 73.85670000, 18.52040000);

-- Entity views (EntityView/PartyView, ItemView, EmployeeView): the columns and lookup tables their
-- card queries read that the masters' tables don't have.
CREATE TABLE IF NOT EXISTS t_party_group_defn (
  PartyGroupId varchar(20) NOT NULL,
  PartyGroupName varchar(100) NOT NULL,
  PartyType varchar(2) NULL,
  Active char(1) NULL DEFAULT 'Y',
  PRIMARY KEY (PartyGroupId)
);
CREATE TABLE IF NOT EXISTS t_account_master (
  AccountId varchar(20) NOT NULL,
  AccountName varchar(150) NOT NULL,
  Active char(1) NULL DEFAULT 'Y',
  PRIMARY KEY (AccountId)
);
ALTER TABLE t_territory_group_defn ADD COLUMN IF NOT EXISTS TerritoryGroupId varchar(20) NULL, ADD COLUMN IF NOT EXISTS TerritoryGroupName varchar(100) NULL;
ALTER TABLE t_party_master ADD COLUMN IF NOT EXISTS Status varchar(10) NULL, ADD COLUMN IF NOT EXISTS CommisionId varchar(10) NULL,
  ADD COLUMN IF NOT EXISTS AccountId varchar(20) NULL, ADD COLUMN IF NOT EXISTS PerCountryId varchar(20) NULL,
  ADD COLUMN IF NOT EXISTS CurrentCountryId varchar(20) NULL, ADD COLUMN IF NOT EXISTS CorrCountryId varchar(20) NULL,
  ADD COLUMN IF NOT EXISTS CurrentAdd1 varchar(200) NULL, ADD COLUMN IF NOT EXISTS CurrentAdd2 varchar(200) NULL,
  ADD COLUMN IF NOT EXISTS CurrentCity varchar(50) NULL, ADD COLUMN IF NOT EXISTS CurrentState varchar(50) NULL,
  ADD COLUMN IF NOT EXISTS CorrAdd1 varchar(200) NULL, ADD COLUMN IF NOT EXISTS CorrAdd2 varchar(200) NULL,
  ADD COLUMN IF NOT EXISTS CorrCity varchar(50) NULL, ADD COLUMN IF NOT EXISTS CorrState varchar(50) NULL;
ALTER TABLE t_history ADD COLUMN IF NOT EXISTS Notes varchar(500) NULL;
CREATE TABLE IF NOT EXISTS t_TestPlan (
  TestId varchar(20) NOT NULL,
  PlanName varchar(100) NULL,
  PRIMARY KEY (TestId)
);
ALTER TABLE t_tax_group_header ADD COLUMN IF NOT EXISTS TaxGroupName varchar(100) NULL;
ALTER TABLE t_item_master ADD COLUMN IF NOT EXISTS Category varchar(20) NULL, ADD COLUMN IF NOT EXISTS Source varchar(20) NULL, ADD COLUMN IF NOT EXISTS Purpose varchar(20) NULL, ADD COLUMN IF NOT EXISTS Status varchar(20) NULL, ADD COLUMN IF NOT EXISTS DefaultSupp varchar(20) NULL, ADD COLUMN IF NOT EXISTS SalesAccount varchar(20) NULL, ADD COLUMN IF NOT EXISTS SalesTaxGroupId varchar(20) NULL, ADD COLUMN IF NOT EXISTS PurAccount varchar(20) NULL, ADD COLUMN IF NOT EXISTS StkAccount varchar(20) NULL, ADD COLUMN IF NOT EXISTS VarrienceAccount varchar(20) NULL, ADD COLUMN IF NOT EXISTS ConsAccount varchar(20) NULL, ADD COLUMN IF NOT EXISTS TestPlan varchar(20) NULL;
-- The documents' seed items (30_documents.sql) as the price list and BOM read them: sold, bought, stocked, open ('O').
UPDATE t_item_master SET SalesItem = 'Y', PurItem = 'Y', Stockable = 'Y', Status = 'O' WHERE ItemId IN ('5001', '5002', '5003') AND Status IS NULL;
-- Generic files the client copies into its template folder (Current.GetGenericFilePath, common/getGenericFile):
-- the validation and condition rules (empty until a rule is saved from the dialogs) and the tax list of the
-- tax group screen (Tax_Code, Tax_Name, Global_Local, Status, Country_Code).
INSERT IGNORE INTO t_srv_xml_file (Type, FileName, Content) VALUES
  ('Generic', 'Val.xml', '<NewDataSet />'),
  ('Generic', 'Cond.xml', '<NewDataSet />'),
  ('Generic', 'TaxMaster.xml', '<NewDataSet><Tax><Tax_Code>CGST</Tax_Code><Tax_Name>Central GST</Tax_Name><Global_Local>L</Global_Local><Status>A</Status><Country_Code>IN</Country_Code></Tax><Tax><Tax_Code>SGST</Tax_Code><Tax_Name>State GST</Tax_Name><Global_Local>L</Global_Local><Status>A</Status><Country_Code>IN</Country_Code></Tax><Tax><Tax_Code>IGST</Tax_Code><Tax_Name>Integrated GST</Tax_Name><Global_Local>L</Global_Local><Status>A</Status><Country_Code>IN</Country_Code></Tax></NewDataSet>');
-- The employee card (EntityView/EmployeeView): the employee columns it shows and the family rows.
ALTER TABLE t_employee_master ADD COLUMN IF NOT EXISTS BankName varchar(100) NULL, ADD COLUMN IF NOT EXISTS FatherName varchar(100) NULL,
  ADD COLUMN IF NOT EXISTS MotherName varchar(100) NULL, ADD COLUMN IF NOT EXISTS ReferredBy varchar(100) NULL,
  ADD COLUMN IF NOT EXISTS EmployeeType varchar(20) NULL, ADD COLUMN IF NOT EXISTS Category varchar(20) NULL,
  ADD COLUMN IF NOT EXISTS ReferredType varchar(20) NULL, ADD COLUMN IF NOT EXISTS Nationality varchar(50) NULL,
  ADD COLUMN IF NOT EXISTS BirthDate datetime NULL, ADD COLUMN IF NOT EXISTS Remarks varchar(500) NULL,
  ADD COLUMN IF NOT EXISTS Description varchar(500) NULL, ADD COLUMN IF NOT EXISTS MaritalStatus varchar(20) NULL,
  ADD COLUMN IF NOT EXISTS LeavingDate datetime NULL, ADD COLUMN IF NOT EXISTS PFAccNo varchar(50) NULL,
  ADD COLUMN IF NOT EXISTS EsiNo varchar(50) NULL, ADD COLUMN IF NOT EXISTS EsiDespName varchar(100) NULL,
  ADD COLUMN IF NOT EXISTS BankAccNo varchar(50) NULL;
CREATE TABLE IF NOT EXISTS t_employee_family_detail (
  EmployeeId varchar(20) NOT NULL,
  SeqNo int NOT NULL,
  RelationType varchar(20) NULL,
  RelationName varchar(100) NULL,
  BirthDate datetime NULL,
  Gender varchar(20) NULL,
  Education varchar(100) NULL,
  Occupation varchar(100) NULL,
  MarriageDate datetime NULL,
  Nationality varchar(50) NULL,
  Remarks varchar(500) NULL,
  PRIMARY KEY (EmployeeId, SeqNo)
);
