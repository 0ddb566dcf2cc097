-- ReportingR3's reporting: the report menu entries of the sales module's report group (2_2), their
-- configurations (report/getReportConfig: t_srv_report.Config is the JSON the viewers read), their
-- queries (one a format; QrySeq 1.. are the formats after "Default", which runs the first) and
-- filters (report/getFilterData: val, name, p_val), the chart definitions of the report chart
-- (ReportsChartInfo.xml, a "General" layout: ReportId, FormatNo, ArgumentColumn) and the layouts the
-- report screens save (GetXmlLayout / SaveXmlLayout / UploadTemplate / DownloadTemplate).
-- Loaded after schema.sql, seed.sql and the other parts' files.

create table if not exists t_srv_report_chart (
  ReportId        varchar(20) not null,
  FormatNo        int         not null default 0,
  ArgumentColumn  varchar(64) not null,
  primary key (ReportId, FormatNo)
);

-- Monthly item rates that the moving-average process report (MovingAverageCalculation) saves on Update.
create table if not exists t_stock_rate (
  UnitId       varchar(8)    not null,
  WarehouseId  varchar(20)   not null,
  ItemID       varchar(20)   not null,
  Year         int           not null,
  Month        int           not null,
  ItemRate     decimal(18,4) null,
  Remarks      varchar(200)  null,
  Status       int           null,
  GrinQty      decimal(18,3) null,
  IssueQty     decimal(18,3) null,
  GrinAmount   decimal(18,2) null,
  primary key (UnitId, WarehouseId, ItemID, Year, Month)
);

create table if not exists t_srv_layout (
  FileName  varchar(200) not null,
  Type      varchar(50)  not null,
  Content   longblob     not null,
  primary key (FileName, Type)
);

insert into t_menu (MenuId, ParentId, Name, DocId, Target, SeqNo) values
  ('2_2_3', '2_2', 'Item Price List', null, null, 3),
  ('2_2_4', '2_2', 'Price Analysis', null, null, 4),
  ('2_2_5', '2_2', 'Menu Tree', null, null, 5),
  ('2_2_6', '2_2', 'Masters Workbook', null, null, 6),
  ('2_2_7', '2_2', 'Customer List', null, null, 7),
  ('2_2_8', '2_2', 'User Activity', null, null, 8),
  ('2_2_9', '2_2', 'Item Review', null, null, 9);
insert into t_menu_role (MenuId, RoleId, Access)
  select MenuId, 'SA', 'Y' from t_menu where MenuId in ('2_2_3', '2_2_4', '2_2_5', '2_2_6', '2_2_7', '2_2_8', '2_2_9');
insert into t_menu_role (MenuId, RoleId, Access)
  select MenuId, 'SM', 'Y' from t_menu where MenuId in ('2_2_3', '2_2_4', '2_2_5', '2_2_6', '2_2_7', '2_2_8', '2_2_9');

insert into t_srv_report (ReportId, Name, Type, Config) values
  ('2_2_3', 'Item Price List', 'GRID', '{"HiddenColumns":"","GroupBy":"","Total":"SalesPrice;StdRate","ShowDateFilter":false,"SearchOnColumn":"ItemName"}'),
  ('2_2_4', 'Price Analysis', 'PIVOT', '{"HiddenColumns":"","GroupBy":"","Total":"","ShowDateFilter":false,"OnColumns":"StockUom"}'),
  ('2_2_5', 'Menu Tree', 'TREE', '{"HiddenColumns":"","GroupBy":"","Total":"","ShowDateFilter":false,"DisplayField":"Name","KeyField":"MenuId","ParentField":"ParentId"}'),
  ('2_2_6', 'Masters Workbook', 'SPREADSHEET', '{"HiddenColumns":"","GroupBy":"","Total":"","ShowDateFilter":false}'),
  ('2_2_7', 'Customer List', 'GRID', '{"HiddenColumns":"","GroupBy":"","Total":"","ShowDateFilter":false,"Sparse":"2","MailIdColumn":"EmailId"}'),
  ('2_2_8', 'User Activity', 'GRID', '{"HiddenColumns":"","GroupBy":"","Total":"","ShowDateFilter":true,"DateSelection":12}'),
  ('2_2_9', 'Item Review', 'PROCESS', '{"HiddenColumns":"","GroupBy":"","Total":"SalesPrice","ShowDateFilter":false,"DocHelper":"DocHelperPurchaseGoods"}');

insert into t_srv_report_query (ReportId, QrySeq, Name, Query) values
  ('2_2_3', 1, 'Prices', 'select i.ItemId, i.ItemName, i.StockUom, i.SalesPrice, i.StdRate from t_item_master i where i.ItemId in (:entity1) order by i.ItemId'),
  ('2_2_3', 2, 'Margins', 'select i.ItemId, i.ItemName, i.SalesPrice, i.StdRate, i.SalesPrice - i.StdRate Margin from t_item_master i where i.ItemId in (:entity1) order by i.ItemId'),
  ('2_2_4', 1, 'Prices', 'select i.ItemName, i.StockUom, i.SalesPrice, i.StdRate from t_item_master i where i.ItemId in (:entity1) order by i.ItemId'),
  ('2_2_5', 1, 'Menu', 'select MenuId, ParentId, Name, SeqNo from t_menu order by MenuId'),
  ('2_2_6', 1, 'Items', 'select ItemId, ItemName, StockUom, SalesPrice, StdRate from t_item_master order by ItemId; select PartyId, PartyName, PerCity, PerState from t_party_master order by PartyId'),
  ('2_2_7', 1, 'Customers', 'select p.PerState, p.PerCity, p.PartyId, p.PartyName, p.CreditLimit, p.EmailId from t_party_master p where p.PartyType = ''1'' and p.PerCity in (:entity1) order by p.PerState, p.PerCity, p.PartyId'),
  ('2_2_8', 1, 'Activity', 'select l.LogDate, l.UserId, l.LogType, l.ModuleName, l.MenuName from t_user_log l where l.LogDate between :start_date and :end_date order by l.LogDate desc'),
  ('2_2_9', 1, 'Items', 'select i.ItemId, i.ItemName, i.StockUom, i.SalesPrice from t_item_master i where i.ItemId in (:entity1) order by i.ItemId');

insert into t_srv_filter (FilterId, Name, IsMultiSelect, IsTreeList, Dependent, DependUponSeqNo, PreQry, Qry) values
  ('ITEM', 'Item', 'Y', 'N', 'N', 0, '', 'select ItemId val, ItemName name, ''00000000'' p_val from t_item_master order by ItemName'),
  ('CITY', 'City', 'Y', 'N', 'N', 0, '', 'select distinct PerCity val, PerCity name, ''00000000'' p_val from t_party_master where PartyType = ''1'' and PerCity is not null order by PerCity');

insert into t_srv_report_filter (ReportId, SeqNo, FilterId) values
  ('2_2_3', 1, 'ITEM'),
  ('2_2_4', 1, 'ITEM'),
  ('2_2_7', 1, 'CITY'),
  ('2_2_9', 1, 'ITEM');

insert into t_srv_report_chart (ReportId, FormatNo, ArgumentColumn) values
  ('2_2_3', 0, 'ItemName'),
  ('2_2_3', 1, 'ItemName'),
  ('2_2_3', 2, 'ItemName'),
  ('2_2_7', 0, 'PerCity');

-- Registers of the document browsers (Register: DocEntry.Browser.ListRegister names the report of each
-- document): the documents dated in the period, newest first.
create temporary table tmp_register (ReportId varchar(20), DocId varchar(40), Name varchar(100));
insert into tmp_register values
  ('3_2_18', '30000022', 'Sales Enquiry Register'), ('3_2_1', '30000023', 'Sales Quotation Register'),
  ('3_2_2', '30000024', 'Sales Order Register'), ('3_2_3', '30000025', 'Sales Dispatch Register'),
  ('3_2_4', '30000027', 'Sales Invoice Register'),
  ('4_2_6', '30000041', 'Purchase Requisition Register'), ('4_2_8', '30000042', 'Purchase Rfq  Register'),
  ('4_2_7', '30000043', 'Purchase Quotation Register'), ('4_2_1', '30000044', 'Purchase Order Register'),
  ('4_2_2', '30000045', 'Purchase Invoice Register'), ('4_2_9', '30000046', 'Purchase Return Register'),
  ('5_2_5', '30000068'', ''30000067', 'Stock Transfer Out Register'), ('5_2_1', '30000069'', ''30000061', 'Goods Receipt Note Register'),
  ('5_2_11', '30000062', 'Store Requisition Register'), ('5_2_3', '30000063', 'Material Issue Register'),
  ('5_2_13', '30000064', 'Stock Reconciliation Register'), ('5_2_2', '30000066', 'Direct Goods Receipt Note Register'),
  ('5_2_4', '30000065', 'Stock Transfer Out Register'),
  ('10_2_1', '30000091', 'Subcontract Order Register'), ('10_2_2', '30000092', 'Subcontract Invoice Register'),
  ('10_2_3', '30000093', 'Subcontract Issue Register'), ('10_2_4', '30000094', 'Subcontract GRIN Register'),
  ('10_2_5', '30000095', 'Subcontract Return Register');
insert into t_srv_report (ReportId, Name, Type, Config)
  select ReportId, Name, 'GRID', '{"HiddenColumns":"","GroupBy":"","Total":"TotalAmount","ShowDateFilter":true}' from tmp_register;
insert into t_srv_report_query (ReportId, QrySeq, Name, Query)
  select ReportId, 1, 'Documents', concat('select h.DocSlNo `Doc No`, date_format(h.DocDate, ''%d-%m-%Y'') `Date`, h.PartyId, p.PartyName, ',
    'h.CustomerRefNo, coalesce(h.TotalAmount, cast(nullif(h.HeadAttr40, '''') as decimal(18,4))) TotalAmount, s.CodeName Status, h.DocRemarks from t_doc_header h ',
    'left join t_party_master p on p.PartyId = h.PartyId left join t_code_master s on s.CodeId = ''doc_status'' and s.CodeValue = h.Status ',
    'where h.DocId in (''', DocId, ''') and date(h.DocDate) between :start_date and :end_date order by h.DocDate desc, h.DocNo desc') from tmp_register;
drop temporary table tmp_register;

-- Reports the ReportingR3 viewers' drill-downs and process helpers run on: the voucher register
-- opens a voucher from a row or from its tree (Name, Code, ParCd); Item Price List drills to Price
-- Analysis for the row's item; the stock rate review saves moving-average rates (t_stock_rate).
insert into t_menu (MenuId, ParentId, Name, DocId, Target, SeqNo) values
  ('2_2_10', '2_2', 'Voucher Register', null, null, 10),
  ('2_2_11', '2_2', 'Stock Rate Review', null, null, 11);
insert into t_menu_role (MenuId, RoleId, Access)
  select MenuId, RoleId, 'Y' from t_menu, (select 'SA' RoleId union select 'SM') r where MenuId in ('2_2_10', '2_2_11');
update t_srv_report set Config = json_set(Config, '$.ListOpenView', '{"ViewOf":"Report","OnColumn":"ItemName","ViewId":"2_2_4","report_entity1":":column1"}') where ReportId = '2_2_3';
insert into t_srv_report (ReportId, Name, Type, Config) values
  ('2_2_10', 'Voucher Register', 'GRID', '{"HiddenColumns":"","GroupBy":"","Total":"","ShowDateFilter":false,"ListOpenView":"{\\"ViewOf\\":\\"Document\\",\\"OnColumn\\":\\"Name\\",\\"ViewId\\":\\"DocId\\",\\"UnitIdCol\\":\\"UnitId\\",\\"DocTypCol\\":\\"DocType\\",\\"DocSlCol\\":\\"DocNo\\"}"}'),
  ('2_2_11', 'Stock Rate Review', 'PROCESS', '{"HiddenColumns":"","GroupBy":"","Total":"","ShowDateFilter":false,"DocHelper":"MovingAverageCalculation"}');
insert into t_srv_report_query (ReportId, QrySeq, Name, Query) values
  ('2_2_10', 1, 'Vouchers', 'select h.DocSlNo Name, h.DocNo Code, '''' ParCd, h.UnitId, h.DocId, h.DocType, h.DocNo, h.DocDate from t_doc_header h where h.DocId in (:entity1) order by h.DocId, h.DocNo'),
  ('2_2_11', 1, 'Rates', 'select i.ItemId, i.ItemName, year(curdate()) Year, month(curdate()) Month, 0 TotalReceiptQty, 0 TotalIssueQty, 0 TotalReceiptAmount, i.StdRate `Stk Amount` from t_item_master i where i.ItemId in (:entity1) order by i.ItemId');
insert into t_srv_filter (FilterId, Name, IsMultiSelect, IsTreeList, Dependent, DependUponSeqNo, PreQry, Qry) values
  ('VOUCHER', 'Voucher', 'Y', 'N', 'N', 0, '', 'select DocId val, DocDesc name, ''00000000'' p_val from t_doc_defn where DocId in (''30000002'', ''30000003'', ''30000004'') order by DocId');
insert into t_srv_report_filter (ReportId, SeqNo, FilterId) values
  ('2_2_10', 1, 'VOUCHER'),
  ('2_2_11', 1, 'ITEM');
-- The stock rate review's save (saveIndependentMasters 't_stock_rate') answers the first saved item, which
-- the helper shows as saved.
insert into t_srv_entity (EntityName, TableName, KeyColumn, ParentColumn, BrowseQuery, ReturnKey) values
  ('t_stock_rate', 't_stock_rate', 'ItemID', null, null, 'Y');
