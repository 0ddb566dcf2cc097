-- DocEntry's document entry: the document tables (t_doc_header, t_doc_detail and the tables
-- saved and read with them), the lists the entry screen reads (taxes, promotions, price lists,
-- attributes, shipping codes), the document definitions (t_doc_defn, t_doc_master), vouchers
-- (t_doc_voucher, t_rec_pay_transaction), approval stages, and the stand-in server's rows of the
-- document endpoints (t_srv_doc_query: GetEntryData, getDocumentInfo, getStock, submitdocument,
-- authorizeDocument; t_srv_doc_table aliases). Columns are those the code's own SQL and DataRow
-- accesses use. Parties and items are numbered (the entry screen reads their ids as numbers).
-- The sales menu rows and process types are in seed.sql. Loaded after schema.sql and seed.sql.

-- ---------------------------------------------------------------- masters the documents read
-- t_party_master, t_item_master and t_term_defn are the masters' (20_masters.sql); the entry
-- screen's own queries also read these columns.
alter table t_party_master add column if not exists Location varchar(100) null, add column if not exists PriceListType varchar(2) null;
alter table t_term_defn add column if not exists CreditDays int null;

-- Secondary customers (the header's HeadEntityId1).
CREATE TABLE IF NOT EXISTS t_SecondaryCustomerDefn (
  Id varchar(20) NOT NULL,
  Name varchar(150) NOT NULL,
  PartyType varchar(2) NULL,
  PartyCategory varchar(20) NULL,
  Active char(1) NULL DEFAULT 'Y',
  PRIMARY KEY (Id)
);

CREATE TABLE IF NOT EXISTS t_tax_group_header (
  TaxGroupId varchar(20) NOT NULL,
  ShortName varchar(50) NOT NULL,
  TaxGroupName varchar(100) NULL,
  TaxRate decimal(9,4) NOT NULL DEFAULT 0,
  TaxCategory varchar(2) NOT NULL DEFAULT '02',
  MinAmount decimal(18,2) NULL,
  MaxAmount decimal(18,2) NULL,
  Applicable_On text NULL,
  Applicable_When text NULL,
  PrimaryAccountId varchar(20) NULL,
  EndDate date NULL,
  Active char(1) NULL DEFAULT 'Y',
  PRIMARY KEY (TaxGroupId)
);

CREATE TABLE IF NOT EXISTS t_promo_code (
  PromoCodeId varchar(20) NOT NULL,
  PromoName varchar(100) NULL,
  PromotionType char(1) NULL,
  Value decimal(9,4) NULL,
  PromoItemCode varchar(20) NULL,
  PromoItemQty decimal(18,3) NULL,
  PromoRate decimal(18,4) NULL,
  Applicable_When varchar(500) NULL,
  Applicable_On varchar(500) NULL,
  EffectiveStDate date NULL,
  EffectiveEndDate date NULL,
  Active char(1) NULL DEFAULT 'Y',
  PRIMARY KEY (PromoCodeId)
);

CREATE TABLE IF NOT EXISTS t_currency_rate_defn (
  CurrencyId int NOT NULL,
  EffectiveDate date NOT NULL,
  CurrencyRate decimal(18,6) NOT NULL,
  PRIMARY KEY (CurrencyId, EffectiveDate)
);

CREATE TABLE IF NOT EXISTS t_price_list_header (
  PriceListId varchar(20) NOT NULL,
  PriceListName varchar(100) NOT NULL,
  CurrencyId int NULL,
  CustomerType varchar(20) NULL,
  PriceListType varchar(2) NULL,
  EffectiveStDate date NULL,
  EffectiveEndDate date NULL,
  Applicable_When varchar(500) NULL,
  Active char(1) NULL DEFAULT 'Y',
  PRIMARY KEY (PriceListId)
);

CREATE TABLE IF NOT EXISTS t_price_list_detail (
  PriceListId varchar(20) NOT NULL,
  ItemId varchar(20) NOT NULL,
  ItemPrice decimal(18,4) NULL,
  PRIMARY KEY (PriceListId, ItemId)
);

CREATE TABLE IF NOT EXISTS t_price_attribute_detail (
  PriceListId varchar(20) NOT NULL,
  ItemId varchar(20) NOT NULL,
  DetailEntity1 varchar(50) NOT NULL DEFAULT '',
  DetailEntity2 varchar(50) NOT NULL DEFAULT '',
  ItemPrice decimal(18,4) NULL,
  PRIMARY KEY (PriceListId, ItemId, DetailEntity1, DetailEntity2)
);

CREATE TABLE IF NOT EXISTS t_Supp_Item_Attach (
  PartyId varchar(20) NOT NULL,
  ItemId varchar(20) NOT NULL,
  ItemRate decimal(18,4) NULL,
  CompanyId varchar(20) NULL,
  DeliveryDays int NULL,
  PmtTerms varchar(20) NULL,
  MinOrderSize decimal(18,4) NULL,
  Status varchar(5) NULL,
  Remarks varchar(500) NULL,
  TaxGroupId varchar(20) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (PartyId, ItemId)
);

CREATE TABLE IF NOT EXISTS t_attribute_list_value_defn (
  AttributeId varchar(20) NOT NULL,
  SeqNo int NOT NULL,
  AttributeValue varchar(100) NULL,
  AttributeCondn varchar(500) NULL,
  PRIMARY KEY (AttributeId, SeqNo)
);

CREATE TABLE IF NOT EXISTS t_item_bom_defn (
  ItemId varchar(20) NOT NULL,
  ItemSeqNo int NOT NULL,
  BomItemId varchar(20) NULL,
  PRIMARY KEY (ItemId, ItemSeqNo)
);
-- The subcontract return joins it with t_doc_detail and reads ItemQty, ItemUOM unqualified: they are the lines' only.
ALTER TABLE t_item_bom_defn DROP COLUMN IF EXISTS ItemQty, DROP COLUMN IF EXISTS ItemUOM;

-- ---------------------------------------------------------------- document definitions
-- DocSlNoId: numbering type the entry checks the document date by (1 = by financial year).
CREATE TABLE IF NOT EXISTS t_doc_defn (
  DocId varchar(8) NOT NULL,
  DocType varchar(4) NOT NULL DEFAULT '0000',
  DocDesc varchar(100) NOT NULL,
  DocSlNoId varchar(2) NULL,
  ShowTabTransporter char(1) NULL DEFAULT 'Y',
  Module varchar(20) NULL,
  Active char(1) NULL DEFAULT 'Y',
  PRIMARY KEY (DocId, DocType)
);

CREATE TABLE IF NOT EXISTS t_doc_master (
  DocId varchar(8) NOT NULL,
  DocDesc varchar(100) NOT NULL,
  PRIMARY KEY (DocId)
);

-- ---------------------------------------------------------------- documents
CREATE TABLE IF NOT EXISTS t_doc_header (
  UnitId varchar(8) NOT NULL,
  DocId varchar(8) NOT NULL,
  DocType varchar(4) NOT NULL,
  DocNo bigint NOT NULL,
  DocSlNo varchar(30) NULL,
  DocDate datetime NULL,
  PartyId varchar(20) NULL,
  ConsigneeId varchar(20) NULL,
  WarehouseId varchar(20) NULL,
  WarehouseIdIn varchar(20) NULL,
  AccountId varchar(20) NULL,
  ReceivedDate datetime NULL,
  CustomerRefNo varchar(50) NULL,
  CustRefDate datetime NULL,
  ReferenceDocNo varchar(50) NULL,
  CurrencyId int NULL,
  CurrencyRate decimal(18,6) NULL,
  DueDate datetime NULL,
  ValidTillDate datetime NULL,
  BillNo varchar(50) NULL,
  BillDate datetime NULL,
  ChequeNo varchar(30) NULL,
  ChequeDate datetime NULL,
  ReceiptNo varchar(50) NULL,
  ReceiptDate datetime NULL,
  EmployeeId varchar(20) NULL,
  TermId varchar(20) NULL,
  AgentId varchar(20) NULL,
  ExecutiveId varchar(20) NULL,
  Costcenter varchar(20) NULL,
  HeadEntityId1 varchar(20) NULL,
  Nature varchar(20) NULL,
  Info1 varchar(100) NULL,
  Info2 varchar(100) NULL,
  OtherDiscount decimal(18,4) NULL,
  RoundingCharge decimal(18,4) NULL,
  ShipCharges decimal(18,4) NULL,
  CommisionValue decimal(18,4) NULL,
  AmountReceived decimal(18,4) NULL,
  TotalAmount decimal(18,4) NULL,
  GeneralTerm text NULL,
  DocRemarks varchar(2000) NULL,
  HeadAttr1 varchar(100) NULL,
  HeadAttr2 varchar(100) NULL,
  HeadAttr3 varchar(100) NULL,
  HeadAttr4 varchar(100) NULL,
  HeadAttr5 varchar(100) NULL,
  HeadAttr40 varchar(100) NULL,
  Status varchar(2) NULL DEFAULT '0',
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  Modified_By varchar(20) NULL,
  Modified_Date datetime NULL,
  PRIMARY KEY (DocId, DocType, DocNo)
);

CREATE TABLE IF NOT EXISTS t_doc_detail (
  UnitId varchar(8) NOT NULL,
  DocId varchar(8) NOT NULL,
  DocType varchar(4) NOT NULL,
  DocNo bigint NOT NULL,
  ItemSeqNo int NOT NULL,
  ItemId varchar(20) NULL,
  ItemUOM varchar(20) NULL,
  ItemQty decimal(18,4) NULL,
  ItemRejectedQty decimal(18,4) NULL,
  PhysicalQty decimal(18,4) NULL,
  ItemReqDate datetime NULL,
  DeliveryDate datetime NULL,
  ItemRemarks varchar(500) NULL,
  RefUnitId varchar(8) NULL,
  RefDocId varchar(8) NULL,
  RefDocType varchar(4) NULL,
  RefDocNo bigint NULL,
  RefDocSeqNo int NULL,
  VchSeqNo int NULL,
  CostCenter varchar(20) NULL,
  Division varchar(20) NULL,
  Location varchar(20) NULL,
  Project varchar(20) NULL,
  Department varchar(20) NULL,
  JobNumber varchar(50) NULL,
  DetailEntity1 varchar(50) NULL,
  DetailEntity2 varchar(50) NULL,
  DetailSegment1 varchar(50) NULL,
  DetailSegment2 varchar(50) NULL,
  UnitPrice decimal(18,4) NULL,
  DiscountPercent decimal(9,4) NULL,
  TaxCd varchar(20) NULL,
  TaxValue decimal(9,4) NULL,
  TaxCd2 varchar(20) NULL,
  TaxValue2 decimal(9,4) NULL,
  TaxAmount decimal(18,4) NULL,
  NetRate decimal(18,4) NULL,
  ItemCost decimal(18,4) NULL,
  DetAttr1 varchar(100) NULL,
  DetAttr2 varchar(100) NULL,
  DetAttr3 varchar(100) NULL,
  DetAttr4 varchar(100) NULL,
  DetAttr5 varchar(100) NULL,
  DetAttr6 varchar(100) NULL,
  DetAttr7 varchar(100) NULL,
  DetAttr8 varchar(100) NULL,
  DetAttr9 varchar(100) NULL,
  DetAttr10 varchar(100) NULL,
  LotNo varchar(50) NULL,
  ManufacturingLotNo varchar(50) NULL,
  ManufacturingDate datetime NULL,
  ExpiryDate datetime NULL,
  StrBin varchar(50) NULL,
  Barcode varchar(50) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (DocId, DocType, DocNo, ItemSeqNo)
);

-- The transporter tab of a document (saved as its "Transporter" table).
CREATE TABLE IF NOT EXISTS t_shipping_cost_detail (
  UnitId varchar(8) NOT NULL,
  DocId varchar(8) NOT NULL,
  DocType varchar(4) NOT NULL,
  DocNo bigint NOT NULL,
  SeqNo int NOT NULL,
  PartyId varchar(20) NULL,
  ChargeableTo varchar(20) NULL,
  ShpChgId varchar(20) NULL,
  DistributionType varchar(20) NULL,
  CurrencyId int NULL,
  CurrenctRate decimal(18,6) NULL,
  ShpChgUnit varchar(20) NULL,
  ShpChgAmount decimal(18,4) NULL,
  AdvanceAmount decimal(18,4) NULL,
  InsuranceAmount decimal(18,4) NULL,
  OthersAmount decimal(18,4) NULL,
  TruckNo varchar(50) NULL,
  TrailorNo varchar(50) NULL,
  LRNo varchar(50) NULL,
  RouteStart varchar(100) NULL,
  RouteEnd varchar(100) NULL,
  RouteStartDate datetime NULL,
  RouteEndDate datetime NULL,
  RoutStatus varchar(20) NULL,
  Remarks varchar(500) NULL,
  RefUnitId varchar(8) NULL,
  RefDocType varchar(4) NULL,
  RefDocNo bigint NULL,
  Info1 varchar(100) NULL,
  Info2 varchar(100) NULL,
  Info3 varchar(100) NULL,
  Info4 varchar(100) NULL,
  Info5 varchar(100) NULL,
  PRIMARY KEY (DocId, DocType, DocNo, SeqNo)
);

-- Lots taken by a document's lines.
CREATE TABLE IF NOT EXISTS t_doc_stock_detail (
  UnitId varchar(8) NOT NULL,
  DocId varchar(8) NOT NULL,
  DocType varchar(4) NOT NULL,
  DocNo bigint NOT NULL,
  ItemSeqNo int NOT NULL,
  LotNo varchar(50) NOT NULL,
  ItemId varchar(20) NULL,
  WarehouseId varchar(20) NULL,
  Qty decimal(18,4) NULL,
  PRIMARY KEY (DocId, DocType, DocNo, ItemSeqNo, LotNo)
);

-- Change history of documents and masters (SaveIndependentMasters "History").
CREATE TABLE IF NOT EXISTS t_history (
  Id bigint NOT NULL AUTO_INCREMENT,
  JournalType varchar(20) NULL,
  JournalId varchar(20) NULL,
  JournalNo varchar(20) NULL,
  UserId varchar(20) NULL,
  PrivateNotes varchar(2000) NULL,
  CreatedDate datetime NULL,
  PRIMARY KEY (Id)
);

CREATE TABLE IF NOT EXISTS t_history_detail (
  Id bigint NOT NULL AUTO_INCREMENT,
  HistoryId bigint NULL,
  Property varchar(100) NULL,
  PropKey varchar(100) NULL,
  OldValue varchar(2000) NULL,
  Value varchar(2000) NULL,
  PRIMARY KEY (Id),
  KEY (HistoryId)
);

-- ---------------------------------------------------------------- approvals
CREATE TABLE IF NOT EXISTS t_doc_stage_defn (
  DocId varchar(8) NOT NULL,
  DocType varchar(4) NOT NULL DEFAULT '0000',
  StageId varchar(20) NOT NULL,
  SeqNo int NOT NULL,
  AuthsNo int NULL,
  InherritedBy varchar(20) NULL,
  ValidityDays int NULL,
  Remarks varchar(500) NULL,
  Active char(1) NULL DEFAULT 'Y',
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (DocId, DocType, StageId)
);

CREATE TABLE IF NOT EXISTS t_stage_auth_defn (
  StageId varchar(20) NOT NULL,
  UserId varchar(20) NOT NULL,
  AuthsSeqNo int NULL,
  Active char(1) NULL DEFAULT 'Y',
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (StageId, UserId)
);
-- Stage User Link saves a stage's users as one list (SaveGridMaster "StageUserLink", the stage as its id):
-- the list replaces the stage's rows, also when it is empty.
insert into t_srv_entity (EntityName, TableName, KeyColumn, ParentColumn, BrowseQuery, ReturnKey) values
  ('StageUserLink', 't_stage_auth_defn', null, 'StageId', null, 'N');

-- Activities per document and stage (Activity Link; StageId '********' = no stage, Active 'XXXXXXXX' = not yet ticked).
CREATE TABLE IF NOT EXISTS t_stage_activity_defn (
  UnitId varchar(20) NOT NULL,
  DocId varchar(8) NOT NULL,
  DocType varchar(4) NOT NULL DEFAULT '0000',
  StageId varchar(20) NOT NULL,
  SeqNo int NOT NULL,
  ActivityId varchar(20) NOT NULL,
  Description varchar(200) NULL,
  Remarks varchar(500) NULL,
  Active varchar(8) NULL DEFAULT 'Y',
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (UnitId, DocId, DocType, StageId, SeqNo)
);

CREATE TABLE IF NOT EXISTS t_doc_auths_trans (
  UnitId varchar(8) NOT NULL,
  DocId varchar(8) NOT NULL,
  DocType varchar(4) NOT NULL,
  DocNo bigint NOT NULL,
  StageId varchar(20) NOT NULL,
  SeqNo int NOT NULL,
  StageStatus varchar(2) NULL DEFAULT '0',
  UserId varchar(20) NULL,
  Remarks varchar(2000) NULL,
  FileName varchar(200) NULL,
  AuthDate datetime NULL,
  StageApproval varchar(2) NULL,
  ApprovedNos int NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (DocId, DocType, DocNo, StageId, SeqNo)
);

-- ---------------------------------------------------------------- vouchers
-- The account lines of a voucher (saved as its "Voucher" table; the header is t_doc_header).
CREATE TABLE IF NOT EXISTS t_doc_voucher (
  UnitId varchar(8) NOT NULL,
  DocId varchar(8) NOT NULL,
  DocType varchar(4) NOT NULL,
  DocNo bigint NOT NULL,
  VchSeqNo int NOT NULL,
  AccountId varchar(20) NULL,
  PartyId varchar(20) NULL,
  Amount decimal(18,4) NULL,
  ForeignAmount decimal(18,4) NULL,
  DocumentAmount decimal(18,4) NULL,
  CurrencyId int NULL,
  Rate decimal(18,6) NULL,
  CostCenter varchar(20) NULL,
  DetNarration varchar(500) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  PRIMARY KEY (DocId, DocType, DocNo, VchSeqNo)
);

-- The voucher entry's own columns of a line (uscVoucherEntry.InitDetGrid).
ALTER TABLE t_doc_voucher
  ADD COLUMN IF NOT EXISTS ModifyBy varchar(20) NULL, ADD COLUMN IF NOT EXISTS ModifyDate datetime NULL,
  ADD COLUMN IF NOT EXISTS Division varchar(20) NULL, ADD COLUMN IF NOT EXISTS Location varchar(20) NULL,
  ADD COLUMN IF NOT EXISTS Project varchar(20) NULL, ADD COLUMN IF NOT EXISTS Department varchar(20) NULL,
  ADD COLUMN IF NOT EXISTS JobNumber varchar(20) NULL, ADD COLUMN IF NOT EXISTS DetailSegment1 varchar(50) NULL,
  ADD COLUMN IF NOT EXISTS DetailSegment2 varchar(50) NULL, ADD COLUMN IF NOT EXISTS DetAttr1 varchar(100) NULL,
  ADD COLUMN IF NOT EXISTS DetAttr2 varchar(100) NULL, ADD COLUMN IF NOT EXISTS DetAttr3 varchar(100) NULL,
  ADD COLUMN IF NOT EXISTS DetAttr4 varchar(100) NULL, ADD COLUMN IF NOT EXISTS DetAttr5 varchar(100) NULL,
  ADD COLUMN IF NOT EXISTS DetAttr6 varchar(100) NULL, ADD COLUMN IF NOT EXISTS DetAttr7 varchar(100) NULL,
  ADD COLUMN IF NOT EXISTS DetAttr8 varchar(100) NULL, ADD COLUMN IF NOT EXISTS DetAttr9 varchar(100) NULL, ADD COLUMN IF NOT EXISTS DetAttr10 varchar(100) NULL;

-- Receipts and payments set against invoices: the invoice line (DocId, DocType, DocNo, DocEntNo)
-- and the voucher line that pays it (PredDocId, PredVchNo, PredEntNo).
CREATE TABLE IF NOT EXISTS t_rec_pay_transaction (
  AdjId bigint NOT NULL AUTO_INCREMENT,
  UnitId varchar(8) NULL,
  DocId varchar(8) NULL,
  DocType varchar(4) NULL,
  DocNo bigint NULL,
  DocEntNo int NULL,
  PredDocId varchar(8) NULL,
  PredVchNo bigint NULL,
  PredEntNo int NULL,
  AdjNo int NULL,
  AdjSeq int NULL,
  PartyId varchar(20) NULL,
  AccountId varchar(20) NULL,
  DocDate datetime NULL,
  AdjAmt decimal(18,4) NULL,
  CurrAdjAmt decimal(18,4) NULL,
  Remarks varchar(500) NULL,
  ExchangeVchNo bigint NULL,
  TxnType varchar(10) NULL,
  PRIMARY KEY (AdjId)
);
ALTER TABLE t_rec_pay_transaction ADD COLUMN IF NOT EXISTS ExchangeVchNo bigint NULL, ADD COLUMN IF NOT EXISTS TxnType varchar(10) NULL;

-- ---------------------------------------------------------------- seed
insert ignore into t_doc_defn (DocId, DocType, DocDesc, DocSlNoId, ShowTabTransporter, Module) values
  ('30000024', '0000', 'Customer Order', '3', 'Y', 'SALES'),
  ('30000027', '0000', 'Sales Invoice', '3', 'Y', 'SALES');

CREATE TABLE IF NOT EXISTS t_account_master (
  AccountId varchar(20) NOT NULL,
  AccountName varchar(150) NOT NULL,
  Active char(1) NULL DEFAULT 'Y',
  PRIMARY KEY (AccountId)
);

insert ignore into t_account_master (AccountId, AccountName) values
  ('1001', 'Cash'),
  ('1002', 'Bank'),
  ('2001', 'Sundry Debtors'),
  ('2002', 'Sundry Creditors'),
  ('2101', 'TDS Payable');

insert ignore into t_doc_master (DocId, DocDesc) values
  ('30000024', 'Customer Order'),
  ('30000027', 'Sales Invoice');

insert ignore into t_tax_group_header (TaxGroupId, ShortName, TaxGroupName, TaxRate, TaxCategory) values
  ('GST5', 'GST 5%', 'GST 5%', 5, '02'),
  ('GST18', 'GST 18%', 'GST 18%', 18, '02'),
  ('PGST18', 'Input GST 18%', 'Input GST 18%', 18, '01');
-- Tax deducted at source on a voucher's party line (the browser's TDS, Commfunc.DeductTDS: category 3 with its account),
-- stored as the Tax Group screen's WHT/TDS category '03'.
insert ignore into t_tax_group_header (TaxGroupId, ShortName, TaxGroupName, TaxRate, TaxCategory, Applicable_On, Applicable_When, PrimaryAccountId) values
  ('TDS1', 'TDS 1%', 'TDS on Contracts 1%', 1, '03', 'Amount', 'Payment', '2101');
update t_tax_group_header set EndDate = '2099-12-31';
-- The two entity attributes of the item lines (Parameter screen). Not list-valued: a user who gives
-- them list values turns on the entry's attribute matrix (without values it would take no line).
insert ignore into t_attribute_defn (AttributeId, AttributeName, ShortName, AttributeCategory, AttributeType, ListValue, Active, CompanyId) values
  ('EntitiyAttr1', 'Colour', 'Colour', '2', '1', 'N', 'Y', '00000001'),
  ('EntitiyAttr2', 'Size', 'Size', '2', '1', 'N', 'Y', '00000001');

insert ignore into t_party_master (PartyId, PartyName, ShortName, PartyType, PartyCategory, CurrencyId, PerAdd1, PerCity, PerState, PerZip, Active, CompanyId) values
  ('3001', 'Asha Traders', 'ASHA', '1', 'W', 1, 'Market Road 4', 'Pune', 'Maharashtra', '411001', 'Y', '00000001'),
  ('3002', 'Kiran Stores', 'KIRAN', '1', 'W', 1, 'Station Road 9', 'Nashik', 'Maharashtra', '422001', 'Y', '00000001'),
  ('2001', 'Deccan Supplies', 'DECCAN', '2', 'W', 1, 'MIDC Plot 12', 'Pune', 'Maharashtra', '411019', 'Y', '00000001');

insert ignore into t_item_master (ItemId, ItemName, ShortName, ItemRefId, Type, StockUom, HsnCode, SalesPrice, StdRate, SalesTaxGroupId, PurTaxGroupId, Active, CompanyId) values
  ('5001', 'Steel Bolt M8', 'BOLT8', 'B-M8', '9', 'Nos', '7318', 12.50, 9.00, 'GST18', 'PGST18', 'Y', '00000001'),
  ('5002', 'Steel Nut M8', 'NUT8', 'N-M8', '9', 'Nos', '7318', 4.00, 2.75, 'GST18', 'PGST18', 'Y', '00000001'),
  ('5003', 'Washer 8 mm', 'WASH8', 'W-8', '9', 'Nos', '7318', 1.00, 0.60, 'GST5', 'PGST18', 'Y', '00000001');

-- Process type of the customer order and sales invoice menus is in seed.sql; the Sales group
-- rows of the menu (2_1_1, 2_1_2) too.

-- ---------------------------------------------------------------- server rows
insert ignore into t_srv_doc_table (Alias, TableName) values
  ('Transporter', 't_shipping_cost_detail'),
  ('Voucher', 't_doc_voucher');

-- document/GetEntryData: the tables ProductDetail.initGrid names by position: the empty item
-- lines, the empty transporter lines, the shipping lists (ShpChgId, DistributionType,
-- ChargeableTo, ShpChgUnit, CurrencyId, RoutStatus), currency rates, promotions, tax groups,
-- the document definition (DocMaster) and the attribute definitions and their list values.
insert into t_srv_doc_query (Endpoint, DocId, SeqNo, TableName, Query) values
  ('GetEntryData', '*', 1, 't_doc_detail', 'select d.*, i.ItemName, i.ItemRefId, cast(null as char(30)) DocSlNo, cast(null as char(100)) CostCentreName, 0 ChangeColor from t_doc_detail d left join t_item_master i on i.ItemId = d.ItemId where 1 = 2'),
  ('GetEntryData', '*', 2, 'Transporter', 'select * from t_shipping_cost_detail where 1 = 2'),
  ('GetEntryData', '*', 3, 'ShpChgId', 'select ShippingChargeId ID, ShippingChargeName Name from t_shipping_charge_master where coalesce(Active, ''Y'') = ''Y'''),
  ('GetEntryData', '*', 4, 'DistributionType', 'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''distribution_type'''),
  ('GetEntryData', '*', 5, 'ChargeableTo', 'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''chargeable_to'''),
  ('GetEntryData', '*', 6, 'ShpChgUnit', 'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''shipping_charge_unit'''),
  ('GetEntryData', '*', 7, 'CurrencyId', 'select CurrencyId ID, ShortName Name from t_currency_master where coalesce(Active, ''Y'') = ''Y'''),
  ('GetEntryData', '*', 8, 'RoutStatus', 'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''route_status'''),
  ('GetEntryData', '*', 9, 't_currency_rate_defn', 'select * from t_currency_rate_defn'),
  ('GetEntryData', '*', 10, 't_promo_code', 'select PromoCodeId, PromoName, PromotionType, coalesce(Value, 0) Value, PromoItemCode, PromoItemQty, PromoRate, Applicable_When, Applicable_On, EffectiveStDate, EffectiveEndDate, Active from t_promo_code where coalesce(Active, ''Y'') = ''Y'''),
  ('GetEntryData', '*', 11, 't_tax_group_header', 'select TaxGroupId, ShortName, TaxRate, TaxCategory, MinAmount, MaxAmount, '''' Applicable_When, '''' Applicable_On from t_tax_group_header where coalesce(Active, ''Y'') = ''Y'''),
  ('GetEntryData', '*', 12, 'DocMaster', 'select DocId, DocType, DocDesc, DocSlNoId, ShowTabTransporter from t_doc_defn where DocId = @DocId'),
  ('GetEntryData', '*', 13, 't_attribute_defn', 'select AttributeId, AttributeName, ShortName, AttributeType, ListValue, coalesce(Active, ''Y'') Active, ''1'' DataType, coalesce(DocId, '''') DocId, '''' DefaultValue, '''' DecimalAllowed from t_attribute_defn'),
  ('GetEntryData', '*', 14, 't_attribute_list_value_defn', 'select AttributeId, SeqNo, AttributeValue from t_attribute_list_value_defn order by AttributeId, SeqNo');

-- document/getDocumentInfo: the view of one document (DocView): header and lines in one table
-- (its first table), then the transporter lines, vouchers (the lines posting writes to t_doc_voucher,
-- read through vIrVoucher of 36_vouchers.sql), history, approval stages and their
-- users, and the attribute definitions (Type 0/1/2 by document) the view lays out.
insert into t_srv_doc_query (Endpoint, DocId, SeqNo, TableName, Query) values
  ('getDocumentInfo', '*', 1, 'Document', 'select h.UnitId, h.DocId, h.DocType, h.DocNo, h.DocSlNo, h.DocDate, h.PartyId, h.CurrencyId, h.CurrencyRate, h.Status, h.DocRemarks, h.HeadAttr1, h.HeadAttr2, h.HeadAttr3, h.HeadAttr4, h.HeadAttr5, h.HeadAttr40, h.TermId, h.DueDate, h.CustomerRefNo, h.CustRefDate, h.WarehouseId, h.AgentId, h.ExecutiveId, h.ConsigneeId, h.GeneralTerm, h.OtherDiscount, h.RoundingCharge, h.ShipCharges,
      u.UnitName, concat_ws('' '', u.Address1, u.City, u.State) WarehouseAddress, p.PartyName, p.PerAdd1, p.PerAdd2, p.PerCity, p.PerState, p.PerZip, p.PerTelephone, dd.DocDesc, c.CurrencySymbol, c.ShortName CurrencyName, t.TermName, w.WarehouseName,
      c.CurrencySymbol CurrencySymbol1, st.CodeName StatusName, h.BillNo, h.BillDate, h.CommisionValue, ag.PartyName AgentName, ex.PartyName ExecutiveName, cn.PartyName ConsigneeName, wi.WarehouseName WarehouseInName, cc.CostCentreName,
      d.ItemSeqNo, d.ItemId, i.ItemName, i.ItemRefId, i.ItemRefId ItemRef, d.ItemUOM, d.ItemQty, d.ItemRejectedQty, d.PhysicalQty, 0.0 AvlStockQty, d.UnitPrice,
      d.UnitPrice * (1 - coalesce(d.DiscountPercent, 0) / 100) NetRateExcludeTax, d.DiscountPercent, d.TaxCd, d.TaxValue, d.TaxAmount, d.NetRate, d.ItemReqDate, d.DeliveryDate, d.ItemRemarks, d.JobNumber JobNumber,
      d.RefUnitId, d.RefDocId, d.RefDocType, d.RefDocNo, r.DocSlNo RefDocSlNo, rd.DocDesc RefDocTypeName
    from t_doc_header h
    left join t_doc_detail d on d.DocId = h.DocId and d.DocType = h.DocType and d.DocNo = h.DocNo
    left join t_item_master i on i.ItemId = d.ItemId
    left join t_unit_master u on u.UnitId = h.UnitId
    left join t_party_master p on p.PartyId = h.PartyId
    left join t_doc_defn dd on dd.DocId = h.DocId and dd.DocType = h.DocType
    left join t_currency_master c on c.CurrencyId = h.CurrencyId
    left join t_term_defn t on t.TermId = h.TermId
    left join t_warehouse_master w on w.WarehouseId = h.WarehouseId
    left join t_warehouse_master wi on wi.WarehouseId = h.WarehouseIdIn
    left join t_code_master st on st.CodeId = ''doc_status'' and st.CodeValue = h.Status
    left join t_party_master ag on ag.PartyId = h.AgentId
    left join t_party_master ex on ex.PartyId = h.ExecutiveId
    left join t_party_master cn on cn.PartyId = h.ConsigneeId
    left join t_cost_centre_master cc on cc.CostCentreId = h.Costcenter
    left join t_doc_header r on r.UnitId = d.RefUnitId and r.DocId = d.RefDocId and r.DocType = d.RefDocType and r.DocNo = d.RefDocNo
    left join t_doc_defn rd on rd.DocId = d.RefDocId and rd.DocType = d.RefDocType
    where h.DocId = @DocId and h.DocType = @DocType and h.DocNo = @DocNo
    order by d.ItemSeqNo'),
  ('getDocumentInfo', '*', 2, 'Transporter', 'select s.*, p.PartyName, s.ChargeableTo ChargeableToName from t_shipping_cost_detail s left join t_party_master p on p.PartyId = s.PartyId where s.DocId = @DocId and s.DocType = @DocType and s.DocNo = @DocNo order by s.SeqNo'),
  ('getDocumentInfo', '*', 3, 'Voucher', 'select VchSeqNo, AccountName, PartyName, Amount, ForeignAmount, DetNarration from vIrVoucher where DocId = @DocId and DocType = @DocType and DocNo = @DocNo order by VchSeqNo'),
  ('getDocumentInfo', '*', 4, 'History', 'select h.Id HistoryId, d.Property, d.PropKey, d.OldValue, d.Value, case when d.Property = ''Attachment'' then ''attach'' else '''' end Icon, case when d.Property = ''Attachment'' then d.Value else '''' end Attachment, h.UserId, u.UserName, h.CreatedDate from t_history h join t_history_detail d on d.HistoryId = h.Id left join t_user_master u on u.UserId = h.UserId where h.JournalType = ''Document'' and h.JournalId = @DocId and h.JournalNo = @DocNo order by h.Id, d.Id'),
  ('getDocumentInfo', '*', 5, 't_doc_auths_trans', 'select a.DocId, a.DocType, a.DocNo, a.SeqNo, a.StageId, s.StageName, a.StageApproval, a.StageStatus,
      case a.StageStatus when ''1'' then ''Complete'' when ''2'' then ''Rejected'' when ''-1'' then ''InValid'' else ''Pending'' end StageStatusName,
      a.ModifyBy LastUserAuthId, u.UserName LastUserAutName, a.ModifyDate LastUserAuthDate, a.ApprovedNos, a.UserId, a.Remarks
    from t_doc_auths_trans a left join t_stage_defn s on s.StageId = a.StageId left join t_user_master u on u.UserId = a.ModifyBy
    where a.DocId = @DocId and a.DocType = @DocType and a.DocNo = @DocNo and a.StageStatus <> ''-1'' order by a.SeqNo'),
  ('getDocumentInfo', '*', 6, 'auth_User', 'select sa.StageId, sa.UserId, u.UserName from t_stage_auth_defn sa join t_doc_stage_defn ds on ds.StageId = sa.StageId and ds.DocId = @DocId left join t_user_master u on u.UserId = sa.UserId'),
  ('getDocumentInfo', '*', 7, 'Attribute', 'select AttributeId Id, AttributeName Name, ShortName, AttributeType Type, coalesce(DocId, '''') DocId, ''1'' DataType, ListValue from t_attribute_defn where coalesce(Active, ''Y'') = ''Y''');

-- document/getStock: stock of the items (ItemIds, a comma list) up to EndDate, by warehouse:
-- posted receipts count up, posted issues (the sales invoice, the subcontracting issue) down; orders move none.
insert into t_srv_doc_query (Endpoint, DocId, SeqNo, TableName, Query) values
  ('getStock', '*', 1, 'Stock', 'select d.ItemId, h.WarehouseId, sum(case when h.DocId in (''30000027'', ''30000093'') then -d.ItemQty else d.ItemQty end) Stock
    from t_doc_header h join t_doc_detail d on d.DocId = h.DocId and d.DocType = h.DocType and d.DocNo = h.DocNo
    join t_doc_defn f on f.DocId = h.DocId and f.DocType = h.DocType
    where h.Status = ''1'' and h.DocId not in (''30000024'', ''30000044'') and find_in_set(d.ItemId, @ItemIds) > 0 and h.DocDate < date_add(@EndDate, interval 1 day)
    group by d.ItemId, h.WarehouseId');

-- A sales (30000027) or purchase (30000045) invoice's bill: its voucher line (the party's account and the total,
-- which the entry keeps in HeadAttr40), written once by its Post, its voucher or its approval below.
create or replace view vIrInvoiceBill as
  select h.UnitId, h.DocId, h.DocType, h.DocNo, 1 VchSeqNo, p.AccountId, h.PartyId, h.Status,
    case when h.DocId = '30000027' then 1 else -1 end * coalesce(h.TotalAmount, cast(nullif(h.HeadAttr40, '') as decimal(18,4))) Amount, h.DocSlNo DetNarration
  from t_doc_header h join t_party_master p on p.PartyId = h.PartyId
  where h.DocId in ('30000027', '30000045');

-- document/submitdocument: posting (Action P) a document with approval stages (t_doc_stage_defn)
-- makes it pending (Status 3) and opens its stages; without stages it is posted (1); R rejects (2).
insert into t_srv_doc_query (Endpoint, DocId, SeqNo, TableName, Query) values
  ('submitdocument', '*', 1, null, 'update t_doc_header set Status = case when @Status <> '''' then @Status when @Action = ''R'' then ''2''
      when exists (select 1 from t_doc_stage_defn s where s.DocId = @DocId and s.DocType = @DocType and coalesce(s.Active, ''Y'') = ''Y'') then ''3'' else ''1'' end
    where DocId = @DocId and DocType = @DocType and DocNo = @DocNo and (@UnitId = '''' or UnitId = @UnitId)'),
  ('submitdocument', '*', 2, null, 'delete from t_doc_auths_trans where DocId = @DocId and DocType = @DocType and DocNo = @DocNo and @Action = ''P'''),
  ('submitdocument', '*', 3, null, 'insert into t_doc_auths_trans (UnitId, DocId, DocType, DocNo, StageId, SeqNo, StageStatus, StageApproval, ApprovedNos)
    select h.UnitId, h.DocId, h.DocType, h.DocNo, s.StageId, s.SeqNo, ''0'', ''0'', 0 from t_doc_header h
    join t_doc_stage_defn s on s.DocId = h.DocId and s.DocType = h.DocType and coalesce(s.Active, ''Y'') = ''Y''
    where h.DocId = @DocId and h.DocType = @DocType and h.DocNo = @DocNo and h.Status = ''3'' and @Action = ''P'''),
  -- A posted sales or purchase invoice is a bill of its party (vIrInvoiceBill), which bill-wise receipts and payments settle.
  ('submitdocument', '*', 4, null, 'insert into t_doc_voucher (UnitId, DocId, DocType, DocNo, VchSeqNo, AccountId, PartyId, Amount, DetNarration)
    select b.UnitId, b.DocId, b.DocType, b.DocNo, b.VchSeqNo, b.AccountId, b.PartyId, b.Amount, b.DetNarration from vIrInvoiceBill b
    where b.DocId = @DocId and b.DocType = @DocType and b.DocNo = @DocNo and b.Status = ''1'' and @Action = ''P''
      and not exists (select 1 from t_doc_voucher v where v.DocId = b.DocId and v.DocType = b.DocType and v.DocNo = b.DocNo)');
-- document/sumbitvoucher: the document view's Post (Commfunc.NewPostDocument) asks for an invoice's voucher before
-- its Post; it writes the same line, which the Post then finds (a salary voucher, 30000003, has its own in 40_common.sql).
insert into t_srv_doc_query (Endpoint, DocId, SeqNo, TableName, Query) values
  ('sumbitvoucher', '*', 1, null, 'insert into t_doc_voucher (UnitId, DocId, DocType, DocNo, VchSeqNo, AccountId, PartyId, Amount, DetNarration)
    select b.UnitId, b.DocId, b.DocType, b.DocNo, b.VchSeqNo, b.AccountId, b.PartyId, b.Amount, b.DetNarration from vIrInvoiceBill b
    where b.DocId = @DocId and b.DocType = @DocType and b.DocNo = @DocNo
      and not exists (select 1 from t_doc_voucher v where v.DocId = b.DocId and v.DocType = b.DocType and v.DocNo = b.DocNo)');

-- document/authorizeDocument: a stage approved (A) or rejected (R) by a user (kept in the document's
-- history as its 'Authorisation', which the approver list reads); the document is
-- posted (1) when no stage is left open, rejected (2) with its stage; an invoice posted so gets its bill, as a Post without stages gives it.
insert into t_srv_doc_query (Endpoint, DocId, SeqNo, TableName, Query) values
  ('authorizeDocument', '*', 1, null, 'update t_doc_auths_trans set StageStatus = case when @Action = ''R'' then ''2'' else ''1'' end, StageApproval = @Action,
      ApprovedNos = coalesce(ApprovedNos, 0) + 1, UserId = @UserId, Remarks = @Message, FileName = @FileName, AuthDate = now(), ModifyBy = @UserId, ModifyDate = now()
    where DocId = @DocId and DocType = @DocType and DocNo = @DocNo and StageId = @StageId and (@StageSeqNo = '''' or SeqNo = @StageSeqNo)'),
  ('authorizeDocument', '*', 2, null, 'update t_doc_header h set Status = case when @Action = ''R'' then ''2''
      when not exists (select 1 from t_doc_auths_trans a where a.DocId = h.DocId and a.DocType = h.DocType and a.DocNo = h.DocNo and a.StageStatus <> ''1'') then ''1'' else h.Status end
    where h.DocId = @DocId and h.DocType = @DocType and h.DocNo = @DocNo'),
  ('authorizeDocument', '*', 3, null, 'insert into t_history (JournalType, JournalId, JournalNo, UserId, PrivateNotes, CreatedDate) values (''Document'', @DocId, @DocNo, @UserId, @Message, now())'),
  ('authorizeDocument', '*', 4, null, 'insert into t_history_detail (HistoryId, Property, PropKey, Value)
      select last_insert_id(), ''Authorisation'', s.StageName, case when @Action = ''R'' then ''Rejected'' else ''Authorised'' end from t_stage_defn s where s.StageId = @StageId'),
  ('authorizeDocument', '*', 5, null, 'insert into t_doc_voucher (UnitId, DocId, DocType, DocNo, VchSeqNo, AccountId, PartyId, Amount, DetNarration)
    select b.UnitId, b.DocId, b.DocType, b.DocNo, b.VchSeqNo, b.AccountId, b.PartyId, b.Amount, b.DetNarration from vIrInvoiceBill b
    where b.DocId = @DocId and b.DocType = @DocType and b.DocNo = @DocNo and b.Status = ''1''
      and not exists (select 1 from t_doc_voucher v where v.DocId = b.DocId and v.DocType = b.DocType and v.DocNo = b.DocNo)');

-- One approval stage for the customer order: the administrator approves.
insert ignore into t_stage_defn (StageId, StageName, ShortName, Active, CompanyId) values
  ('ST000001', 'Sales Manager Approval', 'SM', 'Y', '00000001');
insert ignore into t_doc_stage_defn (DocId, DocType, StageId, SeqNo, AuthsNo) values
  ('30000024', '0000', 'ST000001', 1, 1);
insert ignore into t_stage_auth_defn (StageId, UserId, AuthsSeqNo) values
  ('ST000001', '1', 1);

-- Successor documents of a posted customer order (pre-query GenerateDoc, Commfunc.generateSuccessorDocument): the sales invoice.
insert ignore into t_pre_query (QueryType, DocId, ControlName, Query) values
  (0, '30000024', 'GenerateDoc', 'select DocId ID, DocDesc Name from t_doc_master where DocId = ''30000027''');

-- ---------------------------------------------------------------- subcontracting
-- Issue to a job worker (30000093), goods received back against the job (GRIN 30000094, whose
-- product menu has "Show Return"), and the return of unused material it saves (30000095): the
-- Production module's documents; the bill of material the return works out from.
insert ignore into t_doc_defn (DocId, DocType, DocDesc, DocSlNoId, ShowTabTransporter, Module) values
  ('30000093', '0000', 'Subcontracting Issue', '3', 'N', 'SUBCONTRACT'),
  ('30000094', '0000', 'Subcontracting GRIN', '3', 'N', 'SUBCONTRACT'),
  ('30000095', '0000', 'Subcontracting Return', '3', 'N', 'SUBCONTRACT');
insert ignore into t_doc_master (DocId, DocDesc) values
  ('30000093', 'Subcontracting Issue'),
  ('30000094', 'Subcontracting GRIN'),
  ('30000095', 'Subcontracting Return');
insert ignore into t_process_type (Id, DocId, ProcessName, ProcessDesc, ProcessArea, Unit, Name, GeneralTerms, SeqNo) values
  ('PT0093', '30000093', 'SCI', 'Subcontracting Issue', 'Production', '', 'Subcontracting Issue', null, 1),
  ('PT0094', '30000094', 'SCG', 'Subcontracting GRIN', 'Production', '', 'Subcontracting GRIN', null, 2),
  ('PT0095', '30000095', 'SCR', 'Subcontracting Return', 'Production', '', 'Subcontracting Return', null, 3);
insert ignore into t_menu (MenuId, ParentId, Name, DocId, Target, SeqNo) values
  ('7_1', '7', 'Production Documents', null, null, 0),
  ('7_1_93', '7_1', 'Subcontracting Issue', '30000093', null, 1),
  ('7_1_94', '7_1', 'Subcontracting GRIN', '30000094', null, 2),
  ('7_1_95', '7_1', 'Subcontracting Return', '30000095', null, 3);
insert ignore into t_menu_role (MenuId, RoleId, Access) select MenuId, 'SA', 'Y' from t_menu where MenuId = '7_1' or MenuId like '7\_1\_%';
insert ignore into t_item_bom_defn (CompanyID, ItemId, ItemSeqNo, CompItemId, Qty, Uom) values
  ('00000001', '5001', 1, '5002', 1, 'Nos'),
  ('00000001', '5001', 2, '5003', 2, 'Nos');

-- Upload of documents from a CSV or Excel file (DocEntry.CommonDoc.DocumentUpload; templates in Document.xml beside the program).
insert ignore into t_menu (MenuId, ParentId, Name, DocId, Target, SeqNo) values
  ('1_4_77', '1_4', 'Upload Documents', null, 'DocEntry.CommonDoc.DocumentUpload', 27);
insert ignore into t_menu_role (MenuId, RoleId, Access) values ('1_4_77', 'SA', 'Y');

-- Vouchers from the menu: the Accounts module's document group lists receipts, payments and journals in their
-- browser (no process type: the items open the browser, whose New opens the voucher entry).
insert ignore into t_doc_defn (DocId, DocType, DocDesc, DocSlNoId, ShowTabTransporter, Module) values
  ('30000002', '0000', 'Receipt Voucher', '3', 'N', 'FINANCE'),
  ('30000003', '0000', 'Payment Voucher', '3', 'N', 'FINANCE'),
  ('30000004', '0000', 'Journal Voucher', '3', 'N', 'FINANCE');
insert ignore into t_doc_master (DocId, DocDesc) values
  ('30000002', 'Receipt Voucher'),
  ('30000003', 'Payment Voucher'),
  ('30000004', 'Journal Voucher');
insert ignore into t_menu (MenuId, ParentId, Name, DocId, Target, SeqNo) values
  ('3', null, 'Accounts', null, null, 3),
  ('3_1', '3', 'Vouchers', null, null, 1),
  ('3_1_2', '3_1', 'Receipt Voucher', '30000002', null, 1),
  ('3_1_3', '3_1', 'Payment Voucher', '30000003', null, 2),
  ('3_1_4', '3_1', 'Journal Voucher', '30000004', null, 3);
insert ignore into t_menu_role (MenuId, RoleId, Access) select MenuId, 'SA', 'Y' from t_menu where MenuId = '3' or MenuId like '3\_1%';

-- Purchase module: the purchase order (30000044) bought from a supplier, entered, browsed and printed like the sales documents.
insert ignore into t_doc_defn (DocId, DocType, DocDesc, DocSlNoId, ShowTabTransporter, Module) values
  ('30000044', '0000', 'Purchase Order', '3', 'Y', 'PURCHASE');
insert ignore into t_doc_master (DocId, DocDesc) values
  ('30000044', 'Purchase Order');
insert ignore into t_process_type (Id, DocId, ProcessName, ProcessDesc, ProcessArea, Unit, Name, GeneralTerms, SeqNo) values
  ('PT0044', '30000044', 'PO', 'Purchase Order', 'Purchase', '', 'Purchase Order', null, 1);
insert ignore into t_menu (MenuId, ParentId, Name, DocId, Target, SeqNo) values
  ('4', null, 'Purchase', null, null, 4),
  ('4_1', '4', 'Purchase Documents', null, null, 1),
  ('4_1_44', '4_1', 'Purchase Order', '30000044', null, 1);
insert ignore into t_menu_role (MenuId, RoleId, Access) select MenuId, 'SA', 'Y' from t_menu where MenuId = '4' or MenuId like '4\_1%';

-- Accounts the vouchers offer (open, with their types) and the customers' and suppliers' control accounts.
update t_account_master set Status = 'O', AccountType = case AccountId when '1001' then 'CA' when '1002' then 'BN' when '2101' then 'TD' else 'GN' end
  where AccountId in ('1001', '1002', '2001', '2002', '2101');
update t_party_master set AccountId = '2001' where PartyType = '1' and AccountId is null;
update t_party_master set AccountId = '2002' where PartyType = '2' and AccountId is null;
