-- Masters (issue 6): the tables of the one-table master screens (iReckUscMasterEntry and its hosts).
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
  CompanyId varchar(20) NULL,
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
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (UomId)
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
  Duration int NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (TermId)
);

CREATE TABLE IF NOT EXISTS t_promo_code_master (
  PromoCodeId varchar(20) NOT NULL,
  PromoCodeName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (PromoCodeId)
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

CREATE TABLE IF NOT EXISTS t_territory_group_defn (
  TerritoryId varchar(20) NOT NULL,
  TerritoryName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (TerritoryId)
);

CREATE TABLE IF NOT EXISTS t_test_defn (
  TestId varchar(20) NOT NULL,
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
  WarehouseId varchar(20) NOT NULL,
  WarehouseName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  ItemType varchar(20) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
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

CREATE TABLE IF NOT EXISTS t_process_type_defn (
  ProcessTypeId varchar(20) NOT NULL,
  ProcessName varchar(100) NOT NULL,
  ShortName varchar(50) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CompanyId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (ProcessTypeId)
);

INSERT INTO t_warehouse_master (WarehouseId, WarehouseName, ShortName, ItemType, Active, CompanyId) VALUES
  ('1', 'Main Store', 'MAIN', 'Finished', 'Y', '00000001');
