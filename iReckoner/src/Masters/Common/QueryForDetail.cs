/*
 * Builds a SELECT statement for one record of a master entity, chosen by EntityID. It runs the
 * statement through Current.NodeService.ExecuteSelectStatement with Current.Profile and returns
 * the resulting DataSet. GetQueryData covers item, supplier, customer, user, godown and currency
 * records; it selects the key as an ID column, followed by raw columns from the main table and its
 * left-joined detail tables. GetQueryDataForView covers only items and swaps many codes for
 * readable names and descriptions. Both pass the record key through EscapeSqlValue before
 * formatting it into the SQL text, and both return null when EntityID matches no case.
 */
using Reckoner.References;
using System;
using System.Data;

namespace iReckoner.Masters.Common
{
    /// <summary>
    /// Holds no state; every call builds and runs its own statement.
    /// </summary>
    public static class QueryForDetail
    {
        /// <summary>
        /// Doubling each single quote keeps the value inside the quoted SQL literal it is formatted
        /// into: O'Neil becomes O''Neil, which the server reads back as O'Neil. A null ID stays
        /// null, and string.Format renders it as nothing, so the WHERE then compares against ''.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// EntityID picks the query: entity codes for item, supplier, customer and godown, or the
        /// words "User" and "Currency"; ID is the record's key in that entity's table.
        /// </summary>
        public static DataSet GetQueryData(string EntityID,string ID)
        {
            // Stays null when no case matches, and that null is what the caller receives.
            DataSet ds = null;
            // The empty string means no query was built; the check before execution relies on it.
            string sqlStmt = "";
            try
            {
                // String switch matching is exact and case-sensitive, so "user" does not reach the
                // "User" case.
                switch (EntityID) 
	            {
                    // Item record: the item master row joined with its purchase item, sales
                    // product definition, pack details, product extension and issue/purchase
                    // detail rows. Left joins keep the item even when a detail table has no
                    // matching row, with those columns null; several matching detail rows yield
                    // several result rows.
                    case "00000017": //ItemMaster
                        // The barcode subquery turns t_bar_code_info rows for company '00000001'
                        // and entity type '00000017' into columns bar_code_1 to bar_code_3 by
                        // seq_no. With rows for seq_no 1 and 3 only, max picks the real codes for
                        // those and '' for bar_code_2; with no rows at all, the left join leaves
                        // all three null. The escaped ID fills {0} twice, in the subquery and the
                        // outer WHERE.
                        sqlStmt = string.Format(@" select inm_itm_cd as ID,inm_itm_fixed_Acc,
                                inm_itm_comp_id,inm_itm_cd,inm_itm_desc,inm_itm_src,inm_itm_typ,ltrim(rtrim(inm_itm_unt_msmt_p)) as inm_itm_unt_msmt_p,
                                inm_itm_unt_msmt_s,inm_msmt_con_fac,inm_itm_prsb_yn,inm_itm_shlf_life,inm_itm_part_no,inm_itm_alias,inm_itm_ord_lot_siz1,
                                inm_itm_ord_lot_siz2,inm_itm_low_lvl_stk,inm_itm_abc_class,inm_itm_iss_schm,inm_itm_av_rate,inm_sub_itm_cd,inm_itm_stk_yn,
                                inm_itm_ord_pen_yn,inm_itm_stk_grp,inm_itm_stk_cat,inm_itm_ord_qty,inm_itm_nam,inm_itm_iss_ful_lotyn,inm_itm_stk_val_schm,
                                inm_itm_std_rat,inm_itm_auto_inspec_yn,inm_itm_ins_sec_lvl,inm_itm_grn_srs,inm_itm_inv_rec_frq,inm_itm_inv_lst_rec_dt,
                                inm_itm_inv_rec_by,inm_itm_modvat_yn,inm_itm_ord_lot_siz1_u,inm_itm_ord_lot_siz2_u,inm_itm_iss_schm_ma,inm_itm_rsv_awl_usridlvl,
                                inm_itm_adv_rsv_vld_days,inm_itm_awl_iss_exppd,inm_itm_acc_no,inm_itm_lot_reqd,inm_itm_insp_typ,inm_itm_create_dt,inm_itm_modi_dt,
                                inm_itm_init_created_by,inm_itm_init_modified_by,inm_itm_sts,inm_itm_lead_time,inm_itm_safety_stock,inm_itm_ordering_freq,
                                Mfg_ref_no,secondary_status,launch_date,discontinue_date,bar_code_1,bar_code_2,bar_code_3,
                                inm_itm_manufacture,inm_itm_hscode,inm_itm_catalogue_no,inm_itm_catalogue_price,inm_itm_distributor,inm_itm_brand,inm_itm_category_detail,
                                inm_itm_product_line1,inm_itm_product_line2 ,inm_itm_model_no ,inm_itm_gender,inm_itm_size,inm_itm_qty,inm_itm_Net_weight,
                                inm_itm_gross_weight ,inm_itm_volume ,inm_itm_color ,inm_itm_design ,inm_itm_segment ,inm_itm_spec1 ,inm_itm_spec2,inm_itm_spec3,
                                inm_itm_spec4,inm_itm_spec5,inm_itm_attr1,inm_itm_attr2,inm_itm_attr3,inm_itm_attr4,inm_itm_attr5,inm_itm_bar_code,
                                inm_itm_Sales_Acc,inm_itm_consumption_Acc,inm_itm_sku,inm_itm_FSN,inm_itm_VED,inm_itm_test_sample_no,inm_itm_avg_del_time,
                                t_pur_item.*, t_sal_prod_defn.*,T_sal_prod_pack_det.*,t_sal_prod_defn_ext.*,t_inv_item_iss_pur_det.*
                                from 
                                      t_in_item_master 
                                 left join
                                      t_pur_item
                                 on 
                                      t_in_item_master.inm_itm_cd=t_pur_item.pitm_item_cd                                     
                                 left join
                                      t_sal_prod_defn
                                 on
                                      t_in_item_master.inm_itm_cd=t_sal_prod_defn.pdf_item_cd                                    
                                 left join 
                                      T_sal_prod_pack_det
                                 on
                                      t_sal_prod_defn.pdf_prod_cd=T_sal_prod_pack_det.Pack_prod_cd 
                                 and
                                     T_sal_prod_pack_det.Pack_ent_cd='00000014'
                                 left join
                                      t_sal_prod_defn_ext
                                 on
                                      t_sal_prod_defn.pdf_prod_cd=t_sal_prod_defn_ext.spe_prod_id                                     
                                 and 
                                      t_sal_prod_defn.pdf_company_id=t_sal_prod_defn_ext.spe_co_id
                                 left join
                                      t_inv_item_iss_pur_det
                                 on 
                                      t_inv_item_iss_pur_det.iipd_itm_cd=t_in_item_master.inm_itm_cd
                                left join
	                                (
	                                select 
		                                entity_code ItemCode,
		                                max(case seq_no when 1 then bar_code else '' end) bar_code_1,
		                                max(case seq_no when 2 then bar_code else '' end) bar_code_2,
		                                max(case seq_no when 3 then bar_code else '' end) bar_code_3
	                                from 
		                                t_bar_code_info 
	                                where 
		                                company_id='00000001' and entity_type='00000017' 
		                                and entity_code='{0}' 
	                                Group by
		                                entity_code
	                                )t_bar_code_info
                                on
	                                inm_itm_cd = ItemCode
                                 Where inm_itm_cd='{0}'", EscapeSqlValue(ID));
                        break;
                    // Supplier: the supplier row with its party, controlling ledger and address
                    // rows, where addresses are those stored for entity '00000025' under the
                    // supplier's company and code.
                    case "00000025": //Supplier
                        // The scalar subqueries add Account, status and Subledger names from the
                        // account master, the system code table (code name 'pus_supp_status') and
                        // the controlling ledger. Each must return at most one row or the
                        // statement fails; the trailing * then adds every column of the joined
                        // tables.
                        sqlStmt = string.Format(@"select pus_sup_cd as 'ID',
		                            (select acc_acc_nam from t_fa_account_mas where acc_acc_no=pus_acc_ref)Account,
		                            (select sys_cod_desc from t_sys_code where sys_cod_nam='pus_supp_status' and sys_cod_val=pus_supp_status) status,
		                            (select cl_sub_led_nam from t_fa_controlling_ledger where cl_con_led_cd=pus_acc_ref and cl_sub_led_cd=pus_sub_led_cd) Subledger,
                                        *        
                                    from 
                                        t_pur_supplier 
                                    left join
                                        t_party
                                    on 
                                        t_pur_supplier.pus_par_ref=t_party.par_ref    
                                    left join
                                        t_fa_controlling_ledger
                                    on                                     
                                        t_fa_controlling_ledger.cl_con_led_cd=t_pur_supplier.pus_acc_ref and 
                                        t_fa_controlling_ledger.cl_sub_led_cd=t_pur_supplier.pus_sub_led_cd
                                    left join
	                                    t_sa_entity_address
                                    on
	                                    t_sa_entity_address.comp_id=pus_comp_id
	                                    and t_sa_entity_address.entity_id='00000025'
	                                    and t_sa_entity_address.entity_code=pus_sup_cd
                                    Where pus_sup_cd='{0}'", EscapeSqlValue(ID));
                        break;
                    // Customer: like the supplier query, but with a Territory name from
                    // vSalesTerritoryGroup, Status described under code name 'cust_typ', and no
                    // address join.
                    case "00000033": //CustomerMaster
                        // The string GetNonAccessibleEntity returns for the current user, entity
                        // '00000035' and right "View" is placed verbatim inside NOT IN (...), so
                        // it must already be a valid SQL value list. A customer whose territory is
                        // in that list returns no row. With a non-empty list, a customer with a
                        // null territory also drops out, since NOT IN is never true for null.
                        sqlStmt = string.Format(@"select cdf_Cust_Cd as ID,
                                     (select acc_acc_nam from t_fa_account_mas where acc_acc_no=cdf_cut_acc_cd)Account,
                                      (select TerrName from vSalesTerritoryGroup where vSalesTerritoryGroup.TerrCd = cdf_ter_cd )Territory,                                      
                                      (select sys_cod_desc from t_sys_code where sys_cod_nam='cust_typ' and sys_cod_val=cdf_cust_sts) Status,
                                      (select cl_sub_led_nam from t_fa_controlling_ledger where cl_con_led_cd =cdf_cut_acc_cd and  cl_sub_led_cd=cdf_sub_led_cd)Subledger,*
                                  from 
                                  t_sal_customer_defn 
                                  left join
                                  t_party
                                  on 
                                  t_sal_customer_defn.cdf_par_ref=t_party.par_ref    
                                  left join
                                  t_fa_controlling_ledger
                                  on                                     
                                  t_fa_controlling_ledger.cl_con_led_cd=t_sal_customer_defn.cdf_cut_acc_cd and 
                                  t_fa_controlling_ledger.cl_sub_led_cd=t_sal_customer_defn.cdf_sub_led_cd
                                  where cdf_cust_cd='{0}'
                                        and cdf_ter_cd not in ({1})    ",EscapeSqlValue(ID),new Reckoner2xCurrent().GetNonAccessibleEntity(Current.UserId, "00000035", "View"));
                        break;
                    // User: keyed by user id, joining details, workstations, groups and entity
                    // rules that share that id.
                    case "User":// User
                        // The WHERE tests sur_usr_id from the left-joined t_sa_user, so a detail
                        // row with no t_sa_user match is dropped as with an inner join. A user
                        // with several workstations, groups or rules returns one row per
                        // combination.
                        sqlStmt = string.Format(@"select sur_usr_id as ID,* from t_sa_user_det 
	                                                left join t_sa_user_workstations 
	                                                on t_sa_user_workstations.user_id=t_sa_user_det.sud_user_id
	                                                left join t_sa_user_group
	                                                on t_sa_user_group.sup_usr_id=t_sa_user_det.sud_user_id
	                                                left join t_sa_user
	                                                on t_sa_user.sur_usr_id=t_sa_user_det.sud_user_id
	                                                left join t_sa_entity_rules 
	                                                on t_sa_entity_rules.entity_id=t_sa_user_det.sud_user_id
	
	                                                where sur_usr_id='{0}'", EscapeSqlValue(ID));
                        break;
                    // Godown: a single-table lookup on t_inv_gdw_cd with no joins.
                    case "00000038": //GodownMaster
                        sqlStmt = string.Format(@"select t_inv_gdw_cd as 'ID', *  from  t_inv_gdw
                                                 where t_inv_gdw_cd='{0}'",EscapeSqlValue(ID));
                        break;
                    // The escaped ID fills the {0} slot in the WHERE on cur_cur_cd, so only the
                    // requested currency row is returned. cou_cou_nam here holds
                    // the country code, not the name.
                    case "Currency":
                        // The left join keeps a currency that has no country row, leaving the
                        // country columns null.
                        sqlStmt = string.Format(@"select cur_cur_cd as 'ID',cou_cou_cd as cou_cou_nam, * 
                                                from t_fa_currency_master left join t_fa_country on 
                                                t_fa_currency_master.cur_cou_cd=t_fa_country.cou_cou_cd
                                                where cur_cur_cd='{0}'", EscapeSqlValue(ID));
                        break;
	            }
                // A query runs only when a case set sqlStmt; an unknown EntityID returns null
                // without any database call.
                if (sqlStmt != "")
                    ds = Current.NodeService.ExecuteSelectStatement(Current.Profile, sqlStmt);
            }
            catch (System.Exception ex)
            {
                // Any failure, including one from the database call, reaches the caller as a plain
                // Exception carrying only the message; the original type and stack trace are lost.
                throw new Exception(ex.Message);
            }
            return ds;
        }
        /// <summary>
        /// Same contract as GetQueryData, but only for the item entity '00000017'; any other
        /// EntityID returns null. Many aliases reuse the raw column names while holding display
        /// text, so inm_itm_stk_cat, for example, carries the category name rather than its code.
        /// </summary>
        public static DataSet GetQueryDataForView(string EntityID, string ID)
        {
            DataSet ds = null;
            string sqlStmt = "";
            try
            {
                switch (EntityID)
                {
                    // The joins and the barcode pivot are the same as in GetQueryData's item
                    // query; only the select list differs.
                    case "00000017": //ItemMaster
                        // Account lookups accept only accounts with acc_sts 'O', so a code
                        // pointing at an account with another status comes back null; pdf_acc_no
                        // also requires acc_acc_typ 'L'. pdf_prod_sts maps 0 to 'Open', 1 to
                        // 'Close' and anything else to null, and inm_sub_itm_cd becomes the
                        // sub-item's name from the same table. Some lookups trim the stored code,
                        // so a system code stored as ' P ' still matches an item source of 'P'.
                        // Each scalar subquery must return at most one row or the statement fails.
                        sqlStmt = string.Format(@" select
	                                                    inm_itm_cd as ID,	
                                                        (select b.inm_itm_nam from t_in_item_master b where b.inm_itm_cd = t_in_item_master.inm_sub_itm_cd)inm_sub_itm_cd	,	
                                                        (select acc_acc_nam from t_fa_account_mas where acc_sts='O' and acc_acc_no=inm_itm_fixed_Acc)inm_itm_fixed_Acc,
	                                                    (select sys_cod_desc from t_sys_code where sys_cod_nam='inm_itm_iss_schm' and sys_cod_val = inm_itm_stk_val_schm )inm_itm_stk_val_schm,
	                                                    (select sys_cod_desc from t_sys_code where sys_cod_nam='secondary_status' and sys_cod_desc=secondary_status)secondary_status,
	                                                    (select acc_acc_nam from  t_fa_account_mas where acc_acc_no= t_inv_item_iss_pur_det.iipd_stk_acc_cd)iipd_stk_acc_cd	,
	                                                    (select GrpName  from vSalesProductGroup where GrpCd= t_sal_prod_defn.pdf_prod_grp_cd  )pdf_prod_grp_cd	,
	                                                    inm_itm_comp_id,inm_itm_cd,inm_itm_desc,
	                                                    (select sys_cod_desc As 'Name' from t_sys_code where sys_cod_nam = 'inm_itm_src' and ltrim(rtrim(sys_cod_val)) =inm_itm_src)inm_itm_src,
	                                                    (select t_inv_stk_typ_desc As 'Name' from t_inv_stk_type where t_inv_stk_typ_cd =inm_itm_typ )inm_itm_typ,
	                                                    ltrim(rtrim(inm_itm_unt_msmt_p)) as inm_itm_unt_msmt_p,
	                                                    inm_itm_unt_msmt_s,inm_msmt_con_fac,inm_itm_prsb_yn,inm_itm_shlf_life,inm_itm_part_no,inm_itm_alias,inm_itm_ord_lot_siz1,
	                                                    inm_itm_ord_lot_siz2,inm_itm_low_lvl_stk,
	                                                    inm_itm_abc_class,
	                                                    (select sys_cod_desc As 'Name' from t_sys_code where sys_cod_nam='inm_itm_iss_schm' and sys_cod_val=inm_itm_iss_schm) inm_itm_iss_schm,
	                                                    inm_itm_av_rate,	                                                    
	                                                    inm_itm_stk_yn,
	                                                    inm_itm_ord_pen_yn,
	                                                    (select GrpName As 'Name' from vStockGroup where ltrim(rtrim(GrpCd))=inm_itm_stk_grp)inm_itm_stk_grp,
	                                                    (select t_inv_cat_name As 'Name' from t_inv_stk_cat where t_inv_cat_cd = inm_itm_stk_cat)inm_itm_stk_cat,
	                                                    inm_itm_ord_qty,inm_itm_nam,inm_itm_iss_ful_lotyn,
	                                                    (select sys_cod_desc from t_sys_code where sys_cod_nam='inm_itm_iss_schm' and sys_cod_val = inm_itm_stk_val_schm )inm_itm_stk_val_schm,
	                                                    inm_itm_std_rat,inm_itm_auto_inspec_yn,inm_itm_ins_sec_lvl,inm_itm_grn_srs,inm_itm_inv_rec_frq,inm_itm_inv_lst_rec_dt,
	                                                    inm_itm_inv_rec_by,inm_itm_modvat_yn,inm_itm_ord_lot_siz1_u,inm_itm_ord_lot_siz2_u,inm_itm_iss_schm_ma,inm_itm_rsv_awl_usridlvl,
	                                                    inm_itm_adv_rsv_vld_days,inm_itm_awl_iss_exppd,
	                                                    (select acc_acc_nam from t_fa_account_mas where acc_sts='O' and acc_acc_no=inm_itm_acc_no)inm_itm_acc_no,
	                                                    inm_itm_lot_reqd,inm_itm_insp_typ,inm_itm_create_dt,inm_itm_modi_dt,
	                                                    inm_itm_init_created_by,inm_itm_init_modified_by,
	                                                    (select sys_cod_desc from t_sys_code where sys_cod_nam = 'inm_itm_sts' and  ltrim(rtrim(sys_cod_val)) = inm_itm_sts)inm_itm_sts,
	                                                    inm_itm_lead_time,inm_itm_safety_stock,inm_itm_ordering_freq,
	                                                    Mfg_ref_no,
	                                                    (select sys_cod_desc Name from t_sys_code where sys_cod_nam='secondary_status' and sys_cod_desc=secondary_status)secondary_status,
	                                                    launch_date,discontinue_date,bar_code_1,bar_code_2,bar_code_3,
	                                                    inm_itm_manufacture,inm_itm_hscode,inm_itm_catalogue_no,inm_itm_catalogue_price,
	                                                    inm_itm_distributor,
	                                                    inm_itm_brand,
	                                                    inm_itm_category_detail,
	                                                    inm_itm_product_line1,inm_itm_product_line2 ,inm_itm_model_no ,
	                                                    (select CodeName from t_code_master where CodeId='inm_itm_gender' and CodeValue=inm_itm_gender )inm_itm_gender,
	                                                    inm_itm_size,inm_itm_qty,inm_itm_Net_weight,
	                                                    inm_itm_gross_weight ,inm_itm_volume ,inm_itm_color ,inm_itm_design ,
	                                                    inm_itm_segment ,
	                                                    inm_itm_spec1 ,inm_itm_spec2,inm_itm_spec3,
	                                                    inm_itm_spec4,inm_itm_spec5,inm_itm_attr1,inm_itm_attr2,inm_itm_attr3,inm_itm_attr4,inm_itm_attr5,inm_itm_bar_code,
	                                                    (select acc_acc_nam from t_fa_account_mas where acc_sts='O' and acc_acc_no=inm_itm_Sales_Acc)inm_itm_Sales_Acc,
	                                                    inm_itm_consumption_Acc,inm_itm_sku,
	                                                    inm_itm_FSN,
	                                                    inm_itm_VED,inm_itm_test_sample_no,inm_itm_avg_del_time,
                                                        (select ltrim(rtrim(GrpName))  from vStockGroup where GrpCd=t_pur_item.pitm_grp_cd) pitm_grp_cd,
	                                                    (select acc_acc_nam  from t_fa_account_mas where acc_acc_no=t_pur_item.pitm_acc_no and acc_sts='O') pitm_acc_no,	
                                                        (select acc_acc_nam  from t_fa_account_mas where acc_sts='O' and acc_acc_typ='L'  and acc_acc_no=t_sal_prod_defn.pdf_acc_no)pdf_acc_no,
														(select case (t_sal_prod_defn.pdf_prod_sts)
																	when 0 then 'Open'
																    when 1 then 'Close'
																	end )pdf_prod_sts ,
	                                                    t_pur_item.*, t_sal_prod_defn.*,T_sal_prod_pack_det.*,t_sal_prod_defn_ext.*,t_inv_item_iss_pur_det.*
                                                    from 
                                                          t_in_item_master 
                                                     left join
                                                          t_pur_item
                                                     on 
                                                          t_in_item_master.inm_itm_cd=t_pur_item.pitm_item_cd                                     
                                                     left join
                                                          t_sal_prod_defn
                                                     on
                                                          t_in_item_master.inm_itm_cd=t_sal_prod_defn.pdf_item_cd                                    
                                                     left join 
                                                          T_sal_prod_pack_det
                                                     on
                                                          t_sal_prod_defn.pdf_prod_cd=T_sal_prod_pack_det.Pack_prod_cd 
                                                     and
                                                         T_sal_prod_pack_det.Pack_ent_cd='00000014'
                                                     left join
                                                          t_sal_prod_defn_ext
                                                     on
                                                          t_sal_prod_defn.pdf_prod_cd=t_sal_prod_defn_ext.spe_prod_id                                     
                                                     and 
                                                          t_sal_prod_defn.pdf_company_id=t_sal_prod_defn_ext.spe_co_id
                                                     left join
                                                          t_inv_item_iss_pur_det
                                                     on 
                                                          t_inv_item_iss_pur_det.iipd_itm_cd=t_in_item_master.inm_itm_cd
                                                    left join
	                                                    (
	                                                    select 
		                                                    entity_code ItemCode,
		                                                    max(case seq_no when 1 then bar_code else '' end) bar_code_1,
		                                                    max(case seq_no when 2 then bar_code else '' end) bar_code_2,
		                                                    max(case seq_no when 3 then bar_code else '' end) bar_code_3
	                                                    from 
		                                                    t_bar_code_info 
	                                                    where 
		                                                    company_id='00000001' and entity_type='00000017' 
		                                                    and entity_code='{0}' 
	                                                    Group by
		                                                    entity_code
	                                                    )t_bar_code_info
                                                    on
	                                                    inm_itm_cd = ItemCode
                                                     Where inm_itm_cd='{0}'", EscapeSqlValue(ID));
                        break;
                }
                // As above, nothing is executed unless the item case set the statement.
                if (sqlStmt != "")
                    ds = Current.NodeService.ExecuteSelectStatement(Current.Profile, sqlStmt);
            }
            catch (System.Exception ex)
            {
                // Rethrown as a plain Exception carrying only the message.
                throw new Exception(ex.Message);
            }
            // Null unless EntityID was '00000017'.
            return ds;
        }
    }
}
