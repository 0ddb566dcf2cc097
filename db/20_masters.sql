-- Masters: the tables of the one-table master screens (iReckUscMasterEntry and its hosts).
-- One editor per column; the key column is filled by the server on a new record (master/saveMasterDefinitions),
-- the name column is required (NOT NULL) so an empty name is refused by iReckoner.Validation.

CREATE TABLE IF NOT EXISTS t_activity_master (
  ActivityId varchar(20) NOT NULL,
  ActivityName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (ActivityId)
);

CREATE TABLE IF NOT EXISTS t_attribute_defn (
  AttributeId varchar(20) NOT NULL,
  AttributeName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  AttributeCategory varchar(50) NULL,
  AttributeType varchar(10) NULL,
  ListValue char(1) NULL,
  EntitiyAttr1 varchar(50) NULL,
  EntitiyAttr2 varchar(50) NULL,
  DocId varchar(200) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (AttributeId)
);

CREATE TABLE IF NOT EXISTS t_cost_centre_master (
  CostCentreId varchar(20) NOT NULL,
  CostCentreName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL DEFAULT '00000001',
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (CostCentreId)
);

CREATE TABLE IF NOT EXISTS t_cost_head_master (
  CostHeadId varchar(20) NOT NULL,
  CostHeadName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (CostHeadId)
);

CREATE TABLE IF NOT EXISTS t_country_master (
  CountryId varchar(20) NOT NULL,
  CountryName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (CountryId)
);

CREATE TABLE IF NOT EXISTS t_currency_master (
  CurrencyId varchar(20) NOT NULL,
  CurrencyName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  CurrencySymbol varchar(10) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (CurrencyId)
);

CREATE TABLE IF NOT EXISTS t_designation_master (
  DesignationId varchar(20) NOT NULL,
  DesignationName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (DesignationId)
);

CREATE TABLE IF NOT EXISTS t_uom_defn (
  UomId varchar(20) NOT NULL,
  UomName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  UomSymbol varchar(20) NULL,
  SecondaryUOM varchar(20) NULL,
  ConvFactor decimal(18,4) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (UomId)
);

-- Party groups (Party_Group_Master): the columns the group entry's editors are named after.
CREATE TABLE IF NOT EXISTS t_party_group_defn (
  PartyGroupId varchar(20) NOT NULL,
  PartyGroupRefId varchar(50) NULL,
  PartyGroupName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  ParPartyGroupId varchar(20) NULL,
  PartyType varchar(2) NULL,
  Description varchar(500) NULL,
  Remarks varchar(500) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (PartyGroupId)
);

CREATE TABLE IF NOT EXISTS t_item_group_defn (
  ItemGroupId varchar(20) NOT NULL,
  ItemGroupName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  ParItemGroupId varchar(20) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (ItemGroupId)
);

CREATE TABLE IF NOT EXISTS t_leave_master (
  LeaveId varchar(20) NOT NULL,
  LeaveName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (LeaveId)
);

CREATE TABLE IF NOT EXISTS t_container_master (
  ContainerId varchar(20) NOT NULL,
  ContainerName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (ContainerId)
);

CREATE TABLE IF NOT EXISTS t_port_master (
  PortId varchar(20) NOT NULL,
  PortName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (PortId)
);

CREATE TABLE IF NOT EXISTS t_shipping_line_master (
  ShippingLineId varchar(20) NOT NULL,
  ShippingLineName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (ShippingLineId)
);

CREATE TABLE IF NOT EXISTS t_machine_master (
  MachineId varchar(20) NOT NULL,
  MachineName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (MachineId)
);

CREATE TABLE IF NOT EXISTS t_notification_master (
  NotificationId varchar(20) NOT NULL,
  NotificationName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (NotificationId)
);

CREATE TABLE IF NOT EXISTS t_term_defn (
  TermId varchar(20) NOT NULL,
  TermName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  CreditDays int NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (TermId)
);

CREATE TABLE IF NOT EXISTS t_sal_compnt_master (
  CompntId varchar(20) NOT NULL,
  CompntName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  CompntNature varchar(10) NULL,
  CompntType varchar(10) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (CompntId)
);

CREATE TABLE IF NOT EXISTS t_shift_master (
  ShiftId varchar(20) NOT NULL,
  ShiftName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (ShiftId)
);

CREATE TABLE IF NOT EXISTS t_stage_defn (
  StageId varchar(20) NOT NULL,
  StageName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (StageId)
);

-- Named as the party view reads them: PartyView.cs joins TerritoryGroupId and shows TerritoryGroupName as
-- TerritoryName (so t_party_master holds no TerritoryName column of its own to shadow it).
CREATE TABLE IF NOT EXISTS t_territory_group_defn (
  TerritoryGroupId varchar(20) NOT NULL,
  TerritoryGroupName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (TerritoryGroupId)
);

CREATE TABLE IF NOT EXISTS t_test_defn (
  TestId varchar(20) NOT NULL COMMENT 'number',
  TestName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (TestId)
);

CREATE TABLE IF NOT EXISTS t_unit_master (
  UnitId varchar(20) NOT NULL,
  UnitName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (UnitId)
);

CREATE TABLE IF NOT EXISTS t_user_group_master (
  UserGroupId varchar(20) NOT NULL,
  UserGroupName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (UserGroupId)
);
-- The user master's User Group list reads this table (seed.sql, "User_all"): the admin's group 1.
INSERT INTO t_user_group_master (UserGroupId, UserGroupName, ShortName, CompanyId) VALUES ('1', 'Head Office', 'HO', '00000001');

CREATE TABLE IF NOT EXISTS t_account_link_defn (
  LinkId varchar(20) NOT NULL,
  LinkName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (LinkId)
);

CREATE TABLE IF NOT EXISTS t_company_master (
  CompanyId varchar(20) NOT NULL,
  CompanyName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (CompanyId)
);

CREATE TABLE IF NOT EXISTS t_warehouse_master (
  WarehouseId varchar(20) NOT NULL COMMENT 'number',
  WarehouseName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  ItemType varchar(20) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL DEFAULT '00000001',
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (WarehouseId)
);

CREATE TABLE IF NOT EXISTS t_event_master (
  EventId varchar(20) NOT NULL,
  EventName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  YearId varchar(20) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (EventId)
);

CREATE TABLE IF NOT EXISTS t_optentities_value_defn (
  EntityValueId varchar(20) NOT NULL,
  EntityValue varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  EntityId varchar(50) NULL,
  SeqNo int NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (EntityValueId)
);

CREATE TABLE IF NOT EXISTS t_carrier_master (
  CarrierId varchar(20) NOT NULL,
  CarrierName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (CarrierId)
);

CREATE TABLE IF NOT EXISTS t_planogram_master (
  PlanogramId varchar(20) NOT NULL,
  PlanogramName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (PlanogramId)
);

CREATE TABLE IF NOT EXISTS t_goal_master (
  GoalId varchar(20) NOT NULL,
  GoalName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (GoalId)
);

CREATE TABLE IF NOT EXISTS t_shipping_charge_master (
  ShippingChargeId varchar(20) NOT NULL,
  ShippingChargeName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (ShippingChargeId)
);

CREATE TABLE IF NOT EXISTS t_object_type_master (
  ObjectTypeId varchar(20) NOT NULL,
  ObjectTypeName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (ObjectTypeId)
);

CREATE TABLE IF NOT EXISTS t_price_list_entity_link (
  LinkId varchar(20) NOT NULL,
  LinkName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  PriceListId varchar(20) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (LinkId)
);

INSERT INTO t_warehouse_master (WarehouseId, WarehouseName, ShortName, ItemType, Active, CompanyId) VALUES
  ('1', 'Main Store', 'MAIN', '9', 'Y', '00000001');

-- ---------------------------------------------------------------- parties (customer 1, supplier 2, agent 3,
-- executive 4, transporter 5): one t_party_master row each, its columns named as the entry controls'
-- editors (Customer_Master, Supplier_Master, Agent_Master, Executive_Master, Transporter_Master,
-- Party_Master), plus the columns the master upload (40_common.sql) writes.
CREATE TABLE IF NOT EXISTS t_party_master (
  PartyId varchar(20) NOT NULL,
  PartyName varchar(150) NOT NULL DEFAULT '',
  PartyType varchar(20) NULL,
  PartyGroupId varchar(20) NULL,
  Status varchar(20) NULL,
  AccountId varchar(20) NULL,
  CurrencyId varchar(20) NULL,
  PartyCategory varchar(20) NULL,
  PmtTermsId varchar(20) NULL,
  TerritoryId varchar(20) NULL,
  TransporterId varchar(20) NULL,
  AgentId varchar(20) NULL,
  ExecutiveId varchar(20) NULL,
  PromoCode varchar(20) NULL,
  PerCountryId varchar(20) NULL,
  CurrentCountryId varchar(20) NULL,
  CorrCountryId varchar(20) NULL,
  PartyRefId varchar(200) NULL,
  ShortName varchar(200) NULL,
  ContactPerson varchar(200) NULL,
  Description varchar(200) NULL,
  MobileNo varchar(200) NULL,
  website varchar(200) NULL,
  Remarks varchar(200) NULL,
  IdentityNo varchar(200) NULL,
  RegistrationNo varchar(200) NULL,
  TaxNo varchar(200) NULL,
  TinNo varchar(200) NULL,
  VatNo varchar(200) NULL,
  ExportRefNo varchar(200) NULL,
  BankId varchar(200) NULL,
  BankBranchId varchar(200) NULL,
  BankAccNo varchar(200) NULL,
  YrsOfRelation varchar(200) NULL,
  PerAdd1 varchar(200) NULL,
  PerAdd2 varchar(200) NULL,
  PerCity varchar(200) NULL,
  PerState varchar(200) NULL,
  PerZip varchar(200) NULL,
  PerTelephone varchar(200) NULL,
  PerFax varchar(200) NULL,
  PerEmail varchar(200) NULL,
  PerTelex varchar(200) NULL,
  CurrentAdd1 varchar(200) NULL,
  CurrentAdd2 varchar(200) NULL,
  CurrentCity varchar(200) NULL,
  CurrentState varchar(200) NULL,
  CurrentZip varchar(200) NULL,
  CurrentTelephone varchar(200) NULL,
  CurrentFax varchar(200) NULL,
  CurrentEmail varchar(200) NULL,
  CurrentTelex varchar(200) NULL,
  CorrAdd1 varchar(200) NULL,
  CorrAdd2 varchar(200) NULL,
  CorrCity varchar(200) NULL,
  CorrState varchar(200) NULL,
  CorrZip varchar(200) NULL,
  CorrTelephone varchar(200) NULL,
  CorrFax varchar(200) NULL,
  CorrEmail varchar(200) NULL,
  CorrTelex varchar(200) NULL,
  REF1 varchar(200) NULL,
  REF2 varchar(200) NULL,
  REF3 varchar(200) NULL,
  REF4 varchar(200) NULL,
  REF5 varchar(200) NULL,
  REF6 varchar(200) NULL,
  REF7 varchar(200) NULL,
  REF8 varchar(200) NULL,
  REF9 varchar(200) NULL,
  REF10 varchar(200) NULL,
  CreditDays int NULL,
  CreditLimit decimal(18,2) NULL,
  Address1 varchar(200) NULL,
  City varchar(50) NULL,
  State varchar(50) NULL,
  Country varchar(50) NULL,
  PinCode varchar(20) NULL,
  Phone varchar(30) NULL,
  EmailId varchar(100) NULL,
  GSTNo varchar(30) NULL,
  PortalPassword varchar(100) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL DEFAULT '00000001',
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (PartyId)
);
-- The documents read these masters where CompanyId = '00000001': a new record takes it by default, and a re-save
-- from a screen that sends no CompanyId (or its empty box) keeps the stored one.
create trigger t_party_master_company before update on t_party_master for each row set new.CompanyId = coalesce(new.CompanyId, old.CompanyId);
create trigger t_warehouse_master_company before update on t_warehouse_master for each row set new.CompanyId = coalesce(new.CompanyId, old.CompanyId);
create trigger t_cost_centre_master_company before update on t_cost_centre_master for each row set new.CompanyId = coalesce(new.CompanyId, old.CompanyId);

-- Salary components of each employee (Employee_SalaryCompnt_Defn, DocEntry's Payroll).
CREATE TABLE IF NOT EXISTS t_employee_sal_compnt_link_defn (
  CompanyId varchar(20) NULL,
  EmployeeId varchar(20) NOT NULL,
  CompntId varchar(20) NOT NULL,
  CompntUom varchar(20) NULL,
  CompntUnit varchar(20) NULL,
  CompntValue decimal(18,2) NULL,
  MaxLimit decimal(18,2) NULL,
  PRIMARY KEY (EmployeeId, CompntId)
);

INSERT INTO t_code_master (CodeId, CodeValue, CodeName) VALUES
  ('party_type', '1', 'Customer'), ('party_type', '2', 'Supplier'), ('party_type', '3', 'Agent'),
  ('party_type', '4', 'Executive'), ('party_type', '5', 'Transporter'),
  ('status', 'A', 'Active'), ('status', 'B', 'Blocked'),
  -- The item's statuses, as the BOM (Status 'O') and the price list ('C') read them; the item view reads
  -- this list as the party view does, and the item's and the parties' lookups each offer their own statuses from it.
  ('status', 'O', 'Open'), ('status', 'C', 'Closed'),
  ('Customer_type', 'R', 'Retail'), ('Customer_type', 'W', 'Wholesale');

INSERT INTO t_country_master (CountryId, CountryName, ShortName, Active, CompanyId) VALUES ('1', 'India', 'IN', 'Y', '00000001');

-- ---------------------------------------------------------------- pre-queries of the masters (t_pre_query, QueryType 1 =
-- MASTER, DocId = entity): "GridData" is the browse grid and the rows the entry controls show (its first
-- column is the key the grid hands to SetPosition); "<Entity>_all" are the party entries' dropdown lists,
-- in the order PartyEntry names them (ID, Name; the State list comes from the generic State file).
INSERT INTO t_pre_query (QueryType, DocId, ControlName, Query) VALUES
  (1, 'Activity', 'GridData', 'select * from t_activity_master'),
  (1, 'Attribute', 'GridData', 'select * from t_attribute_defn'),
  (1, 'CostCentre', 'GridData', 'select * from t_cost_centre_master'),
  (1, 'CostHead', 'GridData', 'select * from t_cost_head_master'),
  (1, 'Country', 'GridData', 'select * from t_country_master'),
  (1, 'Currency', 'GridData', 'select * from t_currency_master'),
  (1, 'Designation', 'GridData', 'select * from t_designation_master'),
  (1, 'UOM', 'GridData', 'select * from t_uom_defn'),
  (1, 'ItemGroup', 'GridData', 'select * from t_item_group_defn'),
  (1, 'Leave', 'GridData', 'select * from t_leave_master'),
  (1, 'Container', 'GridData', 'select * from t_container_master'),
  (1, 'Port', 'GridData', 'select * from t_port_master'),
  (1, 'ShippingLine', 'GridData', 'select * from t_shipping_line_master'),
  (1, 'Machine', 'GridData', 'select * from t_machine_master'),
  (1, 'Notification', 'GridData', 'select * from t_notification_master'),
  (1, 'Term', 'GridData', 'select * from t_term_defn'),
  (1, 'Promocode', 'GridData', 'select * from t_promo_code'),
  (1, 'Compnt', 'GridData', 'select * from t_sal_compnt_master'),
  (1, 'Shift', 'GridData', 'select * from t_shift_master'),
  (1, 'Stage', 'GridData', 'select * from t_stage_defn'),
  (1, 'TerritoryGroup', 'GridData', 'select * from t_territory_group_defn'),
  (1, 'Test', 'GridData', 'select * from t_test_defn'),
  (1, 'Unit', 'GridData', 'select * from t_unit_master'),
  (1, 'UserGroup', 'GridData', 'select * from t_user_group_master'),
  (1, 'AccountLink', 'GridData', 'select * from t_account_link_defn'),
  (1, 'Company', 'GridData', 'select * from t_company_master'),
  (1, 'Warehouse', 'GridData', 'select * from t_warehouse_master'),
  (1, 'Event', 'GridData', 'select * from t_event_master'),
  (1, 'EntityValue', 'GridData', 'select * from t_optentities_value_defn'),
  (1, 'Carrier', 'GridData', 'select * from t_carrier_master'),
  (1, 'Planogram', 'GridData', 'select * from t_planogram_master'),
  (1, 'Goal', 'GridData', 'select * from t_goal_master'),
  (1, 'ShippingCharge', 'GridData', 'select * from t_shipping_charge_master'),
  (1, 'ObjectType', 'GridData', 'select * from t_object_type_master'),
  (1, 'PriceListEntity', 'GridData', 'select * from t_price_list_entity_link'),
  (1, 'Process', 'GridData', 'select * from t_process_type'),
  (1, 'Customer', 'GridData', 'select p.*, cu.UserName LoginName, mu.UserName ModifyLogin from t_party_master p left join t_user_master cu on cast(cu.UserId as char) = p.CreatedBy left join t_user_master mu on cast(mu.UserId as char) = p.ModifyBy where p.PartyType = ''1'''),
  (1, 'Supplier', 'GridData', 'select p.*, cu.UserName LoginName, mu.UserName ModifyLogin from t_party_master p left join t_user_master cu on cast(cu.UserId as char) = p.CreatedBy left join t_user_master mu on cast(mu.UserId as char) = p.ModifyBy where p.PartyType = ''2'''),
  (1, 'Agent', 'GridData', 'select p.*, cu.UserName LoginName, mu.UserName ModifyLogin from t_party_master p left join t_user_master cu on cast(cu.UserId as char) = p.CreatedBy left join t_user_master mu on cast(mu.UserId as char) = p.ModifyBy where p.PartyType = ''3'''),
  (1, 'Executive', 'GridData', 'select p.*, cu.UserName LoginName, mu.UserName ModifyLogin from t_party_master p left join t_user_master cu on cast(cu.UserId as char) = p.CreatedBy left join t_user_master mu on cast(mu.UserId as char) = p.ModifyBy where p.PartyType = ''4'''),
  (1, 'Transporter', 'GridData', 'select p.*, cu.UserName LoginName, mu.UserName ModifyLogin from t_party_master p left join t_user_master cu on cast(cu.UserId as char) = p.CreatedBy left join t_user_master mu on cast(mu.UserId as char) = p.ModifyBy where p.PartyType = ''5'''),
  (1, 'Party', 'GridData', 'select p.*, cu.UserName LoginName, mu.UserName ModifyLogin from t_party_master p left join t_user_master cu on cast(cu.UserId as char) = p.CreatedBy left join t_user_master mu on cast(mu.UserId as char) = p.ModifyBy'),
  (1, 'Customer', 'Customer_all', 'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''party_type'';select PartyGroupId ID, PartyGroupName Name from t_party_group_defn;select CodeValue ID, CodeName Name from t_code_master where CodeId = ''status'' and CodeValue in (''A'', ''B'');select CurrencyId ID, CurrencyName Name from t_currency_master;select AccountId ID, AccountName Name from t_account_master;select CodeValue ID, CodeName Name from t_code_master where CodeId = ''Customer_type'';select CountryId ID, CountryName Name from t_country_master;select TermId ID, TermName Name from t_term_defn;select TerritoryGroupId ID, TerritoryGroupName Name from t_territory_group_defn;select PartyId ID, PartyName Name from t_party_master where PartyType = ''5'';select PartyId ID, PartyName Name from t_party_master where PartyType = ''3'';select PartyId ID, PartyName Name from t_party_master where PartyType = ''4'';select PromoCodeId ID, PromoName Name from t_promo_code;'),
  (1, 'Supplier', 'Supplier_all', 'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''party_type'';select PartyGroupId ID, PartyGroupName Name from t_party_group_defn;select CodeValue ID, CodeName Name from t_code_master where CodeId = ''status'' and CodeValue in (''A'', ''B'');select CurrencyId ID, CurrencyName Name from t_currency_master;select AccountId ID, AccountName Name from t_account_master;select CodeValue ID, CodeName Name from t_code_master where CodeId = ''Customer_type'';select CountryId ID, CountryName Name from t_country_master;select TermId ID, TermName Name from t_term_defn;select TerritoryGroupId ID, TerritoryGroupName Name from t_territory_group_defn;select PartyId ID, PartyName Name from t_party_master where PartyType = ''5'';select PartyId ID, PartyName Name from t_party_master where PartyType = ''3'';select PartyId ID, PartyName Name from t_party_master where PartyType = ''4'';'),
  (1, 'Agent', 'Agent_all', 'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''party_type'';select PartyGroupId ID, PartyGroupName Name from t_party_group_defn;select CodeValue ID, CodeName Name from t_code_master where CodeId = ''status'' and CodeValue in (''A'', ''B'');select CurrencyId ID, CurrencyName Name from t_currency_master;select AccountId ID, AccountName Name from t_account_master;select CodeValue ID, CodeName Name from t_code_master where CodeId = ''Customer_type'';select CountryId ID, CountryName Name from t_country_master;select TermId ID, TermName Name from t_term_defn;select TerritoryGroupId ID, TerritoryGroupName Name from t_territory_group_defn;select PartyId ID, PartyName Name from t_party_master where PartyType = ''5'';select PartyId ID, PartyName Name from t_party_master where PartyType = ''3'';select PartyId ID, PartyName Name from t_party_master where PartyType = ''4'';'),
  (1, 'Executive', 'Executive_all', 'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''party_type'';select PartyGroupId ID, PartyGroupName Name from t_party_group_defn;select CodeValue ID, CodeName Name from t_code_master where CodeId = ''status'' and CodeValue in (''A'', ''B'');select CurrencyId ID, CurrencyName Name from t_currency_master;select AccountId ID, AccountName Name from t_account_master;select CodeValue ID, CodeName Name from t_code_master where CodeId = ''Customer_type'';select CountryId ID, CountryName Name from t_country_master;select TermId ID, TermName Name from t_term_defn;select TerritoryGroupId ID, TerritoryGroupName Name from t_territory_group_defn;select PartyId ID, PartyName Name from t_party_master where PartyType = ''5'';select PartyId ID, PartyName Name from t_party_master where PartyType = ''3'';select PartyId ID, PartyName Name from t_party_master where PartyType = ''4'';'),
  (1, 'Transporter', 'Transporter_all', 'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''party_type'';select PartyGroupId ID, PartyGroupName Name from t_party_group_defn;select CodeValue ID, CodeName Name from t_code_master where CodeId = ''status'' and CodeValue in (''A'', ''B'');select CurrencyId ID, CurrencyName Name from t_currency_master;select AccountId ID, AccountName Name from t_account_master;select CodeValue ID, CodeName Name from t_code_master where CodeId = ''Customer_type'';select CountryId ID, CountryName Name from t_country_master;select TermId ID, TermName Name from t_term_defn;select TerritoryGroupId ID, TerritoryGroupName Name from t_territory_group_defn;select PartyId ID, PartyName Name from t_party_master where PartyType = ''5'';select PartyId ID, PartyName Name from t_party_master where PartyType = ''3'';select PartyId ID, PartyName Name from t_party_master where PartyType = ''4'';'),
  (1, 'Party', 'Party_all', 'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''party_type'';select PartyGroupId ID, PartyGroupName Name from t_party_group_defn;select CodeValue ID, CodeName Name from t_code_master where CodeId = ''status'' and CodeValue in (''A'', ''B'');select CurrencyId ID, CurrencyName Name from t_currency_master;select AccountId ID, AccountName Name from t_account_master;select CodeValue ID, CodeName Name from t_code_master where CodeId = ''Customer_type'';select CountryId ID, CountryName Name from t_country_master;select TermId ID, TermName Name from t_term_defn;select TerritoryGroupId ID, TerritoryGroupName Name from t_territory_group_defn;select PartyId ID, PartyName Name from t_party_master where PartyType = ''5'';select PartyId ID, PartyName Name from t_party_master where PartyType = ''3'';select PartyId ID, PartyName Name from t_party_master where PartyType = ''4'';');

-- The browse grids of the masters whose tables other parts' files make (Item, Employee, User, Year, ...).
INSERT INTO t_pre_query (QueryType, DocId, ControlName, Query) VALUES
  (1, 'Account', 'GridData', 'select g.*, cu.UserName LoginName, mu.UserName ModifyLogin from t_account_master g left join t_user_master cu on cast(cu.UserId as char) = g.CreatedBy left join t_user_master mu on cast(mu.UserId as char) = g.ModifyBy'),
  (1, 'BOM', 'GridData', 'select distinct b.ItemId, i.ItemName, i.ProdBaseQty BaseQty, i.StockUom UOM from t_item_bom_defn b join t_item_master i on i.ItemId = b.ItemId'),
  (1, 'Doc', 'GridData', 'select * from t_doc_defn'),
  (1, 'Employee', 'GridData', 'select * from t_employee_master'),
  (1, 'Item', 'GridData', 'select g.*, cu.UserName LoginName, mu.UserName ModifyLogin from t_item_master g left join t_user_master cu on cast(cu.UserId as char) = g.CreatedBy left join t_user_master mu on cast(mu.UserId as char) = g.ModifyBy'),
  (1, 'PartyGroup', 'PartyType', 'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''party_type'''),
  (1, 'PartyGroup', 'ParPartyGroupId', 'select PartyGroupId ID, PartyGroupName Name, PartyType from t_party_group_defn'),
  (1, 'PartyGroup', 'GridData', 'select g.*, cu.UserName LoginName, mu.UserName ModifyLogin from t_party_group_defn g left join t_user_master cu on cast(cu.UserId as char) = g.CreatedBy left join t_user_master mu on cast(mu.UserId as char) = g.ModifyBy'),
  (1, 'Plan', 'GridData', 'select distinct PlanId, PlanName from t_TestPlan'),
  (1, 'PriceList', 'GridData', 'select g.*, cu.UserName LoginName, mu.UserName ModifyLogin from t_price_list_header g left join t_user_master cu on cast(cu.UserId as char) = g.CreatedBy left join t_user_master mu on cast(mu.UserId as char) = g.ModifyBy'),
  (1, 'TaxGroup', 'GridData', 'select t.*, cu.UserName LoginName, mu.UserName ModifyLogin from t_tax_group_header t left join t_user_master cu on cast(cu.UserId as char) = t.CreatedBy left join t_user_master mu on cast(mu.UserId as char) = t.ModifyBy'),
  (1, 'User', 'GridData', 'select g.*, cu.UserName LoginName, mu.UserName ModifyLogin from t_user_master g left join t_user_master cu on cast(cu.UserId as char) = g.CreatedBy left join t_user_master mu on cast(mu.UserId as char) = g.ModifyBy'),
  (1, 'Year', 'GridData', 'select g.*, cu.UserName LoginName, mu.UserName ModifyLogin from t_year_master g left join t_user_master cu on cast(cu.UserId as char) = g.CreatedBy left join t_user_master mu on cast(mu.UserId as char) = g.ModifyBy');

-- The Financial Year screen's year types (its YearType_TextChanged unlocks the off days for "Calender") and statuses.
INSERT INTO t_pre_query (QueryType, DocId, ControlName, Query) VALUES
  (1, 'Year', 'YearType', 'select ''Calender'' ID, ''Calender'' Name union all select ''Financial'', ''Financial'''),
  (1, 'Year', 'Status', 'select ''O'' ID, ''Open'' Name union all select ''C'', ''Close'''),
  -- Its off days (OffDaysPerWeek_SelectedIndexChanged locks the second one for "One"; YearType_TextChanged sets all
  -- three to 4 for a year that is not "Calender").
  (1, 'Year', 'OffDaysPerWeek', 'select ''One'' ID, ''One'' Name union all select ''Two'', ''Two'' union all select ''4'', ''None'''),
  (1, 'Year', 'FirstOffDay', 'select ''Sunday'' ID, ''Sunday'' Name union all select ''Saturday'', ''Saturday'' union all select ''Friday'', ''Friday'' union all select ''4'', ''None'''),
  (1, 'Year', 'SecondOffDay', 'select ''Saturday'' ID, ''Saturday'' Name union all select ''Sunday'', ''Sunday'' union all select ''Friday'', ''Friday'' union all select ''4'', ''None''');

-- The "..." pick-lists of the party entries' lookups (their EntityButtonClick: DocId the entry, ControlName the editor).
INSERT INTO t_pre_query (QueryType, DocId, ControlName, Query)
SELECT 1, d.DocId, q.ControlName, q.Query FROM (SELECT 'Customer' DocId UNION SELECT 'Agent' UNION SELECT 'Executive' UNION SELECT 'Transporter') d,
  (SELECT 'PartyGroupId' ControlName, 'select PartyGroupId ID, PartyGroupName Name, PartyType from t_party_group_defn' Query
   UNION SELECT 'CurrencyId', 'select CurrencyId ID, CurrencyName Name from t_currency_master'
   UNION SELECT 'AccountId', 'select AccountId ID, AccountName Name from t_account_master'
   UNION SELECT 'PmtTermsId', 'select TermId ID, TermName Name from t_term_defn'
   UNION SELECT concat(c, 'CountryId'), 'select CountryId ID, CountryName Name from t_country_master' FROM (SELECT 'Per' c UNION SELECT 'Corr' UNION SELECT 'Current') a) q;

-- The generic "State" file the party entries read (GetGenericFile("State"): States, Countries), in the
-- server's file table (the same definition as 35_payroll.sql's, which runs after this file).
CREATE TABLE IF NOT EXISTS t_srv_xml_file (
  Type varchar(20) NOT NULL,
  FileName varchar(200) NOT NULL,
  Content mediumtext NOT NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (Type, FileName)
);
INSERT IGNORE INTO t_srv_xml_file (Type, FileName, Content) VALUES
  ('Generic', 'State', '<NewDataSet><State><States>Maharashtra</States><Countries>India</Countries></State><State><States>Karnataka</States><Countries>India</Countries></State><State><States>Gujarat</States><Countries>India</Countries></State></NewDataSet>');

-- The dropdown lists of the item and employee entries ("Item_all": 19 tables, "Employee_all": 27, in the
-- order their GetDataWithSettings names them; lists without a master table come from t_code_master; the
-- employee's department, division and location are the entity values (03, 02, 04) that leave and attendance
-- filter employees by, his designation and shift are kept by name: attendance finds the shift by its name).
INSERT INTO t_pre_query (QueryType, DocId, ControlName, Query) VALUES
  (1, 'Item', 'Item_all', 'select ItemGroupId ID, ItemGroupName Name from t_item_group_defn;select CodeValue ID, CodeName Name from t_code_master where CodeId = ''item_type'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''item_category'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''item_source'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''item_purpose'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''status'' and CodeValue in (''O'', ''C'');select CodeValue ID, CodeName Name from t_code_master where CodeId = ''item_fsn'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''item_abc'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''item_ved'';select UomId ID, UomName Name from t_uom_defn;select AccountId ID, AccountName Name from t_account_master;select PartyId ID, PartyName Name from t_party_master where PartyType = ''2'';select TaxGroupId ID, TaxGroupName Name from t_tax_group_header;select TaxGroupId ID, TaxGroupName Name from t_tax_group_header;select CodeValue ID, CodeName Name from t_code_master where CodeId = ''item_issue_scheme'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''item_stock_value_scheme'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''item_other'';select min(TestId) ID, PlanName Name from t_TestPlan group by PlanId, PlanName;select distinct RoutingName ID, RoutingName Name from t_Routing;'),
  (1, 'Employee', 'Employee_all', 'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''employee_type'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''referred_type'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''employee_category'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''gender_type'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''employee_status'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''marital_status'';select DesignationName ID, DesignationName Name from t_designation_master;select Value ID, OptEntityName Name from t_optentities_value_defn where EntityId = ''03'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''grade'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''project'';select Value ID, OptEntityName Name from t_optentities_value_defn where EntityId = ''02'';select Value ID, OptEntityName Name from t_optentities_value_defn where EntityId = ''04'';select CostCentreId ID, CostCentreName Name from t_cost_centre_master;select CodeValue ID, CodeName Name from t_code_master where CodeId = ''salary_template'';select ShiftName ID, ShiftName Name from t_shift_master;select UnitId ID, UnitName Name from t_unit_master;select CodeValue ID, CodeName Name from t_code_master where CodeId = ''employee_other1'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''employee_other2'';select PartyId ID, PartyName Name from t_party_master;select CodeValue ID, CodeName Name from t_code_master where CodeId = ''gender_type'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''relation_type'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''relation_name'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''employee_doc_type'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''issue_authority'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''issue_location'';select LeaveId ID, LeaveName Name from t_leave_master;select CodeValue ID, CodeName Name from t_code_master where CodeId = ''nationality'';');
INSERT INTO t_code_master (CodeId, CodeValue, CodeName) VALUES
  ('gender_type', 'M', 'Male'), ('gender_type', 'F', 'Female'),
  ('relation_type', 'F', 'Father'), ('relation_type', 'M', 'Mother'), ('relation_type', 'S', 'Spouse'), ('relation_type', 'C', 'Child'),
  ('marital_status', 'S', 'Single'), ('marital_status', 'M', 'Married'),
  ('item_type', '9', 'Finished'), ('item_type', '7', 'Raw Material'),
  -- The other lists of the two entries (no screen makes code values), under the names the item and employee views read.
  ('item_category', 'G', 'General'), ('item_category', 'S', 'Spares'), ('item_source', 'P', 'Purchased'), ('item_source', 'M', 'Manufactured'),
  ('item_purpose', 'S', 'Sale'), ('item_purpose', 'C', 'Consumption'), ('item_issue_scheme', 'FIFO', 'First In First Out'), ('item_issue_scheme', 'LIFO', 'Last In First Out'),
  ('item_stock_value_scheme', 'WA', 'Weighted Average'), ('item_stock_value_scheme', 'FIFO', 'First In First Out'),
  ('item_fsn', 'F', 'Fast Moving'), ('item_fsn', 'S', 'Slow Moving'), ('item_fsn', 'N', 'Non Moving'), ('item_abc', 'A', 'A'), ('item_abc', 'B', 'B'), ('item_abc', 'C', 'C'),
  ('item_ved', 'V', 'Vital'), ('item_ved', 'E', 'Essential'), ('item_ved', 'D', 'Desirable'),
  ('employee_type', 'P', 'Permanent'), ('employee_type', 'C', 'Contract'), ('employee_category', 'S', 'Staff'), ('employee_category', 'W', 'Worker'),
  ('referred_type', 'E', 'Employee'), ('referred_type', 'A', 'Agency'), ('grade', 'A', 'Grade A'), ('grade', 'B', 'Grade B'),
  ('project', 'GEN', 'General'), ('nationality', 'IN', 'Indian');

-- Items (Item_Master): the columns of the documents' item table (30_documents.sql) and the further
-- ones the item entry's editors are named after (this file runs first). Ids that the client reads as numbers
-- (items, tests, warehouses, accounts) are COMMENT 'number': the server makes their new keys unpadded (5004).
CREATE TABLE IF NOT EXISTS t_item_master (
  ItemId varchar(20) NOT NULL COMMENT 'number',
  ItemName varchar(150) NOT NULL,
  ShortName varchar(50) NULL,
  ItemRefId varchar(50) NULL,
  ItemGroupId varchar(20) NULL,
  StockUom varchar(20) NULL,
  HsnCode varchar(20) NULL,
  SalesPrice decimal(18,2) NULL,
  StdRate decimal(18,2) NULL,
  PurTaxGroupId varchar(20) NULL,
  ProdBaseQty decimal(18,3) NULL,
  Brand varchar(50) NULL,
  SecondaryUOM varchar(20) NULL,
  ConvFactor decimal(18,4) NULL,
  CatalogNo varchar(50) NULL,
  Type varchar(20) NULL,
  Size varchar(50) NULL,
  Design varchar(50) NULL,
  Colour varchar(50) NULL,
  Gender varchar(20) NULL,
  ModelNo varchar(50) NULL,
  ManufactureCode varchar(50) NULL,
  PackDesc varchar(100) NULL,
  PackQty decimal(18,3) NULL,
  Piece decimal(18,3) NULL,
  PackWeight decimal(18,3) NULL,
  PackGrossWeight decimal(18,3) NULL,
  PackQtyVar decimal(18,3) NULL,
  PackDimHeight decimal(18,3) NULL,
  PackDimWidth decimal(18,3) NULL,
  PackDimLength decimal(18,3) NULL,
  PackVol decimal(18,3) NULL,
  PartNo varchar(50) NULL,
  EntitiyAttr1 varchar(50) NULL,
  EntitiyAttr2 varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL DEFAULT '00000001',
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  ABCClass varchar(100) NULL,
  Category varchar(100) NULL,
  ConsAccount varchar(100) NULL,
  DefaultSupp varchar(100) NULL,
  Delivery varchar(100) NULL,
  Description varchar(100) NULL,
  DiscontinuedDate datetime NULL,
  Expiry char(1) NULL,
  FOC char(1) NULL,
  FSNClass varchar(100) NULL,
  FixedAssets char(1) NULL,
  IssueFullLot char(1) NULL,
  IssueScheme varchar(100) NULL,
  ItemAttrValue1 varchar(100) NULL,
  ItemAttrValue2 varchar(100) NULL,
  ItemAttrValue3 varchar(100) NULL,
  ItemAttrValue4 varchar(100) NULL,
  ItemAttrValue5 varchar(100) NULL,
  ItemSalesBarCode varchar(100) NULL,
  LaunchDate datetime NULL,
  LeadTimeInDays decimal(18,4) NULL,
  LotgenertionYN char(1) NULL,
  MaxLevel decimal(18,4) NULL,
  MinLvlStkQty decimal(18,4) NULL,
  OrderFreq decimal(18,4) NULL,
  PackReturnable char(1) NULL,
  ProductLine1 varchar(100) NULL,
  ProductLine2 varchar(100) NULL,
  PurAccount varchar(100) NULL,
  PurItem char(1) NULL,
  PurToStockConv decimal(18,4) NULL,
  PurUom varchar(100) NULL,
  Purpose varchar(100) NULL,
  Remarks varchar(100) NULL,
  ReorderQty decimal(18,4) NULL,
  RoutingName varchar(100) NULL,
  SafetyStkQty decimal(18,4) NULL,
  SalesAccount varchar(100) NULL,
  SalesItem char(1) NULL,
  SalesTaxGroupId varchar(100) NULL,
  SalesToStockConv decimal(18,4) NULL,
  SalesUom varchar(100) NULL,
  SerialNo varchar(100) NULL,
  Size1 varchar(100) NULL,
  Source varchar(100) NULL,
  Specification2 varchar(100) NULL,
  Specification3 varchar(100) NULL,
  Specification4 varchar(100) NULL,
  Specification5 varchar(100) NULL,
  Specifications varchar(100) NULL,
  Status varchar(100) NULL,
  StkAccount varchar(100) NULL,
  StkValueScheme varchar(100) NULL,
  Stockable char(1) NULL,
  SubCategory varchar(100) NULL,
  Substitute varchar(100) NULL,
  VEDClass varchar(100) NULL,
  VarrienceAccount varchar(100) NULL,
  WarantyItem char(1) NULL,
  Weighable char(1) NULL,
  TestPlan varchar(100) NULL,
  PRIMARY KEY (ItemId)
);

-- Company preferences' lists ("CompanyPref_All": 19 tables in the order the screen names them), and the
-- lists of the document-stage, stage-user and activity links and of the employee's family grid.
INSERT INTO t_pre_query (QueryType, DocId, ControlName, Query) VALUES
  (1, 'CompanyPref', 'CompanyPref_All', 'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''company_default_app_menu_id'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''party_commision_by'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''party_default_payment_method_ar'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''party_default_receipt_method_ap'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''party_submit_credit_voucher'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''exchange_rate_posting'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''budget_initialization'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''company_default_language'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''company_default_theme'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''company_time_format'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''company_time_zone'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''company_disp_date_format'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''company_entry_date_format'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''company_rep_date_format'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''company_date_separator'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''thousand_separator'';select CurrencyId ID, CurrencyName Name from t_currency_master;select TermId ID, TermName Name from t_term_defn;'),
  (1, 'DocStage', 'DocId', 'select distinct DocId ID, DocDesc Name from t_doc_defn order by DocId'),
  (1, 'DocStage', 'DocType', 'select DocType ID, DocType Name, DocId from t_doc_defn order by DocId, DocType'),
  (1, 'DocStage', 'StageId', 'select StageId ID, StageName Name from t_stage_defn'),
  (1, 'DocStage', 'InherritedBy', 'select cast(UserId as char) ID, UserName Name from t_user_master'),
  (1, 'StageUser', 'StageId', 'select StageId ID, StageName Name from t_stage_defn'),
  (1, 'StageUser', 'UserName', 'select cast(UserId as char) ID, UserName Name from t_user_master'),
  (1, 'Routing', 'ActivityId', 'select ActivityId ID, ActivityName Name from t_activity_master'),
  (1, 'ActivityLink', 'DocId', 'select distinct DocId ID, DocDesc Name from t_doc_defn order by DocId'),
  (1, 'ActivityLink', 'DocType', 'select DocType ID, DocType Name, DocId from t_doc_defn order by DocId, DocType'),
  (1, 'ActivityLink', 'StageId', 'select StageId ID, StageName Name from t_stage_defn'),
  (1, 'ActivityLink', 'ActivityId', 'select ActivityId ID, ActivityName Name from t_activity_master'),
  (1, 'Employee', 'Gender', 'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''gender_type'''),
  (1, 'Employee', 'RelationType', 'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''relation_type'''),
  (1, 'Employee', 'RelationName', 'select distinct RelationType ID, RelationName Name from t_employee_family_detail');
insert ignore into t_code_master (CodeId, CodeValue, CodeName) values
  ('company_default_app_menu_id', '1', 'Masters'), ('company_default_app_menu_id', '2', 'Sales'),
  ('party_commision_by', 'P', 'Percentage'), ('party_commision_by', 'A', 'Amount'),
  ('party_default_payment_method_ar', 'CASH', 'Cash'), ('party_default_payment_method_ar', 'CHQ', 'Cheque'), ('party_default_payment_method_ar', 'BANK', 'Bank Transfer'),
  ('party_default_receipt_method_ap', 'CASH', 'Cash'), ('party_default_receipt_method_ap', 'CHQ', 'Cheque'), ('party_default_receipt_method_ap', 'BANK', 'Bank Transfer'),
  ('party_submit_credit_voucher', 'Y', 'Yes'), ('party_submit_credit_voucher', 'N', 'No'),
  ('exchange_rate_posting', 'D', 'Daily'), ('exchange_rate_posting', 'M', 'Monthly'),
  ('budget_initialization', 'Y', 'Yearly'), ('budget_initialization', 'M', 'Monthly'),
  ('company_default_language', 'en', 'English'),
  ('company_default_theme', 'Default', 'Default'),
  ('company_time_format', 'HH:mm', '24 Hour'), ('company_time_format', 'hh:mm tt', '12 Hour'),
  ('company_time_zone', '+05:30', 'India Standard Time (UTC+05:30)'), ('company_time_zone', '+00:00', 'UTC'),
  ('company_disp_date_format', 'dd-MM-yyyy', 'dd-MM-yyyy'), ('company_disp_date_format', 'MM-dd-yyyy', 'MM-dd-yyyy'), ('company_disp_date_format', 'yyyy-MM-dd', 'yyyy-MM-dd'),
  ('company_entry_date_format', 'dd-MM-yyyy', 'dd-MM-yyyy'), ('company_entry_date_format', 'MM-dd-yyyy', 'MM-dd-yyyy'), ('company_entry_date_format', 'yyyy-MM-dd', 'yyyy-MM-dd'),
  ('company_rep_date_format', 'dd-MM-yyyy', 'dd-MM-yyyy'), ('company_rep_date_format', 'MM-dd-yyyy', 'MM-dd-yyyy'), ('company_rep_date_format', 'yyyy-MM-dd', 'yyyy-MM-dd'),
  ('company_date_separator', '-', '-'), ('company_date_separator', '/', '/'), ('company_date_separator', '.', '.'),
  ('thousand_separator', ',', 'Comma'), ('thousand_separator', '.', 'Dot');
insert ignore into t_term_defn (TermId, TermName, ShortName, CreditDays, Active, CreatedDate) values
  ('IMM', 'Immediate', 'Immediate', 0, 'Y', now()), ('NET15', 'Net 15 Days', 'Net 15', 15, 'Y', now()), ('NET30', 'Net 30 Days', 'Net 30', 30, 'Y', now());

-- Accounts (Account_Master): the columns of the account entry's editors (40_common.sql makes a smaller
-- table only when none exists), its cost allocation and its lists ("Account_all": 8 tables in order).
CREATE TABLE IF NOT EXISTS t_account_master (
  AccountId varchar(20) NOT NULL COMMENT 'number',
  AccountName varchar(150) NOT NULL,
  AccountRefId varchar(50) NULL,
  ShortName varchar(50) NULL,
  AccountGroupId varchar(20) NULL,
  AccountType varchar(20) NULL,
  Status varchar(20) NULL,
  AccountNature varchar(20) NULL,
  AccountSubNature varchar(20) NULL,
  CurrencyId varchar(20) NULL,
  PartyType varchar(20) NULL,
  DrCrType varchar(20) NULL,
  AccountSeqNo int NULL,
  Description varchar(200) NULL,
  Remarks varchar(200) NULL,
  SecondAccount varchar(20) NULL,
  Method varchar(20) NULL,
  PeriodRoundOff varchar(20) NULL,
  Rate decimal(18,4) NULL,
  Limits decimal(18,2) NULL,
  EffectiveDate datetime NULL,
  StartDate datetime NULL,
  EndDate datetime NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (AccountId)
);
CREATE TABLE IF NOT EXISTS t_cost_allocation (
  AccountId varchar(20) NOT NULL,
  CostCentreId varchar(20) NOT NULL,
  AllocationPercent decimal(9,4) NULL,
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (AccountId, CostCentreId)
);
-- The account's cost allocations are saved as one list (SaveGridMaster "CostAllocation", the account as its id):
-- the list replaces the account's rows, also when it is empty.
insert into t_srv_entity (EntityName, TableName, KeyColumn, ParentColumn, BrowseQuery, ReturnKey) values
  ('CostAllocation', 't_cost_allocation', null, 'AccountId', null, 'N');
INSERT INTO t_pre_query (QueryType, DocId, ControlName, Query) VALUES
  (1, 'Account', 'Account_all', 'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''account_group'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''account_type'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''account_status'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''account_nature'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''account_sub_nature'';select CurrencyId ID, CurrencyName Name from t_currency_master;select CodeValue ID, CodeName Name from t_code_master where CodeId = ''party_type'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''dr_cr_type'';');
INSERT INTO t_code_master (CodeId, CodeValue, CodeName) VALUES
  ('account_group', '1', 'Assets'), ('account_group', '2', 'Liabilities'), ('account_group', '3', 'Income'), ('account_group', '4', 'Expenses'),
  ('dr_cr_type', 'D', 'Debit'), ('dr_cr_type', 'C', 'Credit'),
  -- Account status: the vouchers offer only accounts with Status 'O' (uscVoucherEntry.cs), as the seed's are.
  ('account_status', 'O', 'Open'), ('account_status', 'C', 'Closed'),
  -- Account nature: the entry's Nature list (no screen makes code values).
  ('account_nature', 'B', 'Balance Sheet'), ('account_nature', 'P', 'Profit and Loss'),
  -- Account types: the ones the code picks accounts by (BN, CA bank and cash; TD tax deducted; FA, OV, IN
  -- with a second account of type DP; CR, EX the employee's accounts), and general accounts.
  ('account_type', 'GN', 'General'), ('account_type', 'BN', 'Bank'), ('account_type', 'CA', 'Cash'),
  ('account_type', 'TD', 'Tax Deducted at Source'), ('account_type', 'FA', 'Fixed Asset'), ('account_type', 'DP', 'Depreciation'),
  ('account_type', 'OV', 'Overdraft'), ('account_type', 'IN', 'Investment'), ('account_type', 'CR', 'Creditor'),
  ('account_type', 'EX', 'Expense');
INSERT INTO t_pre_query (QueryType, DocId, ControlName, Query) VALUES
  (1, 'InvestmentDetail', 'Empid', 'select cast(EmployeeId as char) ID, concat_ws('' '', EmployeeFirstName, EmployeeLastName) Name from t_employee_master'),
  (1, 'InvestmentDetail', 'Financialyear', 'select YearId ID, YearName Name from t_year_master');

-- Which tests apply to an item (ItemTest) and the routing steps (Routing), with their lists.
CREATE TABLE IF NOT EXISTS t_ItemTest (
  CompId varchar(20) NULL,
  ItemId varchar(20) NOT NULL,
  TestId varchar(20) NOT NULL,
  UOM varchar(20) NULL,
  StdValue varchar(100) NULL,
  StartRange varchar(50) NULL,
  EndRange varchar(50) NULL,
  ListOfValues varchar(500) NULL,
  Mandatory char(1) NULL,
  Active char(1) NULL DEFAULT 'Y',
  PRIMARY KEY (ItemId, TestId)
);
-- The Item Test save (entity "ItemId", iReckoner's iReckUscItemTest.cs) answers the item's id, as the
-- masters that return their key do: the screen shows the answer as its item.
insert into t_srv_entity (EntityName, TableName, KeyColumn, ParentColumn, BrowseQuery, ReturnKey) values
  ('ItemId', 't_ItemTest', 'ItemId', null, null, 'Y');
-- The employee save (entity "Employee") answers the employee's id; its family rows are all of the employee's.
insert into t_srv_entity (EntityName, TableName, KeyColumn, ParentColumn, BrowseQuery, ReturnKey) values
  ('Employee', 't_employee_master', 'EmployeeId', 'EmployeeId', null, 'Y');
CREATE TABLE IF NOT EXISTS t_Routing (
  CompID varchar(20) NULL,
  RoutingName varchar(100) NOT NULL,
  SeqNo int NOT NULL,
  ActivityId varchar(20) NULL,
  ActivityPer decimal(9,2) NULL,
  OverTime decimal(9,2) NULL,
  Remarks varchar(200) NULL,
  PRIMARY KEY (RoutingName, SeqNo)
);
INSERT INTO t_pre_query (QueryType, DocId, ControlName, Query) VALUES
  (1, 'ItemTest', 'ItemId', 'select ItemId ID, ItemName Name from t_item_master'),
  (1, 'ItemTest', 'TestId', 'select TestId ID, TestName Name from t_test_defn'),
  (1, 'ItemTest', 'GridData', 'select distinct t.ItemId, i.ItemName from t_ItemTest t join t_item_master i on i.ItemId = t.ItemId'),
  (1, 'Routing', 'GridData', 'select distinct RoutingName from t_Routing');

-- Tax group rates (TaxGroup) and employee loans (Loan_Definition), with the columns their grids read.
CREATE TABLE IF NOT EXISTS t_tax_group_detail (
  CompanyID varchar(20) NULL,
  TaxGroupID varchar(20) NOT NULL,
  TaxID varchar(20) NOT NULL,
  TaxName varchar(100) NULL,
  TaxCategory varchar(20) NULL,
  EffectiveRate decimal(9,4) NULL,
  EndDate datetime NULL,
  Applicable_On text NULL,
  Applicable_When text NULL,
  PRIMARY KEY (TaxGroupID, TaxID)
);
CREATE TABLE IF NOT EXISTS t_loan_master (
  EmployeeId varchar(20) NOT NULL,
  CompanyId varchar(20) NULL,
  UnitId varchar(20) NULL,
  CompntID varchar(20) NOT NULL,
  SeqNo int NOT NULL,
  LoanDate datetime NULL,
  LoanAmount decimal(18,2) NULL,
  LoanApprovedAmount decimal(18,2) NULL,
  Installments int NULL,
  RepaymentStartDate datetime NULL,
  Status varchar(10) NULL,
  Description varchar(200) NULL,
  Remarks varchar(200) NULL,
  Info1 varchar(100) NULL,
  Info2 varchar(100) NULL,
  Info3 varchar(100) NULL,
  Info4 varchar(100) NULL,
  Info5 varchar(100) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifiedBy varchar(20) NULL,
  ModifiedDate datetime NULL,
  PRIMARY KEY (EmployeeId, CompntID, SeqNo)
);

-- Survey questions (Question), customer visit routes (Route) and journal groups (Journal), with the
-- columns their screens read and their browse queries.
CREATE TABLE IF NOT EXISTS t_question_master (
  QuestionId varchar(20) NOT NULL,
  QuestionName varchar(500) NOT NULL,
  QuestionCategory varchar(50) NULL,
  QuestionType varchar(50) NULL,
  QuestionDesc varchar(500) NULL,
  QuestionRange varchar(200) NULL,
  QuestionRemarks varchar(500) NULL,
  Answer1 varchar(200) NULL,
  Answer2 varchar(200) NULL,
  Answer3 varchar(200) NULL,
  Answer4 varchar(200) NULL,
  Applicable_As text NULL,
  Applicable_On text NULL,
  Applicable_When text NULL,
  Active char(1) NULL DEFAULT 'Y',
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  PRIMARY KEY (QuestionId)
);
CREATE TABLE IF NOT EXISTS t_pos_route_defn (
  RouteName varchar(100) NOT NULL,
  CustomerID varchar(20) NOT NULL,
  RouteDesc varchar(200) NULL,
  CustomerType varchar(20) NULL,
  RouteSeq int NULL,
  Time varchar(20) NULL,
  PeriodType varchar(20) NULL,
  Period varchar(20) NULL,
  Active char(1) NULL DEFAULT 'Y',
  PRIMARY KEY (RouteName, CustomerID)
);
CREATE TABLE IF NOT EXISTS t_journal_group_defn (
  JournalGroupId varchar(20) NOT NULL,
  JournalGroupName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  PRIMARY KEY (JournalGroupId)
);
INSERT INTO t_pre_query (QueryType, DocId, ControlName, Query) VALUES
  (1, 'Question', 'GridData', 'select * from t_question_master'),
  (1, 'Route', 'GridData', 'select * from t_pos_route_defn'),
  (1, 'JournalGroup', 'Grid', 'select * from t_journal_group_defn');
-- Journal groups are saved as a list (their ids typed by the user): the save answers "" (= saved), which the screen reads.
insert into t_srv_entity (EntityName, TableName, KeyColumn, ParentColumn, BrowseQuery, ReturnKey) values
  ('JournalGroup', 't_journal_group_defn', 'JournalGroupId', null, null, 'N');
-- The first question: a new one takes the highest QuestionId plus one.
INSERT INTO t_question_master (QuestionId, QuestionName, QuestionCategory, QuestionType, Active, CreatedBy, CreatedDate) VALUES
  ('00000001', 'Is the shop''s stock displayed well?', 'Visit', 'Y/N', 'Y', '1', now());

-- Test plans (TestPlan): one row per test of a plan; the validation reads the test definitions' table t_TestDef.
CREATE TABLE IF NOT EXISTS t_TestPlan (
  CompID varchar(20) NULL,
  PlanId varchar(20) NOT NULL,
  PlanName varchar(100) NULL,
  TestId varchar(20) NOT NULL,
  GroupName varchar(100) NULL,
  StdValue varchar(100) NULL,
  StartRange decimal(18,4) NULL,
  EndRange decimal(18,4) NULL,
  ListOfValues varchar(500) NULL,
  Mandatory char(1) NULL,
  Active char(1) NULL DEFAULT 'Y',
  PRIMARY KEY (PlanId, TestId)
);
-- A test plan's save (saveIndependentMasters 'PlanId') answers the saved PlanId, which the screen shows in its key box;
-- the rows of a new plan share the PlanId its first row gets.
insert into t_srv_entity (EntityName, TableName, KeyColumn, ParentColumn, BrowseQuery, ReturnKey) values
  ('PlanId', 't_TestPlan', 'PlanId', 'PlanId', null, 'Y');
CREATE TABLE IF NOT EXISTS t_TestDef (
  TestId varchar(20) NOT NULL,
  TestName varchar(100) NULL,
  PRIMARY KEY (TestId)
);

-- The lists of the test plan, bill of material and price list entries (GetMultiPreQueryData wants at
-- least two tables: the server answers a single table as one object); the bill's second is its lines' Activity list.
INSERT INTO t_pre_query (QueryType, DocId, ControlName, Query) VALUES
  (1, 'Plan', 'Plan_all', 'select TestId ID, TestName Name from t_test_defn;select TestId ID, TestName Name from t_test_defn where 1 = 2;'),
  (1, 'BOM', 'BOM_all', 'select ItemId ID, ItemName Name from t_item_master;select ActivityId ID, ActivityName Name from t_activity_master;'),
  (1, 'PriceList', 'PriceList_all', 'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''price_list_type'';select CodeValue ID, CodeName Name from t_code_master where CodeId = ''Customer_type'';select CurrencyId ID, CurrencyName Name from t_currency_master;');

-- Price lists (PriceList): the documents' header table (30_documents.sql) with the further columns of the
-- price list entry's editors.
CREATE TABLE IF NOT EXISTS t_price_list_header (
  PriceListId varchar(20) NOT NULL,
  PriceListName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  CurrencyId int NULL,
  CustomerType varchar(20) NULL,
  PriceListType varchar(2) NULL,
  EffectiveStDate date NULL,
  EffectiveEndDate date NULL,
  Applicable_When varchar(500) NULL,
  Description varchar(200) NULL,
  Remarks varchar(200) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (PriceListId)
);
CREATE TABLE IF NOT EXISTS t_price_list_detail (
  PriceListId varchar(20) NOT NULL,
  ItemId varchar(20) NOT NULL,
  ItemPrice decimal(18,4) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  PRIMARY KEY (PriceListId, ItemId)
);

-- Bills of material (BOM, and DocEntry's document entry): one row per component (CompItemId) of an item, in the
-- columns both read; the documents' smaller definition (30_documents.sql) is kept as a subset.
CREATE TABLE IF NOT EXISTS t_item_bom_defn (
  CompanyID varchar(20) NULL,
  ItemId varchar(20) NOT NULL,
  ItemSeqNo int NOT NULL DEFAULT 0,
  CompItemId varchar(20) NULL,
  BomItemId varchar(20) NULL,
  Qty decimal(18,4) NULL,
  Uom varchar(20) NULL,
  ItemQty decimal(18,4) NULL,
  ItemUOM varchar(20) NULL,
  ActivityId varchar(20) NULL,
  BomBuffer decimal(18,4) NULL,
  EntitiyAttr1 varchar(50) NULL,
  EntitiyAttr2 varchar(50) NULL,
  ProdEntitiyAttr1 varchar(50) NULL,
  ProdEntitiyAttr2 varchar(50) NULL,
  Remarks varchar(200) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (ItemId, ItemSeqNo)
);
INSERT INTO t_code_master (CodeId, CodeValue, CodeName) VALUES
  ('price_list_type', 'S', 'Sales'), ('price_list_type', 'P', 'Purchase');

-- Screens opened by their menu row's Target (MenuPane: a (caption, menu id) form of that full name).
INSERT INTO t_menu (MenuId, ParentId, Name, DocId, Target, SeqNo) VALUES
  ('1_3_15', '1_3', 'User Group', null, 'iReckoner.Masters.User_Group.UserGroupFrm', 17),
  ('1_4_9', '1_4', 'Account Link', null, 'iReckoner.Masters.Account_Link_Definition.iReckAccountLinkMasterFrm', 27);
INSERT INTO t_menu_role (MenuId, RoleId, Access) VALUES ('1_3_15', 'SA', 'Y'), ('1_4_9', 'SA', 'Y');
