-- Reporting, the older "BIS" generation: the tables its screens read and write
-- through the BIS web service (stubs/Server/BisServer.cs): dashboard and report definitions
-- (t_dash_comp_defn, t_dash_obj_extn, t_dash_user_asso, t_sa_sql_defn[_extn]), modules
-- (t_sa_module), the chat (t_Chat, with the users online from t_sa_user_sessions / t_sa_user),
-- a dashboard graph of the sales module for the admin (user id 1), and the menu entries that
-- open the dashboard, the chat, the mail and the report definition (group 2_6 of the sales module; Target = the screen's type).
-- Loaded after schema.sql, seed.sql and the other parts' files.

create table if not exists t_sa_module (
  smd_mod_cd   varchar(10)  not null primary key,
  smd_mod_nam  varchar(100) not null
);

create table if not exists t_sa_user (
  sur_usr_id   varchar(10)  not null primary key,
  sur_usr_nam  varchar(64)  not null
);

create table if not exists t_sa_user_sessions (
  usr_id          varchar(10) not null,
  usr_logoff_typ  varchar(2)  not null default 'AV',
  primary key (usr_id)
);

create table if not exists t_Chat (
  user_id    varchar(10),
  user_name  varchar(64),
  recv_user  varchar(10),
  msg_date   datetime,
  msg        varchar(256)
);

create table if not exists t_dash_comp_defn (
  dcd_obj_id            varchar(20)  not null primary key,
  dcd_comp_id           varchar(8)   null,
  dcd_obj_type          char(1)      null,
  dcd_obj_nature        varchar(10)  null,
  dcd_obj_short_nam     varchar(50)  null,
  dcd_obj_name          varchar(200) null,
  dcd_obj_remarks       varchar(500) null,
  dcd_obj_desc          varchar(500) null,
  dcd_obj_help          text         null,
  dcd_obj_module        varchar(10)  null,
  dcd_obj_sql_text      text         null,
  dcd_obj_def_by        varchar(10)  null,
  dcd_obj_def_date      datetime     null,
  dcd_obj_mod_by        varchar(10)  null,
  dcd_obj_mod_date      datetime     null,
  dcd_rep_header        varchar(200) null,
  dcd_com_header_text1  varchar(200) null,
  dcd_header_text2      varchar(200) null,
  dcd_com_header_text3  varchar(200) null,
  dcd_header_sub_text   varchar(200) null,
  dcd_footer_sub_text   varchar(200) null
);

create table if not exists t_dash_obj_extn (
  doe_id             varchar(20)  not null primary key,
  entity_selection1  varchar(20)  null,
  entity_selection2  varchar(20)  null,
  entity_selection3  varchar(20)  null,
  entity_selection4  varchar(20)  null,
  entity_selection5  varchar(20)  null,
  user_date          varchar(20)  null,
  user_parm1 varchar(100) null, user_parm1_type1 varchar(20) null,
  user_parm2 varchar(100) null, user_parm2_type2 varchar(20) null,
  user_parm3 varchar(100) null, user_parm3_type3 varchar(20) null,
  user_parm4 varchar(100) null, user_parm4_type4 varchar(20) null,
  user_parm5 varchar(100) null, user_parm5_type5 varchar(20) null,
  user_info1 varchar(200) null, user_info2 varchar(200) null,
  -- user_info4: the serial-number column (colSlno) BI Report Definition (Reporting's BISRpt_defn.cs) reads back.
  user_info4 varchar(200) null,
  user_info5 varchar(200) null, user_info6 varchar(200) null
);

create table if not exists t_sa_sql_defn (
  sql_id varchar(20) not null primary key, sql_nam varchar(200) null, sql_desc varchar(500) null,
  sql_rem varchar(500) null, sql_text text null, sql_defby varchar(10) null, sql_defdate datetime null,
  sql_modby varchar(10) null, sql_moddate datetime null, sql_rep_module varchar(10) null,
  sql_rep_header varchar(200) null, sql_com_header_text1 varchar(200) null, sql_com_header_text2 varchar(200) null,
  sql_com_header_text3 varchar(200) null, sql__header_sub_text varchar(200) null, sql__footer_sub_text varchar(200) null
);

create table if not exists t_sa_sql_defn_extn like t_dash_obj_extn;
alter table t_sa_sql_defn_extn change doe_id sql_id varchar(20) not null;

create table if not exists t_dash_user_asso (
  dua_comp_id      varchar(8)   null,
  dua_obj_id       varchar(20)  not null,
  dua_usr_id       varchar(10)  not null,
  dua_ent_val_1 varchar(200) null, dua_ent_val_2 varchar(200) null, dua_ent_val_3 varchar(200) null,
  dua_ent_val_4 varchar(200) null, dua_ent_val_5 varchar(200) null, dua_ent_val_6 varchar(200) null,
  dua_param_val_1 varchar(200) null, dua_param_val_2 varchar(200) null, dua_param_val_3 varchar(200) null,
  dua_param_val_4 varchar(200) null, dua_param_val_5 varchar(200) null,
  dua_dis_mode     varchar(2)   null,
  dua_info_5       varchar(50)  null,
  primary key (dua_obj_id, dua_usr_id)
);

insert into t_sa_module (smd_mod_cd, smd_mod_nam) values ('SAL', 'Sales'), ('INV', 'Inventory');
insert into t_sa_user (sur_usr_id, sur_usr_nam) select cast(UserId as char), UserName from t_user_master;

insert into t_dash_comp_defn (dcd_obj_id, dcd_comp_id, dcd_obj_type, dcd_obj_name, dcd_obj_module, dcd_obj_sql_text, dcd_obj_def_by, dcd_obj_def_date) values
  ('00000001', '00000001', 'G', 'Menu entries by module', 'SAL',
   'select ifnull(ParentId, MenuId) Module, count(*) Entries from t_menu group by ifnull(ParentId, MenuId) order by 2 desc', '1', now());
insert into t_dash_obj_extn (doe_id, entity_selection1, entity_selection2, entity_selection3, entity_selection4, entity_selection5, user_date) values
  ('00000001', '', '', '', '', '', '');
insert into t_dash_user_asso (dua_comp_id, dua_obj_id, dua_usr_id, dua_dis_mode, dua_info_5) values
  ('00000001', '00000001', '1', 'G', 'Bar');

insert into t_menu (MenuId, ParentId, Name, DocId, Target, SeqNo) values
  ('2_6', '2', 'Business Intelligence', null, null, 6),
  ('2_6_1', '2_6', 'BI Dashboard', null, 'Reporting.DashBoard.BISDashBoard', 1),
  ('2_6_2', '2_6', 'Chat', null, 'Reporting.DashBoard.ChatForm', 2);
insert into t_menu_role (MenuId, RoleId, Access)
  select MenuId, 'SA', 'Y' from t_menu where MenuId in ('2_6', '2_6_1', '2_6_2');
insert into t_menu (MenuId, ParentId, Name, DocId, Target, SeqNo) values
  ('2_6_3', '2_6', 'Mail', null, 'Reporting.Component.OutLook.MailForm', 3);
insert into t_menu_role (MenuId, RoleId, Access) values ('2_6_3', 'SA', 'Y');

-- System codes the report definition screen lists: report types (gad_type; the screen picks row 1 for a
-- new OLAP report and row 3 for a new SQL gadget, in code order) and, for query registration, modules.
create table if not exists t_sys_code (
  sys_cod_nam   varchar(30)  not null,
  sys_cod_val   varchar(10)  not null,
  sys_cod_desc  varchar(100) not null,
  primary key (sys_cod_nam, sys_cod_val)
);
insert into t_sys_code (sys_cod_nam, sys_cod_val, sys_cod_desc) values
  ('gad_type', '', '--Select One--'), ('gad_type', 'C', 'OLAP Report'), ('gad_type', 'D', 'Data Screen'), ('gad_type', 'G', 'SQL Gadget'),
  ('module', 'SAL', 'Sales'), ('module', 'INV', 'Inventory');

insert into t_menu (MenuId, ParentId, Name, DocId, Target, SeqNo) values
  ('2_6_4', '2_6', 'BI Report Definition', null, 'Reporting.Definition.BISRpt_defn', 4);
insert into t_menu_role (MenuId, RoleId, Access) values ('2_6_4', 'SA', 'Y');
