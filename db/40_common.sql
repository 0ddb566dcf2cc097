-- iReckoner, outside Masters: the tables of the master upload (Common/CSVUploding, Entity.xml:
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
  (901, 'sales1', 'Field Salesman', 'SO', '7', 'M', '00000001', 'Y', '1', NOW());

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
-- The Tax Group entry's other editors (its save takes the table's columns by the editors' names).
ALTER TABLE t_tax_group_header ADD COLUMN IF NOT EXISTS TaxGroupName varchar(100) NULL, ADD COLUMN IF NOT EXISTS Remarks varchar(500) NULL, ADD COLUMN IF NOT EXISTS SecondaryAccountId varchar(20) NULL,
  ADD COLUMN IF NOT EXISTS TaxApplicability varchar(10) NULL, ADD COLUMN IF NOT EXISTS CreatedBy varchar(20) NULL, ADD COLUMN IF NOT EXISTS CreatedDate datetime NULL DEFAULT current_timestamp,
  ADD COLUMN IF NOT EXISTS ModifyBy varchar(20) NULL, ADD COLUMN IF NOT EXISTS ModifyDate datetime NULL;
ALTER TABLE t_item_master ADD COLUMN IF NOT EXISTS Category varchar(20) NULL, ADD COLUMN IF NOT EXISTS Source varchar(20) NULL, ADD COLUMN IF NOT EXISTS Purpose varchar(20) NULL, ADD COLUMN IF NOT EXISTS Status varchar(20) NULL, ADD COLUMN IF NOT EXISTS DefaultSupp varchar(20) NULL, ADD COLUMN IF NOT EXISTS SalesAccount varchar(20) NULL, ADD COLUMN IF NOT EXISTS SalesTaxGroupId varchar(20) NULL, ADD COLUMN IF NOT EXISTS PurAccount varchar(20) NULL, ADD COLUMN IF NOT EXISTS StkAccount varchar(20) NULL, ADD COLUMN IF NOT EXISTS VarrienceAccount varchar(20) NULL, ADD COLUMN IF NOT EXISTS ConsAccount varchar(20) NULL, ADD COLUMN IF NOT EXISTS TestPlan varchar(20) NULL;
-- The documents' seed items (30_documents.sql) as the price list and BOM read them: sold, bought, stocked, open ('O'),
-- finished (item_type 9, which the BOM offers as a component; 30_documents.sql gives it).
UPDATE t_item_master SET SalesItem = 'Y', PurItem = 'Y', Stockable = 'Y', Status = 'O' WHERE ItemId IN ('5001', '5002', '5003') AND Status IS NULL;
-- Their unit (StockUom 'Nos') in the UOM list, as the sales and purchase unit the item screen asks of a sales item
-- (the screen keeps a unit by its name), and a box of 10 of them, whose secondary unit and factor the item screen
-- fills in when the box is picked as the stock unit.
INSERT IGNORE INTO t_uom_defn (UomId, UomName, ShortName, UomSymbol, SecondaryUOM, ConvFactor, Active, CompanyId, CreatedDate) VALUES
  ('Nos', 'Nos', 'Nos', 'Nos', null, null, 'Y', '00000001', now()), ('Box', 'Box', 'Box', 'Box', 'Nos', 10, 'Y', '00000001', now());
UPDATE t_item_master SET SalesUom = 'Nos', PurUom = 'Nos' WHERE ItemId IN ('5001', '5002', '5003') AND SalesUom IS NULL;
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
  ADD COLUMN IF NOT EXISTS BankAccNo varchar(50) NULL,
  -- the entry's lookups (Grade, unit, cost centre, control and expense accounts), read back on Modify.
  ADD COLUMN IF NOT EXISTS Grade varchar(20) NULL, ADD COLUMN IF NOT EXISTS UnitIdEmployee varchar(20) NULL,
  ADD COLUMN IF NOT EXISTS CostCentre varchar(20) NULL, ADD COLUMN IF NOT EXISTS AccountIdControl varchar(20) NULL,
  ADD COLUMN IF NOT EXISTS AccountIdExpense varchar(20) NULL;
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
-- The documents kept for a family member (SeqNo): the family grid's Remove Row refuses a member who has some.
CREATE TABLE IF NOT EXISTS t_employee_doc_detail (
  EmployeeId varchar(20) NOT NULL,
  SeqNo int NOT NULL,
  StepNo int NOT NULL,
  RelationType varchar(20) NULL,
  RelationName varchar(100) NULL,
  FileName varchar(200) NULL,
  FileType varchar(20) NULL,
  PRIMARY KEY (EmployeeId, SeqNo, StepNo)
);
-- API sync (Common/ApiUpdate, menu 1_4_55): what the outside system offers, served by
-- common[1]/apiitemhit, apifront, apihit, Apisaleinvoice, ApisaleDetailinvoice, ApisaleReturn and
-- Apipurnvoice (stubs/Server/CommonServer.cs) under the names of the program's tables. The sync runs
-- only for its own clients (ApiUpdate's client-id check): client 92000089 signs in to the same database.
CREATE TABLE IF NOT EXISTS t_api_item_master (
  ItemId varchar(20) NOT NULL, ItemRefId varchar(30) NULL, ItemName varchar(150) NOT NULL, ShortName varchar(50) NULL,
  Description varchar(200) NULL, PackWeight decimal(18,3) NULL, SalesUom varchar(20) NULL, PurUom varchar(20) NULL,
  StockUom varchar(20) NULL, HsnCode varchar(20) NULL, Type varchar(20) NULL, Source varchar(20) NULL, Category varchar(20) NULL,
  StdRate decimal(18,2) NULL, SalesPrice decimal(18,2) NULL, Status varchar(20) NULL, Active char(1) NULL,
  CompanyId varchar(20) NULL, CreatedBy varchar(20) NULL, CreatedDate datetime NULL,
  PRIMARY KEY (ItemId)
);
CREATE TABLE IF NOT EXISTS t_api_party_master (
  PartyId varchar(20) NOT NULL, PartyRefId varchar(30) NULL, PartyName varchar(150) NOT NULL, PartyType varchar(2) NOT NULL,
  PerAdd1 varchar(200) NULL, PerAdd2 varchar(200) NULL, PerCity varchar(50) NULL, PerState varchar(50) NULL,
  PerCountryId varchar(20) NULL, PerTelephone varchar(30) NULL, PerEmail varchar(100) NULL, MobileNo varchar(30) NULL,
  TinNo varchar(30) NULL, ContactPerson varchar(100) NULL, CurrencyId varchar(20) NULL, AccountId varchar(20) NULL,
  Remarks varchar(200) NULL, Status varchar(10) NULL, Active char(1) NULL, CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL, CreatedDate datetime NULL,
  PRIMARY KEY (PartyId)
);
-- Documents: Entity is the sync's entity (Sales Invoice, Sales Return, Purchase Invoice); a detail
-- row's DocNo is its header's DocSlNo (ApiUpdate swaps in the header's DocNo).
CREATE TABLE IF NOT EXISTS t_api_doc_header (
  Entity varchar(30) NOT NULL, DocNo bigint NOT NULL, DocSlNo varchar(30) NOT NULL, UnitId varchar(8) NULL, DocId varchar(8) NULL,
  DocType varchar(4) NULL, DocDate datetime NULL, CustRefDate datetime NULL, BillDate datetime NULL, DocRemarks varchar(200) NULL,
  Status varchar(2) NULL, PartyId varchar(20) NULL, WarehouseId varchar(20) NULL, CurrencyId varchar(20) NULL,
  CurrencyRate decimal(18,4) NULL, HeadAttr1 varchar(100) NULL, HeadAttr40 varchar(100) NULL, CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  PRIMARY KEY (Entity, DocNo)
);
CREATE TABLE IF NOT EXISTS t_api_doc_detail (
  Entity varchar(30) NOT NULL, DocNo varchar(30) NOT NULL, ItemSeqNo int NOT NULL, DocSlNo varchar(30) NULL, UnitId varchar(8) NULL,
  DocId varchar(8) NULL, DocType varchar(4) NULL, ItemId varchar(20) NULL, ItemName varchar(150) NULL, ItemUOM varchar(20) NULL,
  ItemQty decimal(18,3) NULL, ItemRejectedQty decimal(18,3) NULL, UnitPrice decimal(18,2) NULL, DiscountPercent decimal(9,2) NULL,
  TaxCd varchar(20) NULL, TaxValue decimal(9,2) NULL, NetRate decimal(18,2) NULL, TaxAmount decimal(18,2) NULL,
  CalculatedAmount decimal(18,2) NULL, VoucherAmount decimal(18,2) NULL, VoucherTaxAmount decimal(18,2) NULL, CreatedBy varchar(20) NULL,
  PRIMARY KEY (Entity, DocNo, ItemSeqNo)
);
INSERT IGNORE INTO t_api_item_master (ItemId, ItemRefId, ItemName, ShortName, Description, PackWeight, SalesUom, PurUom, StockUom, HsnCode, Type, Source, Category, StdRate, SalesPrice, Status, Active, CompanyId, CreatedBy, CreatedDate) VALUES
  ('API0001', 'K-1001', 'Hex Bolt M10', 'BOLT10', 'Zinc plated hex bolt', 0.020, 'NOS', 'NOS', 'NOS', '7318', 'I', 'P', 'RM', 6, 9, 'O', 'Y', '00000001', '1', NOW()),
  ('API0002', 'K-1002', 'Spring Washer 10', 'SW10', 'Spring washer 10 mm', 0.005, 'NOS', 'NOS', 'NOS', '7318', 'I', 'P', 'RM', 1, 2, 'O', 'Y', '00000001', '1', NOW());
INSERT IGNORE INTO t_api_party_master (PartyId, PartyRefId, PartyName, PartyType, PerAdd1, PerAdd2, PerCity, PerState, PerCountryId, PerTelephone, PerEmail, MobileNo, TinNo, ContactPerson, CurrencyId, AccountId, Remarks, Status, Active, CompanyId, CreatedBy, CreatedDate) VALUES
  ('APIC0001', 'KC-01', 'Kiran Stores', '1', 'Market Yard', 'Gate 2', 'Pune', 'Maharashtra', '00000001', '020-2400100', 'kiran@localhost', '9800000001', '27AAAPK0001A1Z1', 'Kiran', '1', '', '', 'A', 'Y', '00000001', '1', NOW()),
  ('APIS0001', 'KS-01', 'Deccan Fasteners', '2', 'MIDC Bhosari', 'Plot 7', 'Pune', 'Maharashtra', '00000001', '020-2700200', 'deccan@localhost', '9800000002', '27AAAPD0002B1Z2', 'Mehta', '1', '', '', 'A', 'Y', '00000001', '1', NOW());
INSERT IGNORE INTO t_api_doc_header (Entity, DocNo, DocSlNo, UnitId, DocId, DocType, DocDate, CustRefDate, BillDate, DocRemarks, Status, PartyId, WarehouseId, CurrencyId, CurrencyRate, HeadAttr1, HeadAttr40, CreatedBy, CreatedDate) VALUES
  ('Sales Invoice', 9100001, 'KSI-0001', '00000001', '30000027', '0000', CURDATE(), CURDATE(), CURDATE(), 'From API', '1', '3001', '1', '1', 1, 'Cash', '118', '1', NOW()),
  ('Sales Return', 9200001, 'KSR-0001', '00000001', '30000027', '0000', CURDATE(), CURDATE(), CURDATE(), 'From API', '1', '3001', '1', '1', 1, 'Cash', '59', '1', NOW()),
  ('Purchase Invoice', 9300001, 'KPI-0001', '00000001', '30000027', '0000', CURDATE(), CURDATE(), CURDATE(), 'From API', '1', '3001', '1', '1', 1, 'Credit', '236', '1', NOW());
INSERT IGNORE INTO t_api_doc_detail (Entity, DocNo, ItemSeqNo, DocSlNo, UnitId, DocId, DocType, ItemId, ItemName, ItemUOM, ItemQty, ItemRejectedQty, UnitPrice, DiscountPercent, TaxCd, TaxValue, NetRate, TaxAmount, CalculatedAmount, VoucherAmount, VoucherTaxAmount, CreatedBy) VALUES
  ('Sales Invoice', 'KSI-0001', 1, 'KSI-0001', '00000001', '30000027', '0000', '5001', 'Steel Bolt M8', 'NOS', 10, 0, 10, 0, 'GST18', 18, 10, 18, 118, 100, 18, '1');
INSERT IGNORE INTO t_client (ClientId, AuthClientId, ClientName, ProfileId, DbName, Active) VALUES
  ('92000089', '00000089', 'API Sync Client', '92000089_Live', 'ireckoner', 'Y');
INSERT IGNORE INTO t_client_module (ClientId, AppId, ModuleId, ModuleName) VALUES ('92000089', 5, '1', 'Masters');
INSERT IGNORE INTO t_app_users (client_id, app_user_id, app_id, app_user_pwd, password, user_name, email_id, mac_id, PwdExpire, Active) VALUES
  ('00000089', 'admin', 5, 'Admin@123', 'Admin@123', 'Administrator', 'admin@localhost', null, null, 'Y');
-- Payroll reports (module 6): the employee update process report, whose configuration names its
-- helper (ShowInternalReport.DocHelperClass: DocHelperEmplMastrUpdation).
INSERT IGNORE INTO t_menu (MenuId, ParentId, Name, DocId, Target, SeqNo) VALUES
  ('6_2', '6', 'Payroll Reports', null, null, 2),
  ('6_2_1', '6_2', 'Employee Update', null, null, 1);
INSERT IGNORE INTO t_menu_role (MenuId, RoleId, Access) VALUES ('6_2', 'SA', 'Y'), ('6_2_1', 'SA', 'Y');
INSERT IGNORE INTO t_srv_report (ReportId, Name, Type, Config) VALUES
  ('6_2_1', 'Employee Update', 'PROCESS', '{"HiddenColumns":"","GroupBy":"","Total":"","ShowDateFilter":false,"DocHelper":"DocHelperEmplMastrUpdation"}');
INSERT IGNORE INTO t_srv_report_query (ReportId, QrySeq, Name, Query) VALUES
  ('6_2_1', 1, 'Employees', 'select EmployeeId, EmployeeRefId, concat(EmployeeFirstName, '' '', EmployeeLastName) EmployeeName, Designation, Department, Location, JoiningDate from t_employee_master where Active = ''Y'' order by EmployeeId');

-- Payroll reports 6_2_2..6_2_4: process reports whose configuration names their helper. ProcessReportForm hands the
-- helper the report's dates and filters: the Nth filter is EntityValueN (the unit of the leave adjustment), a filter
-- whose Id names a DocumentValue field fills it (the payment's voucher type GenDocValue1 and bank GenDocValue2).
INSERT IGNORE INTO t_menu (MenuId, ParentId, Name, DocId, Target, SeqNo) VALUES
  ('6_2_2', '6_2', 'Salary Payment', null, null, 2),
  ('6_2_3', '6_2', 'Attendance Sheet', null, null, 3),
  ('6_2_4', '6_2', 'Leave Adjustment', null, null, 4);
INSERT IGNORE INTO t_menu_role (MenuId, RoleId, Access) VALUES ('6_2_2', 'SA', 'Y'), ('6_2_3', 'SA', 'Y'), ('6_2_4', 'SA', 'Y');
INSERT IGNORE INTO t_srv_report (ReportId, Name, Type, Config) VALUES
  ('6_2_2', 'Salary Payment', 'PROCESS', '{"HiddenColumns":"","GroupBy":"","Total":"","ShowDateFilter":false,"DocHelper":"DocHelperSalaryPaymentProcess","GenerationDocId":"30000003"}'),
  ('6_2_3', 'Attendance Sheet', 'PROCESS', '{"HiddenColumns":"","GroupBy":"","Total":"","ShowDateFilter":true,"DocHelper":"AttendanceSheet"}'),
  ('6_2_4', 'Leave Adjustment', 'PROCESS', '{"HiddenColumns":"","GroupBy":"","Total":"","ShowDateFilter":true,"DocHelper":"docLeaveAdjust"}');
INSERT IGNORE INTO t_srv_report_query (ReportId, QrySeq, Name, Query) VALUES
  ('6_2_2', 1, 'Salary Dues', 'select ''N'' GenVch, h.DocSlNo `Ref Doc No`, date_format(h.DocDate, ''%d-%m-%Y'') `Date`, concat(e.EmployeeFirstName, '' '', e.EmployeeLastName) Employee, ''2201'' acc_acc_no, cast(e.EmployeeId as char) ctrl_subledger_cd, ifnull(a.CompntId001, 0) + ifnull(a.CompntId002, 0) + ifnull(a.CompntId051, 0) + ifnull(a.CompntId052, 0) PendingAmount, 0.0 AdjustAmount from t_doc_sal_amount_trans a join t_doc_header h on h.DocId = a.DocId and h.DocType = a.DocType and h.DocNo = a.DocNo join t_employee_master e on e.EmployeeId = a.EmployeeId where a.DocId = ''30000083'' and h.Status <> ''2'' order by h.DocNo, a.SeqNo'),
  ('6_2_3', 1, 'Attendance', 'select cast(e.EmployeeId as char) `Emp Id`, e.EmployeeRefId `Employee RefId`, concat(e.EmployeeFirstName, '' '', e.EmployeeLastName) EmployeeName, max(case when day(a.DocStartDate) = 1 then ''PP'' else '''' end) `1`, max(case when day(a.DocStartDate) = 2 then ''PP'' else '''' end) `2`, max(case when day(a.DocStartDate) = 3 then ''PP'' else '''' end) `3`, max(case when day(a.DocStartDate) = 4 then ''PP'' else '''' end) `4`, max(case when day(a.DocStartDate) = 5 then ''PP'' else '''' end) `5`, max(case when day(a.DocStartDate) = 6 then ''PP'' else '''' end) `6`, max(case when day(a.DocStartDate) = 7 then ''PP'' else '''' end) `7`, max(case when day(a.DocStartDate) = 8 then ''PP'' else '''' end) `8`, max(case when day(a.DocStartDate) = 9 then ''PP'' else '''' end) `9`, max(case when day(a.DocStartDate) = 10 then ''PP'' else '''' end) `10`, max(case when day(a.DocStartDate) = 11 then ''PP'' else '''' end) `11`, max(case when day(a.DocStartDate) = 12 then ''PP'' else '''' end) `12`, max(case when day(a.DocStartDate) = 13 then ''PP'' else '''' end) `13`, max(case when day(a.DocStartDate) = 14 then ''PP'' else '''' end) `14`, max(case when day(a.DocStartDate) = 15 then ''PP'' else '''' end) `15`, max(case when day(a.DocStartDate) = 16 then ''PP'' else '''' end) `16`, max(case when day(a.DocStartDate) = 17 then ''PP'' else '''' end) `17`, max(case when day(a.DocStartDate) = 18 then ''PP'' else '''' end) `18`, max(case when day(a.DocStartDate) = 19 then ''PP'' else '''' end) `19`, max(case when day(a.DocStartDate) = 20 then ''PP'' else '''' end) `20`, max(case when day(a.DocStartDate) = 21 then ''PP'' else '''' end) `21`, max(case when day(a.DocStartDate) = 22 then ''PP'' else '''' end) `22`, max(case when day(a.DocStartDate) = 23 then ''PP'' else '''' end) `23`, max(case when day(a.DocStartDate) = 24 then ''PP'' else '''' end) `24`, max(case when day(a.DocStartDate) = 25 then ''PP'' else '''' end) `25`, max(case when day(a.DocStartDate) = 26 then ''PP'' else '''' end) `26`, max(case when day(a.DocStartDate) = 27 then ''PP'' else '''' end) `27`, max(case when day(a.DocStartDate) = 28 then ''PP'' else '''' end) `28`, max(case when day(a.DocStartDate) = 29 then ''PP'' else '''' end) `29`, max(case when day(a.DocStartDate) = 30 then ''PP'' else '''' end) `30`, max(case when day(a.DocStartDate) = 31 then ''PP'' else '''' end) `31`, 0 `Total PP`, 0 `Total OD`, 0 `Total LEV`, 0 `Total LWP`, 0 `Total AA`, 0 `Total OFD`, 0 `Total Lt. Min`, 0 `Total Lt. Hrs` from t_employee_master e left join t_hrm_detail a on a.EmpId = e.EmployeeId and a.DocId = ''30000081'' and a.DocStartDate between :start_date and :end_date where e.Active = ''Y'' group by e.EmployeeId, e.EmployeeRefId, e.EmployeeFirstName, e.EmployeeLastName order by e.EmployeeId'),
  ('6_2_4', 1, 'Leave Balance', 'select ''N'' Generate, cast(e.EmployeeId as char) EmployeeId, concat(e.EmployeeFirstName, '' '', e.EmployeeLastName) EmployeeName, l.LeaveId LeaveID, l.LeaveName, l.MaxLimit AccumulatedLeaves, 0 LeaveTakenBefFinYear, 0 AccumulatedBefStartDate, 0 TakenBeforestartdate, 0 LeaveAccured, -ifnull(sum(d.DocPeriod), 0) leaveavailed, l.MaxLimit - ifnull(sum(d.DocPeriod), 0) Custom_col4, 0 EnCashLeave, date(:end_date) EnCashmentDate from t_employee_master e join t_leave_master l on l.LeaveId = ''00000002'' left join t_hrm_detail d on d.EmpId = e.EmployeeId and d.DocId = ''30000082'' and d.DocNature = l.LeaveId and d.UnitId in (:entity1) where e.Active = ''Y'' group by e.EmployeeId, e.EmployeeFirstName, e.EmployeeLastName, l.LeaveId, l.LeaveName, l.MaxLimit order by e.EmployeeId');
INSERT IGNORE INTO t_srv_filter (FilterId, Name, IsMultiSelect, IsTreeList, Dependent, DependUponSeqNo, PreQry, Qry) VALUES
  ('GenDocValue1', 'Voucher Type', 'N', 'N', 'N', 0, '', 'select DocType val, DocDesc name, ''00000000'' p_val from t_doc_defn where DocId = ''30000003'''),
  ('GenDocValue2', 'Bank Account', 'N', 'N', 'N', 0, '', 'select AccountId val, AccountName name, ''00000000'' p_val from t_account_master where AccountName like ''%Bank%'''),
  ('UNIT', 'Unit', 'N', 'N', 'N', 0, '', 'select UnitId val, UnitName name, ''00000000'' p_val from t_unit_master');
INSERT IGNORE INTO t_srv_report_filter (ReportId, SeqNo, FilterId) VALUES
  ('6_2_2', 1, 'GenDocValue1'), ('6_2_2', 2, 'GenDocValue2'), ('6_2_4', 1, 'UNIT');
INSERT IGNORE INTO t_account_master (AccountId, AccountName) VALUES ('2201', 'Salary Payable');
-- The salary payment voucher (DocHelperCollectionProcess: document/sumbitvoucher, Action Generate) as a payment voucher header, numbered as the server numbers a new document (DataServer.NewDocNumbers).
INSERT IGNORE INTO t_srv_doc_query (Endpoint, DocId, SeqNo, TableName, Query) VALUES
  ('sumbitvoucher', '30000003', 1, null, 'insert into t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, TotalAmount, DocRemarks, Status, CreatedBy, CreatedDate)
     select @UnitId, @DocId, @DocType, (select ifnull(max(DocNo), 0) + 1 from t_doc_header), ifnull(max(cast(DocSlNo as unsigned)), 0) + 1, @DocDate, @Amount, ''Payment made for Salary'', ''1'', @UserId, now()
     from t_doc_header where DocId = @DocId and DocType = @DocType and DocSlNo regexp ''^[0-9]+$'' having @Action = ''Generate''');
-- Leave documents' authorisation (docLeaveAdjust: status 3 when the unit's leave encashment needs one), and a leave in
-- November 2026 that the attendance sheet marks.
CREATE TABLE IF NOT EXISTS t_sa_doc_auth_defn (
  sda_unit_id varchar(8) NOT NULL, sda_doc_id varchar(8) NOT NULL, sda_doc_typ varchar(4) NOT NULL, sda_auth_levels int NULL,
  PRIMARY KEY (sda_unit_id, sda_doc_id, sda_doc_typ)
);
INSERT IGNORE INTO t_doc_header (UnitId, DocId, DocType, DocNo, DocSlNo, DocDate, Status, CreatedBy, CreatedDate) VALUES
  ('00000001', '30000082', '0000', 940001, '940001', '2026-11-09', '1', '1', '2026-11-09');
INSERT IGNORE INTO t_hrm_detail (UnitId, DocId, DocType, DocNo, SeqNo, EmpId, DocNature, DocStartDate, DocPeriod, SeqStatus, Purpose) VALUES
  ('00000001', '30000082', '0000', 940001, 1, 1001, '00000001', '2026-11-09', 2, '1', 'Family function');

-- Menu ids the menu pane opens that had no row: the account group, payment term, period and event
-- screens it also opens under these ids, and the salary processing report (30003028: its own helper,
-- iReckonerReportSql): each employee's attendance of the period, ticked (Gen) to process salary
-- document 30000083 with the present days.
INSERT IGNORE INTO t_menu (MenuId, ParentId, Name, DocId, Target, SeqNo) VALUES
  ('1_4_20', '1_4', 'Account Group', null, null, 30),
  ('30000034', '1_4', 'Period Master', null, null, 31),
  ('1_6_244', '1_6', 'Payment Term', null, null, 3),
  ('30000035', '1_8', 'Event Definition', null, null, 10),
  ('30003028', '6_2', 'Salary Processing', null, null, 5);
INSERT IGNORE INTO t_menu_role (MenuId, RoleId, Access) VALUES
  ('1_4_20', 'SA', 'Y'), ('30000034', 'SA', 'Y'), ('1_6_244', 'SA', 'Y'), ('30000035', 'SA', 'Y'), ('30003028', 'SA', 'Y');
INSERT IGNORE INTO t_srv_report (ReportId, Name, Type, Config) VALUES
  ('30003028', 'Salary Processing', 'PROCESS', '{"HiddenColumns":"","GroupBy":"","Total":"","ShowDateFilter":true,"GenerationDocId":"30000083"}');
INSERT IGNORE INTO t_srv_report_query (ReportId, QrySeq, Name, Query) VALUES
  ('30003028', 1, 'Attendance', 'select ''N'' Gen, cast(e.EmployeeId as char) EmpId, concat(e.EmployeeFirstName, '' '', e.EmployeeLastName) EmployeeName,
    (select max(s.DocNo) from t_doc_sal_day_trans s where s.EmployeeId = e.EmployeeId and s.DocId = ''30000083'' and s.SalaryPeriod = :end_date) DocNo,
    count(a.EmpId) PayableDays, 0.0 SalaryDays, max(case when day(a.DocStartDate) = 1 then ''PP'' else '''' end) `1`, max(case when day(a.DocStartDate) = 2 then ''PP'' else '''' end) `2`, max(case when day(a.DocStartDate) = 3 then ''PP'' else '''' end) `3`, max(case when day(a.DocStartDate) = 4 then ''PP'' else '''' end) `4`, max(case when day(a.DocStartDate) = 5 then ''PP'' else '''' end) `5`, max(case when day(a.DocStartDate) = 6 then ''PP'' else '''' end) `6`, max(case when day(a.DocStartDate) = 7 then ''PP'' else '''' end) `7`, max(case when day(a.DocStartDate) = 8 then ''PP'' else '''' end) `8`, max(case when day(a.DocStartDate) = 9 then ''PP'' else '''' end) `9`, max(case when day(a.DocStartDate) = 10 then ''PP'' else '''' end) `10`, max(case when day(a.DocStartDate) = 11 then ''PP'' else '''' end) `11`, max(case when day(a.DocStartDate) = 12 then ''PP'' else '''' end) `12`, max(case when day(a.DocStartDate) = 13 then ''PP'' else '''' end) `13`, max(case when day(a.DocStartDate) = 14 then ''PP'' else '''' end) `14`, max(case when day(a.DocStartDate) = 15 then ''PP'' else '''' end) `15`, max(case when day(a.DocStartDate) = 16 then ''PP'' else '''' end) `16`, max(case when day(a.DocStartDate) = 17 then ''PP'' else '''' end) `17`, max(case when day(a.DocStartDate) = 18 then ''PP'' else '''' end) `18`, max(case when day(a.DocStartDate) = 19 then ''PP'' else '''' end) `19`, max(case when day(a.DocStartDate) = 20 then ''PP'' else '''' end) `20`, max(case when day(a.DocStartDate) = 21 then ''PP'' else '''' end) `21`, max(case when day(a.DocStartDate) = 22 then ''PP'' else '''' end) `22`, max(case when day(a.DocStartDate) = 23 then ''PP'' else '''' end) `23`, max(case when day(a.DocStartDate) = 24 then ''PP'' else '''' end) `24`, max(case when day(a.DocStartDate) = 25 then ''PP'' else '''' end) `25`, max(case when day(a.DocStartDate) = 26 then ''PP'' else '''' end) `26`, max(case when day(a.DocStartDate) = 27 then ''PP'' else '''' end) `27`, max(case when day(a.DocStartDate) = 28 then ''PP'' else '''' end) `28`, max(case when day(a.DocStartDate) = 29 then ''PP'' else '''' end) `29`, max(case when day(a.DocStartDate) = 30 then ''PP'' else '''' end) `30`, max(case when day(a.DocStartDate) = 31 then ''PP'' else '''' end) `31`,
    count(a.EmpId) `Total PP`, 0 `Total AA`, 0 `Total Holiday`, 0 OffDays
    from t_employee_master e left join t_hrm_detail a on a.EmpId = e.EmployeeId and a.DocId = ''30000081'' and a.DocStartDate between :start_date and :end_date
    where e.Active = ''Y'' group by e.EmployeeId, e.EmployeeFirstName, e.EmployeeLastName order by e.EmployeeId');
