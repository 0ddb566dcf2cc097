-- BI Report Definition (006 BISRpt_defn.cs) reads a definition back with its serial-number column
-- (user_info4 as colSlno) from both extension tables.
alter table t_dash_obj_extn add column if not exists user_info4 varchar(200) null;
alter table t_sa_sql_defn_extn add column if not exists user_info4 varchar(200) null;
