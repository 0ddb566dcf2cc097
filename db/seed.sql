-- Plain seed data: one client 92000001 (profile 92000001_Live, database ireckoner), company
-- 00000001 with unit 00000001 and the current financial year, user admin (role SA, password
-- Admin@123), roles and codes, the menu with the menu ids MenuPane opens, process types of two
-- sales documents, the start's pre-queries and one report. Loaded by db/setup.sh after schema.sql.

-- ---------------------------------------------------------------- sign-in
insert into t_client (ClientId, AuthClientId, ClientName, ProfileId, DbName, Active) values
  ('92000001', '00000001', 'Demo Client', '92000001_Live', 'ireckoner', 'Y');

insert into t_client_module (ClientId, AppId, ModuleId, ModuleName) values
  ('92000001', 5, '1', 'Masters'),
  ('92000001', 5, '2', 'Sales'),
  ('92000001', 5, '7', 'Production'),
  ('92000001', 5, '9', 'Mobile');

insert into t_app_users (client_id, app_user_id, app_id, app_user_pwd, password, user_name, email_id, mac_id, PwdExpire, Active) values
  ('00000001', 'admin', 5, 'Admin@123', 'Admin@123', 'Administrator', 'admin@localhost', null, null, 'Y');

-- ---------------------------------------------------------------- company
insert into t_currency_master (CurrencyId, CurrencyName, ShortName, CurrencySymbol) values
  (1, 'Indian Rupee', 'INR', 'Rs');

insert into t_company_master (CompanyId, CompanyName, ShortName, Address1, City, State, CountryId, BaseCurrencyId, Active) values
  ('00000001', 'Demo Company', 'DEMO', 'Main Road 1', 'Pune', 'Maharashtra', '00000001', 1, 'Y');

insert into t_unit_master (UnitId, CompanyId, UnitName, ShortName, Address1, City, State, Active) values
  ('00000001', '00000001', 'Head Office', 'HO', 'Main Road 1', 'Pune', 'Maharashtra', 'Y');

-- The financial year (April to March) that holds the day the database is set up.
insert into t_year_master (YearId, CompanyId, YearName, YearFrom, YearTo, Active)
  select y, '00000001', concat(y, '-', lpad((y + 1) mod 100, 2, '0')), makedate(y, 1) + interval 3 month, makedate(y + 1, 1) + interval 3 month - interval 1 day, 'Y'
  from (select year(curdate()) - (month(curdate()) < 4) y) t;

insert into t_code_master (CodeId, CodeValue, CodeName) values
  ('user_role_id', 'SA', 'System Administrator'),
  ('user_role_id', 'PU', 'Power User'),
  ('user_role_id', 'SM', 'Sales Manager'),
  ('user_role_id', 'SE', 'Sales Executive'),
  ('user_role_id', 'SD', 'Sales Director'),
  ('user_role_id', 'FE', 'Finance Executive'),
  ('user_role_id', 'FM', 'Finance Manager'),
  ('user_role_id', 'HE', 'HR Executive'),
  ('user_role_id', 'HM', 'HR Manager'),
  ('user_role_id', 'PE', 'Purchase Executive'),
  ('user_role_id', 'PM', 'Purchase Manager'),
  ('user_role_id', 'WE', 'Warehouse Executive'),
  ('user_role_id', 'WM', 'Warehouse Manager'),
  ('user_role_id', 'CU', 'Customer'),
  ('user_role_id', 'SU', 'Supplier'),
  ('user_role_id', 'EM', 'Employee'),
  ('user_role_id', 'SO', 'Sales Officer'),
  ('user_role_id', 'RS', 'Route Salesman'),
  ('user_role_id', 'MS', 'Merchandiser'),
  ('user_role_id', 'MR', 'Medical Representative'),
  ('user_role_type', '1', 'Administrator'),
  ('user_role_type', '2', 'Power User'),
  ('user_role_type', '3', 'Functional'),
  ('user_role_type', '4', 'Customer'),
  ('user_role_type', '5', 'Supplier'),
  ('user_role_type', '6', 'Employee'),
  ('user_role_type', '7', 'Sales Officer'),
  ('user_role_type', '8', 'Route Salesman'),
  ('user_role_type', '9', 'Merchandiser'),
  ('user_role_type', '10', 'Medical Representative'),
  ('user_type', 'I', 'Internal'),
  ('user_type', 'E', 'External'),
  ('user_type', 'M', 'Mobile'),
  ('secret_question', '1', 'Name of your first school'),
  ('doc_status', '0', 'Saved'),
  ('doc_status', '1', 'Posted'),
  ('doc_status', '2', 'Rejected'),
  ('doc_status', '3', 'Pending Approval'),
  ('doc_status', '4', 'Closed');
-- The salary processing screen reads the same statuses under the name doc_Sts.
insert into t_code_master (CodeId, CodeValue, CodeName) select 'doc_Sts', CodeValue, CodeName from t_code_master where CodeId = 'doc_status';

-- Company preferences: one row for each field of the Company Preferences screen (PrefId = the field's
-- name; its Save only updates rows that exist). Value holds the value, which Current, the user master
-- and the entry screens read; PrefName holds it too, but for the rows that the code finds by
-- PrefName (decimal places, default payment terms), where PrefName is the name.
insert into t_company_pref_master (PrefId, PrefName, Value, PrefDesc) values
  ('decimal_places_amounts', 'decimal_places_amounts', '2', 'Decimal places of amounts'),
  ('decimal_places_percent', 'decimal_places_percent', '2', 'Decimal places of percentages'),
  ('decimal_places_prices', 'decimal_places_prices', '2', 'Decimal places of prices'),
  ('decimal_places_rates', 'decimal_places_rates', '4', 'Decimal places of rates'),
  ('party_default_pmt_trm_AR', 'party_default_pmt_trm_AR', null, 'Default payment term of customers'),
  ('party_default_pmt_trm_AP', 'party_default_pmt_trm_AP', null, 'Default payment term of suppliers'),
  ('decimal_places_quantities', '3', '3', 'Decimal places of quantities'),
  ('Company_approval_activation', 'N', 'N', 'Documents need approval'),
  ('company_multi_language', 'N', 'N', 'More than one language'),
  ('company_nature', '', '', 'Nature of the company'),
  ('Company_local_currency', '1', '1', 'Local currency'),
  ('Company_rep_currency', '1', '1', 'Reporting currency'),
  ('company_default_app_menu_id', null, null, 'Menu shown first'),
  ('company_default_language', null, null, 'Language'),
  ('company_default_theme', null, null, 'Theme'),
  ('company_time_format', null, null, 'Time format'),
  ('company_time_zone', null, null, 'Time zone'),
  ('company_disp_date_format', null, null, 'Date format shown'),
  ('company_entry_date_format', null, null, 'Date format of entries'),
  ('company_rep_date_format', null, null, 'Date format of reports'),
  ('company_date_separator', null, null, 'Date separator'),
  ('thousand_separator', null, null, 'Thousand separator'),
  ('party_credit_limit_check', 'N', 'N', 'Check the credit limit'),
  ('party_commitment_limit_check', 'N', 'N', 'Check the commitment limit'),
  ('party_default_payment_method_ar', null, null, 'Payment method of customers'),
  ('party_default_receipt_method_ap', null, null, 'Receipt method of suppliers'),
  ('party_commision_by', null, null, 'Commission by'),
  ('party_dunning_trm_ar', null, null, 'Dunning term of customers'),
  ('party_dunning_trm_ap', null, null, 'Dunning term of suppliers'),
  ('party_submit_credit_voucher', null, null, 'Credit voucher on submit'),
  ('budget_initialization', null, null, 'Budget initialisation'),
  ('exchange_rate_posting', null, null, 'Exchange rate posting'),
  ('path_xml_templates', '', '', 'Folder of XML templates'),
  ('path_attachments_templates', '', '', 'Folder of attachments'),
  ('path_pictures_templates', '', '', 'Folder of pictures'),
  ('path_pdf_templates', '', '', 'Folder of PDF files'),
  ('path_excel_templates', '', '', 'Folder of Excel files'),
  ('path_word_templates', '', '', 'Folder of Word files'),
  ('FinStMonth', '4', '4', 'First month of the financial year'),
  ('StockCheck', 'N', 'N', 'Check stock on entry'),
  ('SMSURL', '', '', 'SMS gateway address'),
  ('pwd_userid_same', 'N', 'N', 'Password may equal the user id'),
  ('pwd_user_cant_chg', 'N', 'N', 'User cannot change the password'),
  ('pwd_never_expires', 'Y', 'Y', 'Password never expires'),
  ('pwd_must_Chg', 'N', 'N', 'Password must be changed at next sign-in'),
  ('pwd_min_chg_period', null, null, 'Least time between password changes'),
  ('pwd_max_size', '20', '20', 'Longest password'),
  ('pwd_min_size', '6', '6', 'Shortest password'),
  ('pwd_complex', 'N', 'N', 'Password needs upper, lower, digit and special characters'),
  ('pwd_upper_char', '1', '1', 'Least upper-case letters'),
  ('pwd_lower_char', '1', '1', 'Least lower-case letters'),
  ('pwd_digits', '1', '1', 'Least digits'),
  ('pwd_spl_char', '1', '1', 'Least special characters'),
  ('pwd_lock_enable', 'N', 'N', 'Lock the account after failed sign-ins'),
  ('pwd_relogin_attempts', '3', '3', 'Failed sign-ins before the lock'),
  ('pwd_acc_lock_min', '30', '30', 'Minutes the account stays locked'),
  ('pwd_acc_counter_reset', '30', '30', 'Minutes until the failed sign-ins are forgotten'),
  ('pwd_history', 'N', 'N', 'Keep a password history'),
  ('pwd_history_no', '0', '0', 'Passwords kept in the history');

-- The screen writes the value of each field into PrefName: it goes to Value, and a row found by
-- PrefName keeps its name there.
delimiter //
create trigger t_company_pref_master_value before update on t_company_pref_master for each row
  if not (new.PrefName <=> old.PrefName) then
    set new.Value = new.PrefName;
    if old.PrefName = old.PrefId then set new.PrefName = old.PrefName; end if;
  end if//
delimiter ;

-- ---------------------------------------------------------------- users
insert into t_user_master (UserId, LoginId, UserName, RoleId, RoleType, Type, UserGroupId, UnitId, EmailId, Active, CreatedBy, CreatedDate) values
  (1, 'admin', 'Administrator', 'SA', '1', 'I', '1', '00000001', 'admin@localhost', 'Y', '1', now());

-- ---------------------------------------------------------------- menu
insert into t_menu (MenuId, ParentId, Name, DocId, Target, SeqNo) values
  ('1', null, 'Masters', null, null, 1),
  ('1_3', '1', 'Administration', null, null, 1),
  ('1_3_5', '1_3', 'User', null, null, 1),
  ('1_3_11', '1_3', 'Menu Access', null, null, 2),
  ('1_3_8', '1_3', 'Company Preferences', null, null, 3),
  ('1_3_3', '1_3', 'Company', null, null, 4),
  ('1_3_1', '1_3', 'Attribute', null, null, 5),
  ('1_3_12', '1_3', 'Parameter', null, null, 6),
  ('1_3_4', '1_3', 'Party Group', null, null, 7),
  ('1_3_6', '1_3', 'Document Definition', null, null, 8),
  ('1_3_9', '1_3', 'Entity Values', null, null, 9),
  ('1_3_10', '1_3', 'Object Type', null, null, 10),
  ('1_3_13', '1_3', 'Stage', null, null, 11),
  ('1_3_14', '1_3', 'Stage User Link', null, null, 12),
  ('1_3_16', '1_3', 'Document Stage Link', null, null, 13),
  ('1_3_17', '1_3', 'Activity', null, null, 14),
  ('1_3_18', '1_3', 'Activity Link', null, null, 15),
  ('1_3_200', '1_3', 'Party Browser', null, null, 16),
  ('1_4', '1', 'Finance', null, null, 2),
  ('1_4_7_x', '1_4', 'Financial Year', null, null, 1),
  ('1_4_7', '1_4', 'Period', null, null, 2),
  ('1_4_6', '1_4', 'Currency', null, null, 3),
  ('1_4_5', '1_4', 'Country', null, null, 4),
  ('1_4_1', '1_4', 'Account Group', null, null, 5),
  ('1_4_3', '1_4', 'Account', null, null, 6),
  ('1_4_2', '1_4', 'Party', null, null, 7),
  ('1_4_8', '1_4', 'Journal', null, null, 8),
  ('1_4_10', '1_4', 'Customer Group', null, null, 9),
  ('1_4_11', '1_4', 'Cost Head', null, null, 10),
  ('1_4_12', '1_4', 'Cost Center Group', null, null, 11),
  ('1_4_13', '1_4', 'Budget Definition', null, null, 12),
  ('1_4_14', '1_4', 'Budget Account', null, null, 13),
  ('1_4_15', '1_4', 'Tax Group', null, null, 14),
  ('1_4_16', '1_4', 'Shipping Charge', null, null, 15),
  ('1_4_45', '1_4', 'Upload Items', null, null, 16),
  ('1_4_46', '1_4', 'Upload Customers', null, null, 17),
  ('1_4_47', '1_4', 'Upload Suppliers', null, null, 18),
  ('1_4_48', '1_4', 'User Print', null, null, 19),
  ('1_4_55', '1_4', 'API Sync', null, null, 20),
  ('1_4_70', '1_4', 'Notification', null, null, 21),
  ('1_4_71', '1_4', 'Process Type', null, null, 22),
  ('1_4_73', '1_4', 'User List', null, null, 23),
  ('1_4_74', '1_4', 'Planogram', null, null, 24),
  ('1_4_75', '1_4', 'Question', null, null, 25),
  ('1_4_76', '1_4', 'Goal', null, null, 26),
  ('1_5', '1', 'Sales Masters', null, null, 3),
  ('1_5_1', '1_5', 'Territory', null, null, 1),
  ('1_5_2', '1_5', 'Customer', null, null, 2),
  ('1_5_3', '1_5', 'Agent', null, null, 3),
  ('1_5_4', '1_5', 'Executive', null, null, 4),
  ('1_5_5', '1_5', 'Transporter', null, null, 5),
  ('1_5_6', '1_5', 'Price List', null, null, 6),
  ('1_5_7', '1_5', 'Price List Link', null, null, 7),
  ('1_5_8', '1_5', 'Promo Code', null, null, 8),
  ('1_6', '1', 'Purchase Masters', null, null, 4),
  ('1_6_1', '1_6', 'Supplier', null, null, 1),
  ('1_6_2', '1_6', 'Payment Term', null, null, 2),
  ('1_7', '1', 'Inventory Masters', null, null, 5),
  ('1_7_1', '1_7', 'Warehouse', null, null, 1),
  ('1_7_2', '1_7', 'Item UOM', null, null, 2),
  ('1_7_3', '1_7', 'Item Group', null, null, 3),
  ('1_7_4', '1_7', 'Item', null, null, 4),
  ('1_7_34', '1_7', 'Unit', null, null, 5),
  ('1_8', '1', 'HR Masters', null, null, 6),
  ('1_8_1', '1_8', 'Shift', null, null, 1),
  ('1_8_2', '1_8', 'Leave', null, null, 2),
  ('1_8_3', '1_8', 'Designation', null, null, 3),
  ('1_8_4', '1_8', 'Employee', null, null, 4),
  ('1_8_5', '1_8', 'Salary Component', null, null, 5),
  ('1_8_6', '1_8', 'Employee Salary Component', null, null, 6),
  ('1_8_7', '1_8', 'Investment Detail', null, null, 7),
  ('1_8_8', '1_8', 'Loan Definition', null, null, 8),
  ('1_8_9', '1_8', 'Event', null, null, 9),
  ('1_9', '1', 'Production and Logistics', null, null, 7),
  ('1_9_1', '1_9', 'Container', null, null, 1),
  ('1_9_2', '1_9', 'Port', null, null, 2),
  ('1_9_3', '1_9', 'Carrier', null, null, 3),
  ('1_9_4', '1_9', 'Shipping Line', null, null, 4),
  ('1_9_8', '1_9', 'Bill of Material', null, null, 5),
  ('1_9_11', '1_9', 'Machine', null, null, 6),
  ('1_9_12', '1_9', 'Test Definition', null, null, 7),
  ('1_9_13', '1_9', 'Test Plan', null, null, 8),
  ('1_9_14', '1_9', 'Item Test', null, null, 9),
  ('1_9_15', '1_9', 'Routing', null, null, 10),
  ('1_9_16', '1_9', 'Route', null, null, 11),
  ('2', null, 'Sales', null, null, 2),
  ('2_1', '2', 'Sales Documents', null, null, 1),
  ('2_1_1', '2_1', 'Customer Order', '30000024', null, 1),
  ('2_1_2', '2_1', 'Sales Invoice', '30000027', null, 2),
  ('2_2', '2', 'Sales Reports', null, null, 2),
  ('2_2_1', '2_2', 'Unit List', null, null, 1),
  ('7', null, 'Production', null, null, 7),
  ('7_2', '7', 'Production Reports', null, null, 1),
  ('7_2_2', '7_2', 'Production Schedule', null, null, 1),
  ('9', null, 'Mobile', null, null, 9),
  ('9_2', '9', 'Mobile Reports', null, null, 1),
  ('9_2_4', '9_2', 'SalesMan Transaction Map Report', null, null, 1),
  ('9_2_12', '9_2', 'SalesMan Live Tracking', null, null, 2),
  ('9_2_6', '9_2', 'Scheduler', null, null, 3);

-- SA sees every entry (MenuPane gives SA access anyway); Sales Manager sees the Sales module.
insert into t_menu_role (MenuId, RoleId, Access) select MenuId, 'SA', 'Y' from t_menu;
insert into t_menu_role (MenuId, RoleId, Access) select MenuId, 'SM', 'Y' from t_menu where MenuId = '2' or MenuId like '2\_%';

-- Process types of the sales documents (MenuPane: ProcessArea = module name, Unit empty = all units).
insert into t_process_type (Id, DocId, ProcessName, ProcessDesc, ProcessArea, Unit, Name, GeneralTerms, SeqNo) values
  ('PT0001', '30000024', 'SO', 'Customer Order', 'Sales', '', 'Customer Order', null, 1),
  ('PT0002', '30000027', 'SI', 'Sales Invoice', 'Sales', '', 'Sales Invoice', null, 2);

-- ---------------------------------------------------------------- server tables
insert into t_srv_entity (EntityName, TableName, KeyColumn, ParentColumn, BrowseQuery, ReturnKey) values
  ('User', 't_user_master', 'UserId', null, null, 'Y'),
  ('Year', 't_year_master', 'YearId', null, null, 'Y'),
  ('Period', 't_period_master', null, 'YearId', null, 'N'),
  ('CompanyPref', 't_company_pref_master', 'PrefId', null, 'select PrefId, Value PrefName, Value ValueName from t_company_pref_master', 'N'),
  ('Company', 't_company_master', 'CompanyId', null, null, 'Y'),
  ('Unit', 't_unit_master', 'UnitId', null, null, 'Y');

insert into t_srv_doc_table (Alias, TableName) values
  ('HEADER', 't_doc_header'),
  ('DETAIL', 't_doc_detail');

-- Pre-queries of the user master (GetMultiPreQueryData "User_all" of entity "User": 7 tables).
insert into t_pre_query (QueryType, DocId, ControlName, Query) values
  (1, 'User', 'User_all', concat(
    'select UserGroupId ID, UserGroupName Name from t_user_group_master;',
    'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''user_role_id'';',
    'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''user_role_type'';',
    'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''user_type'';',
    'select cast(EmployeeId as char) ID, concat_ws('' '', EmployeeFirstName, EmployeeLastName) Name from t_employee_master;',
    'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''secret_question'';',
    'select UnitId ID, UnitName Name from t_unit_master where Active = ''Y'' order by UnitId;')),
  (1, '*', 'UnitId', 'select UnitId ID, UnitName Name from t_unit_master where CompanyId=P_COMPID order by UnitId'),
  (1, '*', 'RoleId', 'select CodeValue ID, CodeName Name from t_code_master where CodeId = ''user_role_id'''),
  (1, 'User', 'UserGroupId', 'select UserGroupId ID, UserGroupName Name from t_user_group_master'),
  (1, 'User', 'EmployeeId', 'select cast(EmployeeId as char) ID, concat_ws('' '', EmployeeFirstName, EmployeeLastName) Name from t_employee_master');

-- Reports: the user list (menu 1_4_73) by role, and the unit list (menu 2_2_1).
insert into t_srv_report (ReportId, Name, Type, Config) values
  ('1_4_73', 'User List', 'GRID', '{"HiddenColumns":"","GroupBy":"","Total":"","ShowDateFilter":false}'),
  ('2_2_1', 'Unit List', 'GRID', '{"HiddenColumns":"","GroupBy":"","Total":"","ShowDateFilter":false}');

insert into t_srv_report_query (ReportId, QrySeq, Name, Query) values
  ('1_4_73', 1, 'Users', 'select u.LoginId, u.UserName, u.RoleId, r.CodeName RoleName, u.UnitId, u.Active from t_user_master u left join t_code_master r on r.CodeId = ''user_role_id'' and r.CodeValue = u.RoleId where u.RoleId in (:entity1) order by u.LoginId'),
  ('2_2_1', 1, 'Units', 'select UnitId, UnitName, ShortName, City, State from t_unit_master order by UnitId');

insert into t_srv_filter (FilterId, Name, IsMultiSelect, IsTreeList, Dependent, DependUponSeqNo, PreQry, Qry) values
  ('ROLE', 'Role', 'Y', 'N', 'N', 0, '', 'select CodeValue val, CodeName name, ''00000000'' p_val from t_code_master where CodeId = ''user_role_id''');

insert into t_srv_report_filter (ReportId, SeqNo, FilterId) values
  ('1_4_73', 1, 'ROLE');
