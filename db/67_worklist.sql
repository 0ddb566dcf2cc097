-- ReportingR3's reporting, the approval worklist (DashBoard/WorkList): documents waiting for a user's
-- authorisation (t_sa_doc_auths) joined to the sales, purchase, inventory and voucher documents the
-- worklist's SQL reads (only the columns it reads), and the view of a document's detail that the
-- SOAP web method GetView answers (t_srv_doc_view: a query per document id, with @UnitId, @DocType,
-- @DocNo). AuthoriseDocument stamps the user's pending row of t_sa_doc_auths.
-- Seed: a journal voucher and a sales invoice waiting for user 1 (admin).

create table if not exists t_sa_unit (sut_unit_id varchar(8) not null primary key, sut_unit_nam varchar(100) not null);
create table if not exists t_sa_doc_defn (ddn_doc_id varchar(8) not null primary key, ddn_doc_desc varchar(100) not null);
create table if not exists t_sa_doc_auths (
  sds_unit_id varchar(8) not null, sds_doc_id varchar(8) not null, sds_doc_typ varchar(8) not null, sds_doc_sl_no varchar(20) not null,
  sds_ath_no int not null, sds_ath_usr_id varchar(20) not null, sds_dt_ath_rej datetime null,
  primary key (sds_unit_id, sds_doc_id, sds_doc_typ, sds_doc_sl_no, sds_ath_no, sds_ath_usr_id)
);

create table if not exists t_sal_customer_defn (cdf_cust_cd varchar(20) not null primary key, cdf_ctct_person varchar(100) null);
create table if not exists t_sal_inv_defn (idf_unit_id varchar(8) not null, idf_type varchar(8) not null, idf_desc varchar(100) null, primary key (idf_unit_id, idf_type));
create table if not exists t_sal_inv_mas (
  inv_unit_id varchar(8) not null, inv_type varchar(8) not null, inv_no varchar(20) not null, inv_dt datetime null, inv_cust_cd varchar(20) null,
  inv_ref_no varchar(50) null, inv_remarks varchar(200) null, inv_curr_auth int null, inv_sts int null, primary key (inv_unit_id, inv_type, inv_no)
);
create table if not exists t_sal_order_defn (odf_unit_id varchar(8) not null, odf_type varchar(8) not null, odf_desc varchar(100) null, primary key (odf_unit_id, odf_type));
create table if not exists t_sal_ord_info (
  oi_unit_id varchar(8) not null, oi_ord_type varchar(8) not null, oi_ord_no varchar(20) not null, oi_ord_date datetime null, oi_cust_cd varchar(20) null,
  oi_quote_no varchar(50) null, oi_remarks varchar(200) null, oi_auth_curr int null, oi_sts int null, primary key (oi_unit_id, oi_ord_type, oi_ord_no)
);
create table if not exists t_sal_del_challan_defn (dcd_unit_id varchar(8) not null, dcd_challan_type varchar(8) not null, dcd_desc varchar(100) null, primary key (dcd_unit_id, dcd_challan_type));
create table if not exists t_sal_del_challan_info (
  ci_unit_id varchar(8) not null, ci_challan_type varchar(8) not null, ci_challan_no varchar(20) not null, ci_challan_dt datetime null,
  ci_order_no varchar(50) null, ci_remarks varchar(200) null, ci_curr_auth int null, ci_status int null, primary key (ci_unit_id, ci_challan_type, ci_challan_no)
);
create table if not exists t_sal_quot_defn (qd_unit_id varchar(8) not null, qd_type varchar(8) not null, qd_desc varchar(100) null, primary key (qd_unit_id, qd_type));
create table if not exists t_sal_quotations (
  qdf_unit_id varchar(8) not null, qdf_type varchar(8) not null, qdf_qtn_no varchar(20) not null, qdf_dt_crtd datetime null, qdf_cust_cd varchar(20) null,
  qdf_rfq_no varchar(50) null, qdf_remarks varchar(200) null, qdf_auth_curr int null, qdf_qtn_sts int null, primary key (qdf_unit_id, qdf_type, qdf_qtn_no)
);

create table if not exists t_pur_po_def (po_unit_id varchar(8) not null, po_typ varchar(8) not null, po_desc varchar(100) null, primary key (po_unit_id, po_typ));
create table if not exists t_pur_purchase_order_mas (
  pum_unit_id varchar(8) not null, pum_po_typ varchar(8) not null, pum_po_no varchar(20) not null, pum_po_dt datetime null, pum_sup_ref varchar(20) null,
  pum_indent_ref varchar(50) null, pum_rem varchar(200) null, pum_auth_no_cur int null, pum_auth_sts int null, primary key (pum_unit_id, pum_po_typ, pum_po_no)
);
create table if not exists t_pur_bill_def (t_pur_bill_unit_id varchar(8) not null, t_pur_bill_typ varchar(8) not null, t_pur_bill_desc varchar(100) null, primary key (t_pur_bill_unit_id, t_pur_bill_typ));
create table if not exists t_pur_bill_mas (
  pbm_unit_id varchar(8) not null, pbm_bill_typ varchar(8) not null, pbm_bill_no varchar(20) not null, pbm_sup_bill_dt datetime null, pbm_sup_cd varchar(20) null,
  pbm_po_ref varchar(50) null, pbm_remarks varchar(200) null, pbm_auth_curr int null, pbm_auth_sts int null, primary key (pbm_unit_id, pbm_bill_typ, pbm_bill_no)
);
create table if not exists t_pur_rfq_def (rfq_unit_id varchar(8) not null, rfq_typ varchar(8) not null, rfq_desc varchar(100) null, primary key (rfq_unit_id, rfq_typ));
create table if not exists t_pur_rfq_mas (
  t_pur_rfq_unit_id varchar(8) not null, t_pur_rfq_typ varchar(8) not null, t_pur_rfq_no varchar(20) not null, t_pur_rfq_dt datetime null,
  t_pur_rfq_ind_ref varchar(50) null, t_pur_rfq_remarks varchar(200) null, t_pur_rfq_auth_curr int null, t_pur_rfq_auth_sts int null,
  primary key (t_pur_rfq_unit_id, t_pur_rfq_typ, t_pur_rfq_no)
);
create table if not exists t_pur_qtn_mas (
  pqm_qtn_unit_id varchar(8) not null, pqm_qtn_typ varchar(8) not null, pqm_qtn_no varchar(20) not null, pqm_qtn_dt datetime null, pqm_qtn_sup_cd varchar(20) null,
  pqm_qtn_rfq_no varchar(50) null, pqm_qtn_rem varchar(200) null, pqm_auth_no_cur int null, pqm_qtn_status int null, primary key (pqm_qtn_unit_id, pqm_qtn_typ, pqm_qtn_no)
);
create table if not exists t_inv_ind_def (inv_ind_unit_id varchar(8) not null, inv_ind_cd varchar(8) not null, inv_ind_desc varchar(100) null, primary key (inv_ind_unit_id, inv_ind_cd));
create table if not exists t_inv_indent_mas (
  idm_unit_id varchar(8) not null, idm_ind_typ varchar(8) not null, idm_ind_cd varchar(20) not null, idm_ind_dt datetime null,
  idm_ind_ass_po_no varchar(50) null, idm_rmk varchar(200) null, idm_ind_auth_curr int null, idm_ind_status int null, primary key (idm_unit_id, idm_ind_typ, idm_ind_cd)
);
create table if not exists t_inv_grin_def (grd_unit_id varchar(8) not null, grd_typ varchar(8) not null, grd_desc varchar(100) null, primary key (grd_unit_id, grd_typ));
create table if not exists t_inv_grn_master (
  ing_unit_id varchar(8) not null, ing_grn_typ varchar(8) not null, ing_grn_no varchar(20) not null, ing_grn_dt datetime null, ing_sup_cd varchar(20) null,
  ing_pur_ord_no varchar(50) null, ing_rmk varchar(200) null, ing_auth_curr int null, ing_auth_sts int null, primary key (ing_unit_id, ing_grn_typ, ing_grn_no)
);
create table if not exists t_inv_issue_def (t_inv_unit_id varchar(8) not null, t_inv_iss_typ varchar(8) not null, t_inv_iss_desc varchar(100) null, primary key (t_inv_unit_id, t_inv_iss_typ));
create table if not exists t_inv_issue_mas (
  in_iss_unit_id varchar(8) not null, in_iss_typ varchar(8) not null, in_iss_cd varchar(20) not null, in_iss_dt datetime null,
  in_ref_no varchar(50) null, in_rmk varchar(200) null, in_ath_no_curr int null, in_iss_sts int null, primary key (in_iss_unit_id, in_iss_typ, in_iss_cd)
);
create or replace view v2Supplier as select PartyId SuppCd, PartyName SupplierName from t_party_master where PartyType = '2';

create table if not exists t_fa_voucher_defn (vdf_co_id varchar(8) not null, vdf_vch_typ varchar(8) not null, vdf_vch_typ_nam varchar(100) null, primary key (vdf_co_id, vdf_vch_typ));
create table if not exists t_fa_voucher (
  vch_co_id varchar(8) not null, vch_vch_typ varchar(8) not null, vch_vch_sl_no varchar(20) not null, vch_vch_dt datetime null,
  vch_pre_ref_doc_sl_no varchar(50) null, vch_auth_no_cur int null, vch_vch_sts int null, primary key (vch_co_id, vch_vch_typ, vch_vch_sl_no)
);
create table if not exists t_fa_voucher_trans (
  vtx_co_id varchar(8) not null, vtx_vch_typ varchar(8) not null, vtx_vch_sl_no varchar(20) not null, vtx_ent_no int not null,
  vtx_txn_dr_cr char(1) not null, vtx_acc_cd varchar(20) null, vtx_narr varchar(200) null, vtx_amt decimal(18,2) not null, vtx_curr_cd varchar(8) null,
  primary key (vtx_co_id, vtx_vch_typ, vtx_vch_sl_no, vtx_ent_no)
);

create table if not exists t_srv_doc_view (DocId varchar(8) not null primary key, Query text not null);

insert into t_sa_unit (sut_unit_id, sut_unit_nam) select UnitId, UnitName from t_unit_master;
insert into t_sa_doc_defn (ddn_doc_id, ddn_doc_desc) values ('00000000', 'Sales Invoice'), ('00000002', 'Voucher');
insert into t_sal_customer_defn (cdf_cust_cd, cdf_ctct_person) values ('C0001', 'Sharma Traders');
insert into t_sal_inv_defn (idf_unit_id, idf_type, idf_desc) values ('00000001', 'SI', 'Sales Invoice');
insert into t_sal_inv_mas (inv_unit_id, inv_type, inv_no, inv_dt, inv_cust_cd, inv_ref_no, inv_remarks, inv_curr_auth, inv_sts) values
  ('00000001', 'SI', 'SI/0001', curdate(), 'C0001', 'PO-118', 'Monthly supply', 1, 3);
insert into t_fa_voucher_defn (vdf_co_id, vdf_vch_typ, vdf_vch_typ_nam) values ('00000001', 'JV', 'Journal Voucher');
insert into t_fa_voucher (vch_co_id, vch_vch_typ, vch_vch_sl_no, vch_vch_dt, vch_pre_ref_doc_sl_no, vch_auth_no_cur, vch_vch_sts) values
  ('00000001', 'JV', 'JV/0001', curdate(), null, 1, 0);
insert into t_fa_voucher_trans (vtx_co_id, vtx_vch_typ, vtx_vch_sl_no, vtx_ent_no, vtx_txn_dr_cr, vtx_acc_cd, vtx_narr, vtx_amt, vtx_curr_cd) values
  ('00000001', 'JV', 'JV/0001', 1, 'D', '40010001', 'Office rent', 25000, '000'),
  ('00000001', 'JV', 'JV/0001', 2, 'C', '10020001', 'Office rent', 25000, '000');
insert into t_sa_doc_auths (sds_unit_id, sds_doc_id, sds_doc_typ, sds_doc_sl_no, sds_ath_no, sds_ath_usr_id, sds_dt_ath_rej) values
  ('00000001', '00000000', 'SI', 'SI/0001', 1, '1', null),
  ('00000001', '00000002', 'JV', 'JV/0001', 1, '1', null);
insert into t_srv_doc_view (DocId, Query) values
  ('00000000', 'select inv_no InvoiceNo, inv_dt InvoiceDate, cdf_ctct_person Customer, inv_ref_no RefNo, inv_remarks Remarks from t_sal_inv_mas left join t_sal_customer_defn on cdf_cust_cd = inv_cust_cd where inv_unit_id = @UnitId and inv_type = @DocType and inv_no = @DocNo');
