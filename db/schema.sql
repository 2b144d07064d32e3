-- The project's own tables, as the programs read and write them (Oracle's upper-case names fold to
-- lower case here, and the catalogue views give them back upper-case). Loaded by create.sh.
-- Datasets are table sets named <DS>_<suffix>; the TEMPLATE datasets are what new ones are cloned from.

create schema intellex authorization intellex;
create schema rensanor authorization intellex;
set role intellex;

-- Gulf of Mexico lease blocks (001): area extents, blocks and block vertices.
create table rensanor.gulf_mexico_lbd (
  areacode varchar(5) primary key, maxlon numeric, minlon numeric, maxlat numeric, minlat numeric,
  bproj numeric, bunit numeric);
create table rensanor.gulf_mexico_lbi (
  areacode varchar(5), lbnum numeric, lbext char(1), refnum numeric primary key);
create table rensanor.gulf_mexico_lbv (
  refnum numeric, ptnum numeric, lat numeric, lon numeric);

-- Look-ups (003): scout area to EG area code, and operators.
create table intellex.pipearea (
  scout_area varchar(40), minblock numeric, maxblock numeric, blockext varchar(4),
  sccode varchar(10), areacode varchar(10), acode varchar(10));
create table intellex.egi_operators (
  code numeric primary key, operator varchar(80));

-- 2D shotpoint datasets (004): the directory and the TEMPLATE dataset.
create table intellex.shotpoint_dir_2d (
  db_name varchar(30), owner varchar(30), db_access varchar(10), creation_date timestamp(0),
  minlat numeric, maxlat numeric, minlong numeric, maxlong numeric);
create table intellex.template_hdr (
  refnum numeric primary key, line_number varchar(16), version numeric, first_sp numeric, last_sp numeric,
  num_pts numeric, maxlat numeric, minlat numeric, maxlong numeric, minlong numeric,
  pos_inc numeric, neg_inc numeric, pos_ff numeric, neg_ff numeric, direction numeric,
  year_shot numeric(2), month_shot numeric, contractor varchar(4), identifier varchar(6),
  sort_field1 varchar(20), sort_field2 varchar(20), sort_field3 varchar(20),
  entry_date timestamp(0), revision_date timestamp(0), actflag char(1));
create table intellex.template_pts (
  refnum numeric, point_num numeric, reshot varchar(1), actflag char(1),
  lat numeric, lon numeric, water_depth numeric);
create sequence intellex.template_hdr_seq start with 1;
insert into intellex.shotpoint_dir_2d (db_name, owner, db_access, creation_date)
  values ('TEMPLATE', 'INTELLEX', 'PUBLIC', localtimestamp(0));

-- Well and scout datasets (003): <DS> and <DS>CHECK each hold this table set.
create table intellex.template_well_hdr (
  refnum numeric primary key, well_id varchar(12), well_type varchar(10), well_number varchar(20),
  operator_code numeric, mdepth numeric, tvd numeric, depth_unit varchar(1), comp_date timestamp(0),
  spud_date timestamp(0), rigoper varchar(40), rigname varchar(40), field_name varchar(40),
  source varchar(10), revision_date timestamp(0), entry_date timestamp(0));
create table intellex.template_weh_hdr (
  refnum numeric primary key, well_id varchar(12), seqnum numeric, wellkey varchar(20),
  field_desc varchar(40), permit_num varchar(20), td_date timestamp(0), susp_date timestamp(0),
  prop_tvd numeric, atd_oh numeric, atd_st1 numeric, atd_st2 numeric, atd_st3 numeric, atd_st4 numeric,
  atd_st5 numeric, atd_st6 numeric, plgbk_td numeric, prop_md numeric, deepest_md numeric, pres_atd numeric,
  horizontal varchar(1), subsalt varchar(1), exploratry varchar(1), plug varchar(1));
create table intellex.template_well_offshore (
  refnum numeric, surf_area varchar(10), surf_block numeric, surf_bext varchar(2),
  surf_ns_offset numeric, surf_ns_text varchar(3), surf_ew_offset numeric, surf_ew_text varchar(3),
  bott_area varchar(10), bott_block numeric, bott_bext varchar(2), bott_ns_offset numeric,
  bott_ns_text varchar(3), bott_ew_offset numeric, bott_ew_text varchar(3), lease_number varchar(10),
  lease_type varchar(10), water_depth numeric, drilling_elevation numeric, elevation_datum varchar(4),
  depth_unit char(1), elevation_unit char(1));
create table intellex.template_well_loc (
  refnum numeric, priority numeric, location_type varchar(10), source varchar(10),
  surf_lat numeric, surf_long numeric, bott_lat numeric, bott_long numeric);
create table intellex.template_weh_maint (
  refnum numeric, reactiv_date timestamp(0), maint_date timestamp(0), prospect_code numeric,
  prospect_name varchar(20));
create table intellex.template_weh_drlg (
  refnum numeric, rec_seq numeric, scout_date timestamp(0), activity varchar(1), presdep numeric,
  hole_ind varchar(2), mud_wt numeric, remark varchar(130));
create table intellex.template_weh_comp_info (
  refnum numeric, status varchar(10), comp_date timestamp(0), comp_name varchar(40), sand_name varchar(40),
  top_of_perf numeric, base_of_perf numeric, initial_prod_gas numeric, initial_prod_oil numeric,
  initial_prod_cond numeric, initial_prod_sediment numeric, initial_prod_water numeric,
  flowing_tubing_pressure numeric, shut_in_tubing_pressure numeric, casing_pressure numeric,
  gas_oil_ratio numeric, gas_condensate_ratio numeric, gravity numeric, choke_size numeric);
create table intellex.template_weh_case_info (
  refnum numeric, casing_type varchar(10), size_at_base numeric, depth_at_top numeric,
  depth_at_base numeric, penetration_depth numeric, sacks numeric);
create table intellex.template_weh_spbhloc (
  refnum numeric, rec_seq numeric, loc_type varchar(2), ns_offset numeric, ns_dir varchar(3),
  ew_offset numeric, ew_dir varchar(3), area_code varchar(10), blk_num numeric, blk_ext varchar(2),
  remark varchar(130));
create table intellex.template_weh_abhloc (
  refnum numeric, rec_seq numeric, abhl_md numeric, abhl_tvd numeric, ns_offset numeric, ns_dir varchar(3),
  ew_offset numeric, ew_dir varchar(3), remark varchar(130), hole_id varchar(4));
create table intellex.template_weh_cascomp (
  refnum numeric, rec_seq numeric, data_type varchar(2), remark varchar(130));

-- Directional survey datasets (004): header and stations.
create table intellex.template_wdir_hdr (
  refnum numeric primary key, well_id varchar(12));
create table intellex.template_wdir_surv (
  refnum numeric, mdepth numeric, inc_ang numeric, azimuth numeric, tvd numeric,
  xoffset numeric, yoffset numeric, corr_azi numeric);
