-- The program's database (MariaDB): the tables and columns that the code's own SQL and the
-- start (iReckoner's Login, MenuPane, Current) read, plus the tables of the stand-in servers
-- (stubs/Server: t_client..., t_menu..., t_pre_query, t_srv_*). Each part adds its own tables.
-- Loaded by db/setup.sh into the database `ireckoner`.

-- ---------------------------------------------------------------- sign-in (stubs/Server AuthServer)

-- A client of the sign-in server: the ClientId a user types (e.g. 92000001), the id the sign-in
-- server keeps (AuthClientId: the code turns 92000001 into 00000001, see Company_Pref_Master),
-- its database profile (ProfileId = ClientId + '_Live') and that profile's database.
create table t_client (
  ClientId      varchar(20)  not null primary key,
  AuthClientId  varchar(20)  not null unique,
  ClientName    varchar(200) not null,
  ProfileId     varchar(40)  not null unique,
  DbName        varchar(64)  not null,
  Active        char(1)      not null default 'Y'
);

create table t_client_module (
  ClientId    varchar(20)  not null,
  AppId       int          not null default 5,
  ModuleId    varchar(20)  not null,
  ModuleName  varchar(100) not null,
  Active      char(1)      not null default 'Y',
  primary key (ClientId, AppId, ModuleId)
);

-- Users of the sign-in server (columns as the code's SQL names them: Company_Pref_Master).
create table t_app_users (
  client_id     varchar(20)  not null,
  app_user_id   varchar(50)  not null,
  app_id        int          not null default 5,
  app_user_pwd  varchar(100) not null,
  password      varchar(100) null,
  user_name     varchar(100) null,
  email_id      varchar(200) null,
  mac_id        varchar(500) null,
  PwdExpire     date         null,
  otp           varchar(10)  null,
  otp_time      datetime     null,
  Active        char(1)      not null default 'Y',
  primary key (client_id, app_user_id)
);

create table t_app_user_log (
  Id           int          not null auto_increment primary key,
  client_id    varchar(20)  not null,
  app_user_id  varchar(50)  not null,
  MacId        varchar(500) null,
  IP           varchar(50)  null,
  OS           varchar(200) null,
  Version      varchar(50)  null,
  Status       varchar(20)  null,
  Remarks      varchar(500) null,
  LogDate      datetime     not null
);

-- ---------------------------------------------------------------- company, units, years, codes

create table t_currency_master (
  CurrencyId      int          not null auto_increment primary key,
  CurrencyName    varchar(100) not null,
  ShortName       varchar(20)  null,
  CurrencySymbol  varchar(10)  null,
  Active          char(1)      not null default 'Y'
);

create table t_company_master (
  CompanyId       varchar(8)   not null primary key,
  CompanyName     varchar(200) not null,
  ShortName       varchar(50)  null,
  Address1        varchar(200) null,
  Address2        varchar(200) null,
  City            varchar(100) null,
  State           varchar(100) null,
  CountryId       varchar(8)   null,
  Zip             varchar(20)  null,
  Telephone       varchar(50)  null,
  EmailId         varchar(200) null,
  BaseCurrencyId  int          null,
  Active          char(1)      not null default 'Y',
  CreatedBy       varchar(20)  null,
  CreatedDate     datetime     null,
  ModifyBy        varchar(20)  null,
  ModifyDate      datetime     null
);

create table t_unit_master (
  UnitId        varchar(8)    not null primary key,
  CompanyId     varchar(8)    not null default '00000001',
  UnitName      varchar(200)  not null,
  ShortName     varchar(50)   null,
  Address1      varchar(200)  null,
  Address2      varchar(200)  null,
  City          varchar(100)  null,
  State         varchar(100)  null,
  Zip           varchar(20)   null,
  CustomerCond  varchar(4000) null,
  Active        char(1)       not null default 'Y',
  CreatedBy     varchar(20)   null,
  CreatedDate   datetime      null,
  ModifyBy      varchar(20)   null,
  ModifyDate    datetime      null
);

-- Financial years: YearId is the calendar year the financial year starts in (Current.FinYear,
-- frmPeriodMaster's year list); the year type, status, off days, remarks and description are the
-- Financial Year screen's fields.
create table t_year_master (
  YearId       int          not null primary key,
  CompanyId    varchar(8)   not null default '00000001',
  YearName     varchar(50)  not null,
  YearFrom     date         not null,
  YearTo       date         not null,
  YearType     varchar(20)  null,
  Status       varchar(20)  null,
  OffDaysPerWeek varchar(10) null,
  FirstOffDay  varchar(10)  null,
  SecondOffDay varchar(10)  null,
  Remarks      varchar(500) null,
  Description  varchar(500) null,
  Active       char(1)      not null default 'Y',
  CreatedBy    varchar(20)  null,
  CreatedDate  datetime     null,
  ModifyBy     varchar(20)  null,
  ModifyDate   datetime     null
);

-- Closed periods of a year (frmPeriodMaster saves only the closed ones).
create table t_period_master (
  CompanyId    varchar(8)   not null default '00000001',
  YearId       int          not null,
  PeriodId     int          not null,
  SeqNo        int          null,
  PeriodName   varchar(50)  null,
  PeriodFrom   date         null,
  PeriodTo     date         null,
  Status       char(1)      not null default 'O',
  Active       char(1)      not null default 'Y',
  CreatedBy    varchar(20)  null,
  CreatedDate  datetime     null,
  ModifyBy     varchar(20)  null,
  ModifyDate   datetime     null,
  primary key (YearId, PeriodId)
);

-- Codes and their names by kind (CodeId): user_role_id (roles), user_role_type, doc_status ...
create table t_code_master (
  CodeId     varchar(50)  not null,
  CodeValue  varchar(20)  not null,
  CodeName   varchar(200) not null,
  Active     char(1)      not null default 'Y',
  primary key (CodeId, CodeValue)
);

-- Company preferences: the code reads both PrefId -> PrefName (mail settings) and
-- PrefName -> Value (decimal places: Current.SetFormatMasking at the start).
create table t_company_pref_master (
  PrefId       varchar(50)   not null primary key,
  PrefName     varchar(2000) null,
  Value        varchar(200)  null,
  PrefDesc     varchar(200)  null,
  Active       char(1)       not null default 'Y',
  CreatedBy    varchar(20)   null,
  CreatedDate  datetime      null,
  ModifyBy     varchar(20)   null,
  ModifyDate   datetime      null
);

-- ---------------------------------------------------------------- users of the program

create table t_user_master (
  UserId         int           not null auto_increment primary key,
  LoginId        varchar(50)   not null unique,
  UserName       varchar(100)  not null,
  Password       varchar(200)  null,
  RoleId         varchar(10)   not null,
  RoleType       varchar(10)   null,
  Type           varchar(10)   null,
  UserGroupId    varchar(20)   null,
  EmployeeId     varchar(20)   null,
  UnitId         varchar(8)    null,
  EmailId        varchar(200)  null,
  AlternateEmailId varchar(200) null,
  MobileNo       varchar(20)   null,
  SecretQs1      varchar(20)   null,
  SecretAns      varchar(200)  null,
  Remarks        varchar(500)  null,
  Description    varchar(500)  null,
  AccountLocked  char(1)       null,
  ChangePwd      char(1)       null,
  RetailUser     char(1)       null,
  SystemMgr      char(1)       null,
  ChangePrice    char(1)       null,
  ChangeCurr     char(1)       null,
  ChangeCurrRate char(1)       null,
  ChangeQty      char(1)       null,
  ChangeDisDet   char(1)       null,
  ChangeDisDoc   char(1)       null,
  WorkStationId  varchar(100)  null,
  Last3Pwd       varchar(600)  null,
  WarehouseCond  varchar(4000) null,
  Active         char(1)       not null default 'Y',
  CreatedBy      varchar(20)   null,
  CreatedDate    datetime      null,
  ModifyBy       varchar(20)   null,
  ModifyDate     datetime      null
);

-- What a user may or may not do: FunctionType 'Menu' rows name menus shown disabled (MenuPane).
create table t_user_grant (
  Id             int           not null auto_increment primary key,
  UserId         int           not null,
  UnitId         varchar(8)    null,
  FunctionType   varchar(50)   not null,
  FunctionId     varchar(50)   not null,
  FunctionValue  varchar(200)  null,
  Action         varchar(50)   null,
  CreatedBy      varchar(20)   null,
  CreatedDate    datetime      null,
  key (UserId, FunctionType)
);

-- Menu clicks (Reckoner.References.Current.SaveUserLog -> common/saveEvent).
create table t_user_log (
  Id          int           not null auto_increment primary key,
  LogType     varchar(50)   null,
  ModuleName  varchar(100)  null,
  MenuId      varchar(50)   null,
  MenuName    varchar(200)  null,
  GroupName   varchar(200)  null,
  UserId      varchar(20)   null,
  MaCId       varchar(500)  null,
  LogDate     datetime      null
);

-- Process types: the items of the document menus (MenuPane, by ProcessArea = module name,
-- Unit = units the item is for (empty: all), DocId), opened as FrmDocEntry with the row.
create table t_process_type (
  Id            varchar(20)   not null primary key,
  DocId         varchar(8)    null,
  ProcessName   varchar(50)   not null,
  ProcessDesc   varchar(200)  not null,
  ProcessArea   varchar(50)   null,
  Unit          varchar(200)  null,
  Name          varchar(200)  null,
  GeneralTerms  text          null,
  SeqNo         int           null,
  Active        char(1)       not null default 'Y'
);

-- ---------------------------------------------------------------- the stand-in server's own tables

-- The menu (common/getMenuJson): top rows (no ParentId) are modules whose Id is a number
-- (SetTab), then groups (Id ending _1: documents, _2: reports, else other screens), then items.
create table t_menu (
  MenuId    varchar(20)  not null primary key,
  ParentId  varchar(20)  null,
  Name      varchar(200) not null,
  DocId     varchar(8)   null,
  Target    varchar(200) null,
  SeqNo     int          not null default 0,
  Active    char(1)      not null default 'Y',
  key (ParentId)
);

create table t_menu_role (
  MenuId  varchar(20) not null,
  RoleId  varchar(10) not null,
  Access  char(1)     not null default 'Y',
  primary key (MenuId, RoleId)
);

-- Pre-queries of controls (common/getPreQuery...): QueryType 0 = DOCUMENT (DocId), 1 = MASTER
-- (DocId holds the entity name, '*' = any); placeholders P_COMPID, P_UNITID, P_DOCID, ...
create table t_pre_query (
  QueryType    int          not null,
  DocId        varchar(50)  not null,
  ControlName  varchar(100) not null,
  Query        text         not null,
  primary key (QueryType, DocId, ControlName)
);

-- Entities of master/showMasterData, getGridMasterData and the save endpoints: their table, key,
-- the parent column of a grid master, a browse query (may use @EntityCode) and whether
-- saveIndependentMasters answers the saved key (ReturnKey 'Y').
create table t_srv_entity (
  EntityName    varchar(50)  not null primary key,
  TableName     varchar(64)  not null,
  KeyColumn     varchar(64)  null,
  ParentColumn  varchar(64)  null,
  BrowseQuery   text         null,
  ReturnKey     char(1)      not null default 'N'
);

-- Table names of a posted document DataSet (HEADER, DETAIL ...) and the tables they go to.
create table t_srv_doc_table (
  Alias      varchar(64) not null primary key,
  TableName  varchar(64) not null
);

-- Queries and statements of the document endpoints (getDocumentInfo, getDocumentDetail,
-- GetEntryData, getStock, submitdocument, sumbitvoucher, authorizeDocument) per document
-- (DocId '*' = any). They take the request's keys as parameters: @DocId, @DocType, @DocNo,
-- @UnitId, @CompanyId, @UserId, @ItemIds, @EndDate, @Action, @StageId ...
create table t_srv_doc_query (
  Endpoint   varchar(50)  not null,
  DocId      varchar(20)  not null default '*',
  SeqNo      int          not null,
  TableName  varchar(64)  null,
  Query      text         not null,
  primary key (Endpoint, DocId, SeqNo)
);

-- Reports (report/getReportConfig ...): Config is the JSON object the viewers read (GroupBy,
-- Total, HiddenColumns, ShowDateFilter ...); Name, Type, SubQuery and Entity are filled in.
create table t_srv_report (
  ReportId  varchar(20)  not null primary key,
  Name      varchar(200) not null,
  Type      varchar(20)  not null default 'GRID',
  Config    text         null
);

-- A report's queries (QrySeq; Name shown as the report format); :start_date, :end_date,
-- :entity1..n (filter values) and :userid are filled in by the server.
create table t_srv_report_query (
  ReportId  varchar(20)  not null,
  QrySeq    int          not null,
  Name      varchar(200) not null,
  Query     text         not null,
  primary key (ReportId, QrySeq)
);

-- Report filters: Qry answers val, name, p_val (report/getFilterData).
create table t_srv_filter (
  FilterId         varchar(50)  not null primary key,
  Name             varchar(200) not null,
  IsMultiSelect    char(1)      not null default 'Y',
  IsTreeList       char(1)      not null default 'N',
  Dependent        char(1)      not null default 'N',
  DependUponSeqNo  int          not null default 0,
  PreQry           text         null,
  Qry              text         not null
);

create table t_srv_report_filter (
  ReportId  varchar(20) not null,
  SeqNo     int         not null,
  FilterId  varchar(50) not null,
  primary key (ReportId, SeqNo)
);
