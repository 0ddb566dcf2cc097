-- Loaded last: the seeded masters were created when the database was, and their screens read
-- CreatedDate back as a date when a record is edited.
update t_year_master set CreatedDate = now() where CreatedDate is null;
update t_period_master set CreatedDate = now() where CreatedDate is null;
update t_company_master set CreatedDate = now() where CreatedDate is null;
update t_unit_master set CreatedDate = now() where CreatedDate is null;
update t_country_master set CreatedDate = now() where CreatedDate is null;
update t_party_master set CreatedDate = now() where CreatedDate is null;
update t_account_master set CreatedDate = now() where CreatedDate is null;
update t_warehouse_master set CreatedDate = now() where CreatedDate is null;
update t_item_master set CreatedDate = now() where CreatedDate is null;
update t_item_bom_defn set CreatedDate = now() where CreatedDate is null;
update t_optentities_value_defn set CreatedDate = now() where CreatedDate is null;
update t_attribute_defn set CreatedDate = now() where CreatedDate is null;
update t_sal_compnt_master set CreatedDate = now() where CreatedDate is null;
update t_employee_sal_compnt_link_defn set CreatedDate = now() where CreatedDate is null;
update t_leave_master set CreatedDate = now() where CreatedDate is null;
update t_shift_master set CreatedDate = now() where CreatedDate is null;
update t_designation_master set CreatedDate = now() where CreatedDate is null;
update t_stage_defn set CreatedDate = now() where CreatedDate is null;
update t_stage_auth_defn set CreatedDate = now() where CreatedDate is null;
update t_doc_stage_defn set CreatedDate = now() where CreatedDate is null;
update t_company_pref_master set CreatedDate = now() where CreatedDate is null;
