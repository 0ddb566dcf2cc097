-- Payroll (DocEntry's Payroll: attendance 30000081, leave 30000082, salary processing 30000083,
-- salary revision 30000085): tables made from the columns the payroll code's SQL uses, their
-- seed (two employees, leave types, salary components, a shift, the year's periods), the
-- payroll pre-queries and server queries, and the payroll menu. Loaded after 20_masters.sql
-- and 30_documents.sql: tables of those files are reused and only get the columns payroll
-- reads (ALTER ... ADD COLUMN IF NOT EXISTS).

-- ---------------------------------------------------------------- masters payroll reads

CREATE TABLE IF NOT EXISTS t_employee_master (
  EmployeeId bigint NOT NULL,
  PRIMARY KEY (EmployeeId)
);
ALTER TABLE t_employee_master
  ADD COLUMN IF NOT EXISTS EmployeeRefId varchar(20) NULL,
  ADD COLUMN IF NOT EXISTS EmployeeFirstName varchar(100) NOT NULL,
  ADD COLUMN IF NOT EXISTS EmployeeMidName varchar(100) NULL,
  ADD COLUMN IF NOT EXISTS EmployeeLastName varchar(100) NULL,
  ADD COLUMN IF NOT EXISTS CompanyId varchar(8) NULL DEFAULT '00000001',
  ADD COLUMN IF NOT EXISTS Designation varchar(100) NULL,
  ADD COLUMN IF NOT EXISTS Department varchar(50) NULL,
  ADD COLUMN IF NOT EXISTS Division varchar(50) NULL,
  ADD COLUMN IF NOT EXISTS Location varchar(50) NULL,
  ADD COLUMN IF NOT EXISTS Project varchar(50) NULL,
  ADD COLUMN IF NOT EXISTS Shift varchar(100) NULL,
  ADD COLUMN IF NOT EXISTS LeaveGroup varchar(10) NULL,
  ADD COLUMN IF NOT EXISTS SalaryTemplate varchar(50) NULL,
  ADD COLUMN IF NOT EXISTS JoiningDate datetime NULL,
  ADD COLUMN IF NOT EXISTS PanNo varchar(20) NULL,
  ADD COLUMN IF NOT EXISTS Ref1 varchar(50) NULL,
  ADD COLUMN IF NOT EXISTS Gender varchar(10) NULL,
  ADD COLUMN IF NOT EXISTS Active char(1) NULL DEFAULT 'Y',
  ADD COLUMN IF NOT EXISTS PartyId varchar(20) NULL,
  ADD COLUMN IF NOT EXISTS Status int NULL DEFAULT 1;

ALTER TABLE t_leave_master
  ADD COLUMN IF NOT EXISTS LeaveNature char(1) NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS AccuralType char(1) NULL DEFAULT 'Y',
  ADD COLUMN IF NOT EXISTS MaxLimit decimal(9,2) NULL DEFAULT 0,
  ADD COLUMN IF NOT EXISTS RoundOfflimit char(1) NULL DEFAULT 'D',
  ADD COLUMN IF NOT EXISTS LeaveGroupA decimal(9,2) NULL,
  ADD COLUMN IF NOT EXISTS LeaveGroupB decimal(9,2) NULL,
  ADD COLUMN IF NOT EXISTS LeaveGroupC decimal(9,2) NULL,
  ADD COLUMN IF NOT EXISTS LeaveGroupD decimal(9,2) NULL,
  ADD COLUMN IF NOT EXISTS LeaveGroupE decimal(9,2) NULL;

-- Leave types per leave group (LeaveEntry's leave type lookup): every type for employees of no
-- group (''), and for group A..E the types that give that group a limit.
CREATE OR REPLACE VIEW vLeaveMaster AS
  SELECT LeaveId, LeaveName, ShortName, ifnull(CompanyId, '00000001') CompanyId, '' LeaveGroup, Active FROM t_leave_master
  UNION ALL SELECT LeaveId, LeaveName, ShortName, ifnull(CompanyId, '00000001'), 'A', Active FROM t_leave_master WHERE LeaveGroupA IS NOT NULL
  UNION ALL SELECT LeaveId, LeaveName, ShortName, ifnull(CompanyId, '00000001'), 'B', Active FROM t_leave_master WHERE LeaveGroupB IS NOT NULL
  UNION ALL SELECT LeaveId, LeaveName, ShortName, ifnull(CompanyId, '00000001'), 'C', Active FROM t_leave_master WHERE LeaveGroupC IS NOT NULL
  UNION ALL SELECT LeaveId, LeaveName, ShortName, ifnull(CompanyId, '00000001'), 'D', Active FROM t_leave_master WHERE LeaveGroupD IS NOT NULL
  UNION ALL SELECT LeaveId, LeaveName, ShortName, ifnull(CompanyId, '00000001'), 'E', Active FROM t_leave_master WHERE LeaveGroupE IS NOT NULL;

ALTER TABLE t_sal_compnt_master
  ADD COLUMN IF NOT EXISTS CompntUnit varchar(2) NULL DEFAULT '2',
  ADD COLUMN IF NOT EXISTS DependantName varchar(50) NULL,
  ADD COLUMN IF NOT EXISTS Modifyable char(1) NULL DEFAULT 'Y',
  ADD COLUMN IF NOT EXISTS ImpactByAttd char(1) NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS Taxable char(1) NULL DEFAULT 'N',
  ADD COLUMN IF NOT EXISTS Formula varchar(500) NULL;

ALTER TABLE t_shift_master
  ADD COLUMN IF NOT EXISTS StartTime varchar(10) NULL,
  ADD COLUMN IF NOT EXISTS FinishTime varchar(10) NULL;

-- Department (03), division (02) and location (04) values: LeaveEntry lists OptEntityName by Value.
ALTER TABLE t_optentities_value_defn
  ADD COLUMN IF NOT EXISTS OptEntityName varchar(100) NULL,
  ADD COLUMN IF NOT EXISTS Value varchar(50) NULL;
-- The investment sections (07) are listed by OptEntityName, and the employee's Department, Division and
-- Location lists (Employee_all) and LeaveEntry take Value as the id: a value saved on Entity Values (which
-- writes EntityValue, and Value only when typed) is named, and without a Value of its own identified, as the seeded ones are.
create trigger t_optentities_value_defn_name before insert on t_optentities_value_defn for each row set new.OptEntityName = new.EntityValue, new.Value = coalesce(nullif(new.Value, ''), new.EntityValue);
create trigger t_optentities_value_defn_rename before update on t_optentities_value_defn for each row set new.OptEntityName = new.EntityValue, new.Value = coalesce(nullif(new.Value, ''), new.EntityValue);

-- LeaveViewFrm names the document by unit and type.
ALTER TABLE t_doc_master
  ADD COLUMN IF NOT EXISTS UnitId varchar(8) NULL,
  ADD COLUMN IF NOT EXISTS DocType varchar(4) NULL;

-- Salary components of an employee with their value or formula (salary processing, revision).
CREATE TABLE IF NOT EXISTS t_employee_sal_compnt_link_defn (
  CompanyId varchar(8) NOT NULL DEFAULT '00000001',
  EmployeeId bigint NOT NULL,
  CompntId varchar(20) NOT NULL,
  CompntValue decimal(18,2) NULL,
  CompntUnit varchar(20) NULL,
  CompntUom varchar(20) NULL,
  Formula varchar(500) NULL,
  MaxLimit decimal(18,2) NULL,
  AccountId varchar(20) NULL,
  PartyId varchar(20) NULL,
  Remarks varchar(500) NULL,
  CreatedBy varchar(20) NULL,
  CreatedDate datetime NULL,
  ModifyBy varchar(20) NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (EmployeeId, CompntId)
);
ALTER TABLE t_employee_sal_compnt_link_defn
  ADD COLUMN IF NOT EXISTS CompntEndDate datetime NULL,
  ADD COLUMN IF NOT EXISTS Formula varchar(500) NULL,
  ADD COLUMN IF NOT EXISTS AccountId varchar(20) NULL,
  ADD COLUMN IF NOT EXISTS PartyId varchar(20) NULL,
  ADD COLUMN IF NOT EXISTS Remarks varchar(500) NULL,
  ADD COLUMN IF NOT EXISTS CreatedBy varchar(20) NULL,
  ADD COLUMN IF NOT EXISTS CreatedDate datetime NULL,
  ADD COLUMN IF NOT EXISTS ModifyBy varchar(20) NULL,
  ADD COLUMN IF NOT EXISTS ModifyDate datetime NULL;

-- Financial years as Form 16 reads them: those saved on Financial Year (t_year_master), by YearId as
-- the payroll screens keep a year (Investment Detail's t_investment_detail.FinancialYear, t_period_master).
CREATE VIEW t_fa_fin_yr_defn AS
  select YearId fyd_fin_yr_id, YearFrom fyd_cur_fin_yr_from, YearTo fyd_cur_fin_yr_to from t_year_master;

-- Investment declarations (RefSeqNo 3 = section 80C, other values = other chapter VI-A).
CREATE TABLE IF NOT EXISTS t_investment_detail (
  CompanyId varchar(20) NULL,
  EmployeeId bigint NOT NULL,
  FinancialYear varchar(10) NOT NULL,
  RefSeqNo varchar(10) NOT NULL,
  SeqNo int NOT NULL DEFAULT 1,
  InvestmentName varchar(200) NULL,
  InvestmentAmount decimal(18,2) NULL,
  QualifyAmount decimal(18,2) NULL,
  investmentType varchar(10) NULL,
  LinkedCompnt varchar(20) NULL,
  Formula varchar(500) NULL,
  Description varchar(200) NULL,
  Remarks varchar(200) NULL,
  ProofYN char(1) NULL,
  InvestmentDate date NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (EmployeeId, FinancialYear, SeqNo)
);

-- ---------------------------------------------------------------- payroll documents

-- Lines of the attendance (30000081) and leave (30000082) documents.
CREATE TABLE IF NOT EXISTS t_hrm_detail (
  UnitId varchar(8) NOT NULL,
  DocId varchar(8) NOT NULL,
  DocType varchar(4) NOT NULL,
  DocNo bigint NOT NULL,
  SeqNo int NOT NULL,
  EmpId bigint NULL,
  DocNature varchar(20) NULL,
  DocStartDate datetime NULL,
  DocPeriod decimal(9,2) NULL,
  SeqStatus varchar(2) NULL,
  Purpose varchar(500) NULL,
  Remarks varchar(500) NULL,
  ShiftId varchar(20) NULL,
  InTime varchar(20) NULL,
  OutTime varchar(20) NULL,
  PRIMARY KEY (DocId, DocType, DocNo, SeqNo)
);

-- Punches uploaded from a machine file (Usc_UploadFromFile: 11 values, punch time as written).
CREATE TABLE IF NOT EXISTS t_hrm_att_mch_raw_att (
  emp_Ref_no varchar(20) NOT NULL,
  off_punch varchar(40) NOT NULL,
  in_out varchar(10) NULL,
  verify_mode varchar(10) NULL,
  work_code varchar(10) NULL,
  mc_id varchar(20) NULL,
  attr1 varchar(50) NULL,
  attr2 varchar(50) NULL,
  attr3 varchar(50) NULL,
  attr4 varchar(50) NULL,
  attr5 varchar(50) NULL
);

-- Salary processing: days, rates and amounts of each employee, one column per component
-- (CompntId001 ... CompntId100; above 050 are deductions).
CREATE TABLE IF NOT EXISTS t_doc_sal_day_trans (
  UnitId varchar(8) NOT NULL, DocId varchar(8) NOT NULL, DocType varchar(4) NOT NULL, DocNo bigint NOT NULL,
  SeqNo int NOT NULL, EmployeeId bigint NULL, SalaryPeriod datetime NULL, SalaryDays decimal(9,2) NULL, DocRemarks varchar(500) NULL,
  PRIMARY KEY (DocId, DocType, DocNo, SeqNo)
);
CREATE TABLE IF NOT EXISTS t_doc_sal_val_trans LIKE t_doc_sal_day_trans;
CREATE TABLE IF NOT EXISTS t_doc_sal_amount_trans LIKE t_doc_sal_day_trans;
-- Revised components of a salary revision (30000085): one row an employee and component; read joined
-- to its header on UnitId, DocType and DocNo only.
CREATE TABLE IF NOT EXISTS t_hrm_increment_detail (
  UnitId varchar(8) NOT NULL, DocType varchar(4) NOT NULL, DocNo bigint NOT NULL, SeqNo int NOT NULL AUTO_INCREMENT,
  EmployeeId bigint NULL, CompntId varchar(20) NULL, CompntValue decimal(18,2) NULL,
  PRIMARY KEY (SeqNo), KEY (UnitId, DocType, DocNo)
);

DELIMITER //
CREATE OR REPLACE PROCEDURE p_payroll_compnt_columns()
BEGIN
  DECLARE i int DEFAULT 1;
  WHILE i <= 100 DO
    SET @c = concat('CompntId', lpad(i, 3, '0'));
    SET @s = concat('ALTER TABLE t_doc_sal_day_trans ADD COLUMN IF NOT EXISTS ', @c, ' decimal(18,2) NULL'); PREPARE st FROM @s; EXECUTE st;
    SET @s = concat('ALTER TABLE t_doc_sal_val_trans ADD COLUMN IF NOT EXISTS ', @c, ' decimal(18,2) NULL'); PREPARE st FROM @s; EXECUTE st;
    SET @s = concat('ALTER TABLE t_doc_sal_amount_trans ADD COLUMN IF NOT EXISTS ', @c, ' decimal(18,2) NULL'); PREPARE st FROM @s; EXECUTE st;
    SET i = i + 1;
  END WHILE;
END //
DELIMITER ;
CALL p_payroll_compnt_columns();
-- The days of the pre-processing grid: month, present, holiday, absent, weekly-off days and one
-- column per leave type (LeaveId001 for leave 00000001).
ALTER TABLE t_doc_sal_day_trans
  ADD COLUMN IF NOT EXISTS MonthDays decimal(9,2) NULL, ADD COLUMN IF NOT EXISTS PresentDays decimal(9,2) NULL,
  ADD COLUMN IF NOT EXISTS HoliDays decimal(9,2) NULL, ADD COLUMN IF NOT EXISTS AbsentDays decimal(9,2) NULL,
  ADD COLUMN IF NOT EXISTS OffDays decimal(9,2) NULL, ADD COLUMN IF NOT EXISTS LeaveId001 decimal(9,2) NULL,
  ADD COLUMN IF NOT EXISTS LeaveId002 decimal(9,2) NULL,
  ADD COLUMN IF NOT EXISTS CreatedBy varchar(20) NULL, ADD COLUMN IF NOT EXISTS CreatedDate datetime NULL;
DROP PROCEDURE p_payroll_compnt_columns;

-- XML files the client keeps on the server (common/getAllFiles, getXmlLayout, saveXmlLayout,
-- getGenericFile: stubs/Server/PayrollServer.cs): Type is the folder ("Document", "Masters",
-- "Temporary", "Report", "Common", "Generic").
CREATE TABLE IF NOT EXISTS t_srv_xml_file (
  Type varchar(20) NOT NULL,
  FileName varchar(200) NOT NULL,
  Content mediumtext NOT NULL,
  ModifyDate datetime NULL,
  PRIMARY KEY (Type, FileName)
);

-- ---------------------------------------------------------------- seed

insert ignore into t_doc_master (DocId, DocDesc) values
  ('30000081', 'Attendance'), ('30000082', 'Leave'), ('30000083', 'Salary Processing'), ('30000085', 'Salary Revision');
update t_doc_master set UnitId = '00000001', DocType = '0000' where DocId in ('30000081', '30000082', '30000083', '30000085');

insert ignore into t_shift_master (ShiftId, ShiftName, ShortName, Active, CompanyId) values ('00000001', 'General', 'GEN', 'Y', '00000001');
update t_shift_master set StartTime = '09:00', FinishTime = '18:00' where ShiftId = '00000001';

-- Casual leave: 12 days a year, not carried over; earned leave: 15 days a year.
insert ignore into t_leave_master (LeaveId, LeaveName, ShortName, Active, CompanyId) values
  ('00000001', 'Casual Leave', 'CL', 'Y', '00000001'),
  ('00000002', 'Earned Leave', 'EL', 'Y', '00000001');
update t_leave_master set LeaveNature = 'N', AccuralType = 'Y', MaxLimit = 12, RoundOfflimit = 'D' where LeaveId = '00000001';
update t_leave_master set LeaveNature = 'N', AccuralType = 'Y', MaxLimit = 15, RoundOfflimit = 'D' where LeaveId = '00000002';

-- Component ids are the column names of the salary tables (above CompntId050: deductions).
insert ignore into t_sal_compnt_master (CompntId, CompntName, ShortName, CompntNature, CompntType, Active, CompanyId) values
  ('CompntId001', 'Basic', 'BASIC', 'A', '1', 'Y', '00000001'),
  ('CompntId002', 'House Rent Allowance', 'HRA', 'A', '1', 'Y', '00000001'),
  ('CompntId051', 'Provident Fund', 'PF', 'D', '2', 'Y', '00000001'),
  ('CompntId052', 'Income Tax', 'TDS', 'D', '2', 'Y', '00000001'),
  ('CompntId053', 'Loan Recovery', 'LOAN', 'D', '9', 'Y', '00000001'),
  ('CompntId054', 'Advance Recovery', 'ADV', 'D', '9', 'Y', '00000001');
update t_sal_compnt_master set CompntUnit = '2', Modifyable = 'Y' where CompntId in ('CompntId001', 'CompntId002', 'CompntId051', 'CompntId052');
update t_sal_compnt_master set ImpactByAttd = 'Y', Taxable = 'Y' where CompntId in ('CompntId001', 'CompntId002');

insert ignore into t_designation_master (DesignationId, DesignationName, ShortName, Active, CompanyId) values
  ('00000001', 'Accountant', 'ACC', 'Y', '00000001'), ('00000002', 'Storekeeper', 'STK', 'Y', '00000001');
insert ignore into t_code_master (CodeId, CodeValue, CodeName) values ('employee_status', '1', 'Active'), ('employee_status', '2', 'Left');
insert ignore into t_employee_master (EmployeeId, EmployeeFirstName) values (1001, 'Asha'), (1002, 'Vikram');
update t_employee_master set EmployeeRefId = '1001', EmployeeFirstName = 'Asha', EmployeeMidName = '', EmployeeLastName = 'Rao', Designation = 'Accountant',
  Department = 'Accounts', Division = 'Finance', Location = 'Pune', Shift = 'General', LeaveGroup = '', SalaryTemplate = 'SalaryProcessing1', JoiningDate = '2020-06-01', PanNo = 'ABCPR1234F',
  Gender = 'F', Active = 'Y', Status = 1, CompanyId = '00000001', PartyId = '1001' where EmployeeId = 1001;
update t_employee_master set EmployeeRefId = '1002', EmployeeFirstName = 'Vikram', EmployeeMidName = '', EmployeeLastName = 'Shah', Designation = 'Storekeeper',
  Department = 'Stores', Division = 'Operations', Location = 'Pune', Shift = 'General', LeaveGroup = '', SalaryTemplate = 'SalaryProcessing1', JoiningDate = '2021-01-15', PanNo = 'ABCPS5678K',
  Gender = 'M', Active = 'Y', Status = 1, CompanyId = '00000001', PartyId = '1002' where EmployeeId = 1002;
-- An employee's addresses are in the party row under his id (the entry reads it through PartyId, the view by EmployeeId).
insert ignore into t_party_master (PartyId, PerAdd1, PerCity, PerState, PerZip) values
  ('1001', '14 Shivaji Nagar', 'Pune', 'Maharashtra', '411005'), ('1002', '7 Karve Road', 'Pune', 'Maharashtra', '411004');

insert ignore into t_employee_sal_compnt_link_defn (EmployeeId, CompntId, CompntValue, Formula) values
  (1001, 'CompntId001', 30000, null), (1001, 'CompntId002', 12000, null), (1001, 'CompntId051', 3600, null), (1001, 'CompntId052', 2500, null),
  (1002, 'CompntId001', 20000, null), (1002, 'CompntId002', 8000, null), (1002, 'CompntId051', 2400, null), (1002, 'CompntId052', 1000, null);

insert ignore into t_optentities_value_defn (EntityValueId, EntityValue, EntityId, SeqNo, Active, CompanyId) values
  ('PAY03001', 'Accounts', '03', 1, 'Y', '00000001'), ('PAY03002', 'Stores', '03', 2, 'Y', '00000001'),
  ('PAY02001', 'Finance', '02', 1, 'Y', '00000001'), ('PAY02002', 'Operations', '02', 2, 'Y', '00000001'),
  ('PAY04001', 'Pune', '04', 1, 'Y', '00000001'),
  ('PAY07003', 'Section 80C', '07', 3, 'Y', '00000001'), ('PAY07006', 'Section 80D', '07', 6, 'Y', '00000001'),
  ('PAY07007', 'Section 80E', '07', 7, 'Y', '00000001'), ('PAY07008', 'Section 80G', '07', 8, 'Y', '00000001');
update t_optentities_value_defn set OptEntityName = EntityValue, Value = EntityValue where EntityValueId like 'PAY0%';

-- Leave balances start at the financial year (LeaveEntry's ledger: LeaveOpeningDate).
insert ignore into t_company_pref_master (PrefId, PrefName, Value, PrefDesc)
  select 'LeaveOpeningDate', 'LeaveOpeningDate', date_format(YearFrom, '%Y-%m-%d'), 'Leave balances start' from t_year_master order by YearId desc limit 1;

-- The twelve periods of each financial year.
insert ignore into t_period_master (CompanyId, YearId, PeriodId, SeqNo, PeriodName, PeriodFrom, PeriodTo, Status, Active)
  select y.CompanyId, y.YearId, month(y.YearFrom + interval (m.n - 1) month), m.n, monthname(y.YearFrom + interval (m.n - 1) month),
         y.YearFrom + interval (m.n - 1) month, last_day(y.YearFrom + interval (m.n - 1) month), 'O', 'N'
  from t_year_master y
  cross join (select 1 n union select 2 union select 3 union select 4 union select 5 union select 6 union select 7 union select 8
        union select 9 union select 10 union select 11 union select 12) m;

insert ignore into t_investment_detail (CompanyId, EmployeeId, FinancialYear, RefSeqNo, SeqNo, InvestmentName, InvestmentAmount, QualifyAmount, investmentType, ProofYN)
  select '00000001', 1001, YearId, '3', 1, 'Life Insurance Premium', 40000, 0, '3', 'N' from t_year_master
  union all select '00000001', 1001, YearId, '6', 2, 'Medical Insurance (80D)', 15000, 0, '6', 'N' from t_year_master;

-- Leave validation rules (common/getGenericFile "Leave_Validation"): most days of one leave at a time.
insert ignore into t_srv_xml_file (Type, FileName, Content) values
  ('Generic', 'Leave_Validation', '<Leave_Validation><Rule><LeaveId>00000001</LeaveId><MaxPeriod>3</MaxPeriod><Message>Casual leave can be taken for at most 3 days at a time.</Message></Rule></Leave_Validation>');

-- Auto-numbering (AutoGeneration.xml, folder Masters): the number field of salary processing and revision.
insert ignore into t_srv_xml_file (Type, FileName, Content) values
  ('Masters', 'AutoGeneration.xml', '<AutoGeneration><Field><CompanyId>00000001</CompanyId><UnitId>00000001</UnitId><DocId>30000083</DocId><DocType>0000</DocType><FieldName>Txt_DocNo</FieldName><Expression>concat(''SAL/'', FinancialYear, ''/'', PeriodId)</Expression><Type>Text</Type></Field></AutoGeneration>');

-- Salary template SalaryProcessing1, revision 1 (the employees' SalaryTemplate): the layouts of salary processing's
-- three grids as the screen saves them (common/saveTemplateXml); the program ships them as default layouts too
-- (data/Templates/Default/Document), which the screen restores.
insert ignore into t_srv_xml_file (Type, FileName, Content) values
  ('Document', '30000083_PreValue_SalaryProcessing1_1.xml', '<GridViewLayout standIn="1" ActiveFilterString="" ShowFooter="False" ShowGroupPanel="True" />'),
  ('Document', '30000083_ProValue_SalaryProcessing1_1.xml', '<GridViewLayout standIn="1" ActiveFilterString="" ShowFooter="False" ShowGroupPanel="True" />'),
  ('Document', '30000083_ProAmt_SalaryProcessing1_1.xml', '<GridViewLayout standIn="1" ActiveFilterString="" ShowFooter="False" ShowGroupPanel="True" />');

-- ---------------------------------------------------------------- pre-queries and document queries

insert ignore into t_pre_query (QueryType, DocId, ControlName, Query) values
  (0, '30000081', 'AttendanceFilter',
   'select distinct case P_PARTYID when ''Department'' then Department when ''Division'' then Division else Location end ID,
           case P_PARTYID when ''Department'' then Department when ''Division'' then Division else Location end Name
      from t_employee_master where Active = ''Y'' and ifnull(case P_PARTYID when ''Department'' then Department when ''Division'' then Division else Location end, '''') <> '''' order by 1'),
  (0, '30000081', 'View',
   'select d.UnitId, d.DocId, d.DocType, d.DocNo, d.EmpId, concat(ifnull(e.EmployeeFirstName,''''),'' '',ifnull(e.EmployeeMidName,''''),'' '',ifnull(e.EmployeeLastName,'''')) ''Employee Name'',
           d.SeqNo, e.Department, e.Division, e.Location, e.Shift, d.ShiftId, d.InTime, d.OutTime, d.SeqStatus, d.DocPeriod, d.Remarks, d.Purpose, h.DocDate, h.DocRemarks HeaderRemarks
      from t_doc_header h join t_hrm_detail d on d.UnitId = h.UnitId and d.DocId = h.DocId and d.DocType = h.DocType and d.DocNo = h.DocNo
      join t_employee_master e on e.EmployeeId = d.EmpId
     where h.DocId = ''30000081'' and h.UnitId = P_UNITID and h.DocType = P_DOCTYPE and h.DocNo = P_DOCSLNO order by d.SeqNo'),
  (0, '30000082', 'Employee',
   'select ''0'' ID, ''---All---'' Name, '''' Department, '''' Division, '''' Location
    union all
    select EmployeeId, concat(ifnull(EmployeeFirstName,''''),'' '',ifnull(EmployeeMidName,''''),'' '',ifnull(EmployeeLastName,'''')), Department, Division, Location
      from t_employee_master where Active = ''Y'''),
  (0, '30000082', 'Grid',
   'select EmpId, DocNature, DocStartDate, DocStartDate DocEndDate, ''N'' as `Starting Half Day`, ''N'' as `End Half Day`, DocPeriod, SeqStatus, Purpose, Remarks, SeqNo
      from t_hrm_detail where 1 = 2'),
  (0, '30000082', 'Status',
   'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''leave_status'''),
  (0, '30000082', 'Leave_Type',
   'select LeaveId ID, LeaveName Name from t_leave_master where Active = ''Y'''),
  (0, '30000082', 'View',
   'select h.UnitId, h.DocId, h.DocType, h.DocNo, h.DocDate, d.SeqNo, d.EmpId, concat(ifnull(e.EmployeeFirstName,''''),'' '',ifnull(e.EmployeeMidName,''''),'' '',ifnull(e.EmployeeLastName,'''')) ''Employee Name'',
           d.DocNature, d.DocStartDate, d.DocStartDate + interval (ceiling(d.DocPeriod) - 1) day DocEndDate, ''N'' as `Starting Half Day`, ''N'' as `End Half Day`,
           d.DocPeriod, d.SeqStatus, d.Purpose, d.Remarks, e.Department, e.Division, e.Location, h.DocRemarks
      from t_doc_header h join t_hrm_detail d on d.UnitId = h.UnitId and d.DocId = h.DocId and d.DocType = h.DocType and d.DocNo = h.DocNo
      join t_employee_master e on e.EmployeeId = d.EmpId
     where h.DocId = ''30000082'' order by h.DocNo, d.SeqNo'),
  (0, '30000083', 'Employee',
   'select EmployeeId ID, concat(ifnull(EmployeeFirstName,''''),'' '',ifnull(EmployeeMidName,''''),'' '',ifnull(EmployeeLastName,'''')) Name, EmployeeRefId, Department, Division, Location, Project
      from t_employee_master where Active = ''Y'''),
  (0, '30000083', 'Department', 'select distinct Department ID, Department Name from t_employee_master where ifnull(Department, '''') <> '''''),
  (0, '30000083', 'Divison', 'select distinct Division ID, Division Name from t_employee_master where ifnull(Division, '''') <> '''''),
  (0, '30000083', 'Location', 'select distinct Location ID, Location Name from t_employee_master where ifnull(Location, '''') <> '''''),
  (0, '30000083', 'Project', 'select distinct Project ID, Project Name from t_employee_master where ifnull(Project, '''') <> '''''),
  (0, '30000083', 'Form16PartA',
   'select date_format(a.SalaryPeriod, ''%b %Y'') Period,
           sum(ifnull(a.CompntId001,0) + ifnull(a.CompntId002,0)) TaxableAmount, abs(sum(ifnull(a.CompntId052,0))) TaxDeducted
      from t_doc_header h join t_doc_sal_amount_trans a on a.UnitId = h.UnitId and a.DocId = h.DocId and a.DocType = h.DocType and a.DocNo = h.DocNo
      join t_fa_fin_yr_defn y on a.SalaryPeriod between y.fyd_cur_fin_yr_from and y.fyd_cur_fin_yr_to
     where h.Status <> ''2'' and a.EmployeeId = P_PARTYID and y.fyd_fin_yr_id = P_DOCSLNO
     group by date_format(a.SalaryPeriod, ''%Y%m''), date_format(a.SalaryPeriod, ''%b %Y'') order by date_format(a.SalaryPeriod, ''%Y%m'')'),
  (0, '30000083', 'Form16OtherDetail',
   'select InvestmentName, InvestmentAmount GrossAmount, QualifyAmount, InvestmentAmount - ifnull(QualifyAmount,0) DeductibleAmount
      from t_investment_detail where RefSeqNo <> ''3'' and EmployeeId = P_PARTYID and FinancialYear = P_DOCSLNO order by SeqNo');

insert ignore into t_code_master (CodeId, CodeValue, CodeName) values
  ('leave_status', '0', 'Pending'),
  ('leave_status', '1', 'Applied'),
  ('leave_status', '3', 'Sanctioned'),
  ('leave_status', '2', 'Cancelled'),
  ('emp_attend_status', '0', 'Absent'),
  ('emp_attend_status', '1', 'Present'),
  ('emp_attend_status', '4', 'Half Day');

-- An empty leave document to fill (DocNo -1) or a saved one: its header and lines.
insert ignore into t_srv_doc_query (Endpoint, DocId, SeqNo, TableName, Query) values
  ('getDocumentDetail', '30000082', 1, 't_doc_header', 'select * from t_doc_header where DocId = @DocId and DocType = @DocType and DocNo = @DocNo'),
  ('getDocumentDetail', '30000082', 2, 't_hrm_detail', 'select * from t_hrm_detail where DocId = @DocId and DocType = @DocType and DocNo = @DocNo'),
  ('getDocumentDetail', '30000081', 1, 't_doc_header', 'select * from t_doc_header where DocId = @DocId and DocType = @DocType and DocNo = @DocNo'),
  ('getDocumentDetail', '30000081', 2, 't_hrm_detail', 'select * from t_hrm_detail where DocId = @DocId and DocType = @DocType and DocNo = @DocNo');

-- A posted salary revision (Status 1, by its Post or its last approval) becomes the employees' salary: its revised
-- components are written into t_employee_sal_compnt_link_defn, which the next revision and salary processing read.
create or replace view vIrSalaryRevision as
  select h.DocId, h.DocType, h.DocNo, h.Status, i.EmployeeId, i.CompntId, i.CompntValue
  from t_hrm_increment_detail i join t_doc_header h on h.UnitId = i.UnitId and h.DocType = i.DocType and h.DocNo = i.DocNo
  where h.DocId = '30000085';
insert ignore into t_srv_doc_query (Endpoint, DocId, SeqNo, TableName, Query) values
  ('submitdocument', '*', 5, null, 'insert into t_employee_sal_compnt_link_defn (EmployeeId, CompntId, CompntValue, ModifyBy, ModifyDate)
    select r.EmployeeId, r.CompntId, r.CompntValue, @UserId, now() from vIrSalaryRevision r
    where r.DocId = @DocId and r.DocType = @DocType and r.DocNo = @DocNo and r.Status = ''1'' and @Action = ''P''
    on duplicate key update CompntValue = values(CompntValue), ModifyBy = values(ModifyBy), ModifyDate = values(ModifyDate)'),
  ('authorizeDocument', '*', 6, null, 'insert into t_employee_sal_compnt_link_defn (EmployeeId, CompntId, CompntValue, ModifyBy, ModifyDate)
    select r.EmployeeId, r.CompntId, r.CompntValue, @UserId, now() from vIrSalaryRevision r
    where r.DocId = @DocId and r.DocType = @DocType and r.DocNo = @DocNo and r.Status = ''1''
    on duplicate key update CompntValue = values(CompntValue), ModifyBy = values(ModifyBy), ModifyDate = values(ModifyDate)');

-- ---------------------------------------------------------------- menu

insert ignore into t_menu (MenuId, ParentId, Name, DocId, Target, SeqNo) values
  ('6', null, 'Payroll', null, null, 6),
  ('6_1', '6', 'Payroll Documents', null, null, 1),
  ('6_1_1', '6_1', 'Attendance', '30000081', null, 1),
  ('6_1_2', '6_1', 'Leave', '30000082', null, 2),
  ('6_1_3', '6_1', 'Salary Processing', '30000083', null, 3),
  ('6_1_4', '6_1', 'Salary Revision', '30000085', null, 4),
  ('6_3', '6', 'Payroll Entries', null, null, 3),
  ('6_3_1', '6_3', 'Attendance Entry', '30000081', 'Payroll.Attendance.New_AttendanceEntry', 1),
  ('6_3_2', '6_3', 'Leave Entry', '30000082', 'Payroll.Leave.LeaveEntry', 2),
  ('6_3_3', '6_3', 'Salary Processing', '30000083', 'Payroll.iReckSalaryProcessing', 3),
  ('6_3_5', '6_3', 'Projected Salary Tax', '30000083', 'Payroll.SalaryProjectedTax.ProjectedSalaryTax', 5);
insert ignore into t_menu_role (MenuId, RoleId, Access) select MenuId, 'SA', 'Y' from t_menu where MenuId = '6' or MenuId like '6\_%';

-- The Roman numeral function Form 16 numbers its section 80C lines with (dbo.udf_ConvertIntToRoman).
CREATE DATABASE IF NOT EXISTS dbo;
DELIMITER //
CREATE OR REPLACE FUNCTION dbo.udf_ConvertIntToRoman(n int) RETURNS varchar(20) DETERMINISTIC
BEGIN
  DECLARE r varchar(20) DEFAULT '';
  DECLARE i int DEFAULT 1;
  WHILE n > 0 DO
    SET i = CASE WHEN n >= 10 THEN 10 WHEN n >= 9 THEN 9 WHEN n >= 5 THEN 5 WHEN n >= 4 THEN 4 ELSE 1 END;
    SET r = concat(r, lower(elt(field(i, 10, 9, 5, 4, 1), 'X', 'IX', 'V', 'IV', 'I')));
    SET n = n - i;
  END WHILE;
  RETURN r;
END //
DELIMITER ;
GRANT EXECUTE ON FUNCTION dbo.udf_ConvertIntToRoman TO PUBLIC;

-- The base currency's decimal places (code '000'), which the salary revision grids format their amounts with.
CREATE TABLE IF NOT EXISTS t_fa_currency_master (
  cur_cur_cd varchar(8) NOT NULL PRIMARY KEY, cur_sht_desc varchar(50) NULL, cur_cur_sym varchar(10) NULL,
  cur_cou_cd varchar(8) NULL, cur_dec_pos_rqd int NULL
);
insert ignore into t_fa_currency_master (cur_cur_cd, cur_sht_desc, cur_cur_sym, cur_dec_pos_rqd) values ('000', 'Rupee', 'Rs', 2);
