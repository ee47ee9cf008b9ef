/*
 * Maps the BldgDtlsUser table to four kinds of SQL statement: reading every row, reading the rows
 * for one db_bldgDtls_bldg_Id, inserting a row, and updating or deleting by that key. Each method
 * builds its SQL text and a local List<SqlParameter>, then hands both to
 * WelbeVo.DataAccess.Server.DBHelper, which runs them. The reads return nothing directly; they
 * pass a ProcessReader callback to DBHelper, which gets the result rows. Insert and Update take
 * the same 85 column values in the same order. Both must stay in step with the table's columns and
 * with each other. The class keeps no fields, so calls share no state and can come in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
namespace WelbeVo.BraraVex.DataAccess.Server
{
	/// <summary>
	/// Has no fields and no constructor logic, so one instance can serve any number of calls, and
	/// two instances behave the same. Every method is virtual, so a subclass can replace one
	/// statement, such as a narrower Update, without touching the rest.
	/// </summary>
	public class BldgDtlsUserDataAccess
	{
		/// <summary>
		/// Read all BldgDtlsUser from the database
		/// </summary>
		public virtual void GetAll(WelbeVo.DataAccess.Server.ProcessReader del)
		{			
			// "Select *" returns every column in the table's own column order, with no WHERE and
			// no ORDER BY, so every row comes back in whatever order the server picks. A reader
			// that reads columns by position depends on the table layout, not on this text. If the
			// table is empty, the statement still succeeds and yields zero rows.
			string sql = "Select * FROM BldgDtlsUser";
			// The rows are not returned here but go through DBHelper to del. This overload takes
			// no parameter list because the SQL has no placeholders.
			WelbeVo.DataAccess.Server.DBHelper.GetProcessReaderFromInlineSql(sql, del);
		}
		
		/// <summary>
		/// Read BldgDtlsUser from the database
		/// </summary>
		public virtual void GetBydb_bldgDtls_bldg_Id(Guid db_bldgDtls_bldg_Id, WelbeVo.DataAccess.Server.ProcessReader del)
		{			
			// The key value is not written into the SQL text. The placeholder @db_bldgDtls_bldg_Id
			// is filled from the parameter list, so the text stays the same for every Guid.
			string sql = "Select * FROM BldgDtlsUser WHERE db_bldgDtls_bldg_Id = @db_bldgDtls_bldg_Id";
			// A new list for each call, so parameters from one query never leak into another.
			List<SqlParameter> paramList = new List<SqlParameter>();
			// The name is written without the leading "@" that the SQL text uses. The name must
			// still refer to the same placeholder, so renaming the column means changing the SQL
			// string and this name together. The type argument Guid matches the declared type of
			// the argument.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<Guid>("db_bldgDtls_bldg_Id", db_bldgDtls_bldg_Id));
			
			// Uses the overload that takes parameters. If no row has this key, the SELECT still
			// succeeds and del is handed an empty result rather than an error from SQL. If the
			// table allows several rows with the same key, all of them are handed on.
			WelbeVo.DataAccess.Server.DBHelper.GetProcessReaderFromInlineSql(sql, paramList, del);
		}
		
		/// <summary>
		/// Create BldgDtlsUser in the database
		/// </summary>
		public virtual void Insert(Guid db_bldgDtls_bldg_Id, string db_bldgDtls_Keyholder_Name, string db_bldgDtls_Keyholder_Ph, string db_bldgDtls_Keyholder_AltPh, string db_bldgDtls_Owner_Name, string db_bldgDtls_Owner_Ph, string db_bldgDtls_Owner_AltPh, int? db_bldgDtls_act_type, int? db_bldgDtls_prop_ownshp, int? db_bldgDtls_revenue, int? db_bldgDtls_no_of_emp, string db_bldgDtls_other, string db_bldgDtls_NFIRS_no, int? db_bldgDtls_stor_abv_grd, int? db_bldgDtls_stor_belw_grd, int? db_bldgDtls_prop_use, string db_bldgDtls_mix_use, int? db_bldgDtls_struct_type, int? db_bldgDtls_bldg_stat, int? db_bldgDtls_construct_type, int? db_bldgDtls_roof_cover, int? db_bldgDtls_bldg_class, int? db_bldgDtls_expo_sep, int? db_bldgDtls_access, string db_bldgDtls_ttl_flr_area, int? db_bldgDtls_lightwt_conston, int? db_bldgDtls_roof_type, int? db_bldgDtls_location, double? db_bldgDtls_ftprnt_area, int? db_bldgDtls_occupant_load, int? db_bldgDtls_occupant_mobil, int? db_bldgDtls_warn_alrm, int? db_bldgDtls_exist_sys, int? db_bldgDtls_reg_oversight, int? db_bldgDtls_human_act, int? db_bldgDtls_poss_res_occ, int? db_bldgDtls_ctrl_cap, int? db_bldgDtls_hazard_idx, int? db_bldgDtls_fire_load, int? db_bldgDtls_fire_flw_avbl, int? db_bldgDtls_fve_yrs_insp, DateTime? db_bldgDtls_fve_yrs_last_insp_Date, int? db_bldgDtls_stand_pipe, int? db_bldgDtls_sprinklers, int? db_bldgDtls_per_fam_loss, int? db_bldgDtls_busloss_mincasual, int? db_bldgDtls_modeco_sevcasul, int? db_bldgDtls_sevecho_tx_job_loss, int? db_bldgDtls_maj_com_los, string db_bldgDtls_FireFlow_rqd, string db_bldgDtls_FirePump_GPM, int? db_bldgDtls_standpipe_conntype, int? db_bldgDtls_sprinkler_conntype, string db_bldgDtls_Hyd1_Id, string db_bldgDtls_Hyd1_Loc, string db_bldgDtls_Hyd1_Dist, string db_bldgDtls_Hyd1_GPM, string db_bldgDtls_Hyd1_Latitude, string db_bldgDtls_Hyd1_Longitude, string db_bldgDtls_Hyd2_Id, string db_bldgDtls_Hyd2_Loc, string db_bldgDtls_Hyd2_Dist, string db_bldgDtls_Hyd2_GPM, string db_bldgDtls_Hyd2_Latitude, string db_bldgDtls_Hyd2_Longitude, string db_bldgDtls_Hyd3_Id, string db_bldgDtls_Hyd3_Loc, string db_bldgDtls_Hyd3_Dist, string db_bldgDtls_Hyd3_GPM, string db_bldgDtls_Hyd3_Latitude, string db_bldgDtls_Hyd3_Longitude, string db_bldgDtls_Hyd4_Id, string db_bldgDtls_Hyd4_Loc, string db_bldgDtls_Hyd4_Dist, string db_bldgDtls_Hyd4_GPM, string db_bldgDtls_Hyd4_Latitude, string db_bldgDtls_Hyd4_Longitude, int db_bldgDtls_firedept_id, int db_bldgDtls_created_by, DateTime db_bldgDtls_created_dt, int db_bldgDtls_lastmod_by, DateTime db_bldgDtls_lastmod_dt, string db_bldgDtls_isactive, string db_bldgDtls_isuploaded, string db_bldgDtls_Status)
		{			
			// The INSERT column list is positional: the Nth column name takes the Nth entry of the
			// VALUES list appended next. For example, the 29th column, db_bldgDtls_ftprnt_area,
			// pairs with the 29th placeholder, @db_bldgDtls_ftprnt_area. Both lists hold the same
			// 85 names in the same order, so adding or removing a column means editing both
			// strings at the same position.
			string sql = "INSERT INTO BldgDtlsUser (db_bldgDtls_bldg_Id,db_bldgDtls_Keyholder_Name,db_bldgDtls_Keyholder_Ph,db_bldgDtls_Keyholder_AltPh,db_bldgDtls_Owner_Name,db_bldgDtls_Owner_Ph,db_bldgDtls_Owner_AltPh,db_bldgDtls_act_type,db_bldgDtls_prop_ownshp,db_bldgDtls_revenue,db_bldgDtls_no_of_emp,db_bldgDtls_other,db_bldgDtls_NFIRS_no,db_bldgDtls_stor_abv_grd,db_bldgDtls_stor_belw_grd,db_bldgDtls_prop_use,db_bldgDtls_mix_use,db_bldgDtls_struct_type,db_bldgDtls_bldg_stat,db_bldgDtls_construct_type,db_bldgDtls_roof_cover,db_bldgDtls_bldg_class,db_bldgDtls_expo_sep,db_bldgDtls_access,db_bldgDtls_ttl_flr_area,db_bldgDtls_lightwt_conston,db_bldgDtls_roof_type,db_bldgDtls_location,db_bldgDtls_ftprnt_area,db_bldgDtls_occupant_load,db_bldgDtls_occupant_mobil,db_bldgDtls_warn_alrm,db_bldgDtls_exist_sys,db_bldgDtls_reg_oversight,db_bldgDtls_human_act,db_bldgDtls_poss_res_occ,db_bldgDtls_ctrl_cap,db_bldgDtls_hazard_idx,db_bldgDtls_fire_load,db_bldgDtls_fire_flw_avbl,db_bldgDtls_fve_yrs_insp,db_bldgDtls_fve_yrs_last_insp_Date,db_bldgDtls_stand_pipe,db_bldgDtls_sprinklers,db_bldgDtls_per_fam_loss,db_bldgDtls_busloss_mincasual,db_bldgDtls_modeco_sevcasul,db_bldgDtls_sevecho_tx_job_loss,db_bldgDtls_maj_com_los,db_bldgDtls_FireFlow_rqd,db_bldgDtls_FirePump_GPM,db_bldgDtls_standpipe_conntype,db_bldgDtls_sprinkler_conntype,db_bldgDtls_Hyd1_Id,db_bldgDtls_Hyd1_Loc,db_bldgDtls_Hyd1_Dist,db_bldgDtls_Hyd1_GPM,db_bldgDtls_Hyd1_Latitude,db_bldgDtls_Hyd1_Longitude,db_bldgDtls_Hyd2_Id,db_bldgDtls_Hyd2_Loc,db_bldgDtls_Hyd2_Dist,db_bldgDtls_Hyd2_GPM,db_bldgDtls_Hyd2_Latitude,db_bldgDtls_Hyd2_Longitude,db_bldgDtls_Hyd3_Id,db_bldgDtls_Hyd3_Loc,db_bldgDtls_Hyd3_Dist,db_bldgDtls_Hyd3_GPM,db_bldgDtls_Hyd3_Latitude,db_bldgDtls_Hyd3_Longitude,db_bldgDtls_Hyd4_Id,db_bldgDtls_Hyd4_Loc,db_bldgDtls_Hyd4_Dist,db_bldgDtls_Hyd4_GPM,db_bldgDtls_Hyd4_Latitude,db_bldgDtls_Hyd4_Longitude,db_bldgDtls_firedept_id,db_bldgDtls_created_by,db_bldgDtls_created_dt,db_bldgDtls_lastmod_by,db_bldgDtls_lastmod_dt,db_bldgDtls_isactive,db_bldgDtls_isuploaded,db_bldgDtls_Status)";
			// The leading space keeps the closing parenthesis of the column list apart from
			// VALUES. Each placeholder here needs a parameter of the same name in paramList below.
			// A placeholder with no matching parameter makes the statement fail when it runs, not
			// when it compiles.
			sql +=" VALUES (@db_bldgDtls_bldg_Id, @db_bldgDtls_Keyholder_Name, @db_bldgDtls_Keyholder_Ph, @db_bldgDtls_Keyholder_AltPh, @db_bldgDtls_Owner_Name, @db_bldgDtls_Owner_Ph, @db_bldgDtls_Owner_AltPh, @db_bldgDtls_act_type, @db_bldgDtls_prop_ownshp, @db_bldgDtls_revenue, @db_bldgDtls_no_of_emp, @db_bldgDtls_other, @db_bldgDtls_NFIRS_no, @db_bldgDtls_stor_abv_grd, @db_bldgDtls_stor_belw_grd, @db_bldgDtls_prop_use, @db_bldgDtls_mix_use, @db_bldgDtls_struct_type, @db_bldgDtls_bldg_stat, @db_bldgDtls_construct_type, @db_bldgDtls_roof_cover, @db_bldgDtls_bldg_class, @db_bldgDtls_expo_sep, @db_bldgDtls_access, @db_bldgDtls_ttl_flr_area, @db_bldgDtls_lightwt_conston, @db_bldgDtls_roof_type, @db_bldgDtls_location, @db_bldgDtls_ftprnt_area, @db_bldgDtls_occupant_load, @db_bldgDtls_occupant_mobil, @db_bldgDtls_warn_alrm, @db_bldgDtls_exist_sys, @db_bldgDtls_reg_oversight, @db_bldgDtls_human_act, @db_bldgDtls_poss_res_occ, @db_bldgDtls_ctrl_cap, @db_bldgDtls_hazard_idx, @db_bldgDtls_fire_load, @db_bldgDtls_fire_flw_avbl, @db_bldgDtls_fve_yrs_insp, @db_bldgDtls_fve_yrs_last_insp_Date, @db_bldgDtls_stand_pipe, @db_bldgDtls_sprinklers, @db_bldgDtls_per_fam_loss, @db_bldgDtls_busloss_mincasual, @db_bldgDtls_modeco_sevcasul, @db_bldgDtls_sevecho_tx_job_loss, @db_bldgDtls_maj_com_los, @db_bldgDtls_FireFlow_rqd, @db_bldgDtls_FirePump_GPM, @db_bldgDtls_standpipe_conntype, @db_bldgDtls_sprinkler_conntype, @db_bldgDtls_Hyd1_Id, @db_bldgDtls_Hyd1_Loc, @db_bldgDtls_Hyd1_Dist, @db_bldgDtls_Hyd1_GPM, @db_bldgDtls_Hyd1_Latitude, @db_bldgDtls_Hyd1_Longitude, @db_bldgDtls_Hyd2_Id, @db_bldgDtls_Hyd2_Loc, @db_bldgDtls_Hyd2_Dist, @db_bldgDtls_Hyd2_GPM, @db_bldgDtls_Hyd2_Latitude, @db_bldgDtls_Hyd2_Longitude, @db_bldgDtls_Hyd3_Id, @db_bldgDtls_Hyd3_Loc, @db_bldgDtls_Hyd3_Dist, @db_bldgDtls_Hyd3_GPM, @db_bldgDtls_Hyd3_Latitude, @db_bldgDtls_Hyd3_Longitude, @db_bldgDtls_Hyd4_Id, @db_bldgDtls_Hyd4_Loc, @db_bldgDtls_Hyd4_Dist, @db_bldgDtls_Hyd4_GPM, @db_bldgDtls_Hyd4_Latitude, @db_bldgDtls_Hyd4_Longitude, @db_bldgDtls_firedept_id, @db_bldgDtls_created_by, @db_bldgDtls_created_dt, @db_bldgDtls_lastmod_by, @db_bldgDtls_lastmod_dt, @db_bldgDtls_isactive, @db_bldgDtls_isuploaded, @db_bldgDtls_Status)";
			
			// The list follows the method signature's order. The SQL text refers to values by
			// name, so the order of this list does not decide which column a value lands in.
			// Keeping it aligned with the signature only makes a missing or duplicated entry easy
			// to see.
			List<SqlParameter> paramList = new List<SqlParameter>();
			// The key is a non-nullable Guid, so a value is always sent. Whether two rows may
			// share a key is decided by the table, not checked here.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<Guid>("db_bldgDtls_bldg_Id", db_bldgDtls_bldg_Id));
			// The keyholder and owner fields are plain strings. A caller may pass null or an empty
			// string, and they are different values. How null is sent to the server is decided
			// inside GetSqlParameter.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Keyholder_Name", db_bldgDtls_Keyholder_Name));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Keyholder_Ph", db_bldgDtls_Keyholder_Ph));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Keyholder_AltPh", db_bldgDtls_Keyholder_AltPh));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Owner_Name", db_bldgDtls_Owner_Name));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Owner_Ph", db_bldgDtls_Owner_Ph));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Owner_AltPh", db_bldgDtls_Owner_AltPh));
			// From here most coded fields use int?, and the type argument is int? as well.
			// Changing the argument to GetSqlParameter<int> would not compile, because C# has no
			// implicit conversion from int? to int.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_act_type", db_bldgDtls_act_type));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_prop_ownshp", db_bldgDtls_prop_ownshp));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_revenue", db_bldgDtls_revenue));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_no_of_emp", db_bldgDtls_no_of_emp));
			// These two text fields are strings like the contact fields above. No length or format
			// check happens here, so any limit comes from the column definition.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_other", db_bldgDtls_other));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_NFIRS_no", db_bldgDtls_NFIRS_no));
			// Storey counts above and below ground go in as nullable ints. No range check is made,
			// so a negative or very large number is passed on unchanged.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_stor_abv_grd", db_bldgDtls_stor_abv_grd));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_stor_belw_grd", db_bldgDtls_stor_belw_grd));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_prop_use", db_bldgDtls_prop_use));
			// db_bldgDtls_mix_use is a string, while its neighbours db_bldgDtls_prop_use and
			// db_bldgDtls_struct_type are int?. The type argument must follow each argument's
			// declared type, not the pattern of the lines around it.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_mix_use", db_bldgDtls_mix_use));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_struct_type", db_bldgDtls_struct_type));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_bldg_stat", db_bldgDtls_bldg_stat));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_construct_type", db_bldgDtls_construct_type));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_roof_cover", db_bldgDtls_roof_cover));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_bldg_class", db_bldgDtls_bldg_class));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_expo_sep", db_bldgDtls_expo_sep));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_access", db_bldgDtls_access));
			// The total floor area travels as a string, while the footprint area two entries below
			// is a double?. A value such as "12,000 sq ft" is accepted here without being parsed.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_ttl_flr_area", db_bldgDtls_ttl_flr_area));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_lightwt_conston", db_bldgDtls_lightwt_conston));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_roof_type", db_bldgDtls_roof_type));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_location", db_bldgDtls_location));
			// The only double? parameter in the list. A value such as 1250.5 is passed with its
			// fraction, and null stays possible because the type argument is nullable too.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<double?>("db_bldgDtls_ftprnt_area", db_bldgDtls_ftprnt_area));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_occupant_load", db_bldgDtls_occupant_load));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_occupant_mobil", db_bldgDtls_occupant_mobil));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_warn_alrm", db_bldgDtls_warn_alrm));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_exist_sys", db_bldgDtls_exist_sys));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_reg_oversight", db_bldgDtls_reg_oversight));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_human_act", db_bldgDtls_human_act));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_poss_res_occ", db_bldgDtls_poss_res_occ));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_ctrl_cap", db_bldgDtls_ctrl_cap));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_hazard_idx", db_bldgDtls_hazard_idx));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_fire_load", db_bldgDtls_fire_load));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_fire_flw_avbl", db_bldgDtls_fire_flw_avbl));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_fve_yrs_insp", db_bldgDtls_fve_yrs_insp));
			// The only nullable date in the statement. The creation and modification dates further
			// down are non-nullable DateTime, so only this date can be left without a value by the
			// caller.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<DateTime?>("db_bldgDtls_fve_yrs_last_insp_Date", db_bldgDtls_fve_yrs_last_insp_Date));
			// db_bldgDtls_stand_pipe and db_bldgDtls_sprinklers are int? codes, separate from the
			// *_conntype codes further down. Each pair must stay mapped to its own column name.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_stand_pipe", db_bldgDtls_stand_pipe));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_sprinklers", db_bldgDtls_sprinklers));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_per_fam_loss", db_bldgDtls_per_fam_loss));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_busloss_mincasual", db_bldgDtls_busloss_mincasual));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_modeco_sevcasul", db_bldgDtls_modeco_sevcasul));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_sevecho_tx_job_loss", db_bldgDtls_sevecho_tx_job_loss));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_maj_com_los", db_bldgDtls_maj_com_los));
			// Fire flow required and fire pump GPM are strings, not numbers, so units or free text
			// pass through untouched and no arithmetic is done on them here.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_FireFlow_rqd", db_bldgDtls_FireFlow_rqd));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_FirePump_GPM", db_bldgDtls_FirePump_GPM));
			// The standpipe and sprinkler connection types return to int? after the two string
			// fields.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_standpipe_conntype", db_bldgDtls_standpipe_conntype));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_sprinkler_conntype", db_bldgDtls_sprinkler_conntype));
			// Hydrant data comes in four blocks, Hyd1 to Hyd4. Each block has six string fields:
			// Id, Loc, Dist, GPM, Latitude and Longitude. Coordinates are strings, so nothing here
			// checks that a latitude lies between -90 and 90.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd1_Id", db_bldgDtls_Hyd1_Id));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd1_Loc", db_bldgDtls_Hyd1_Loc));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd1_Dist", db_bldgDtls_Hyd1_Dist));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd1_GPM", db_bldgDtls_Hyd1_GPM));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd1_Latitude", db_bldgDtls_Hyd1_Latitude));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd1_Longitude", db_bldgDtls_Hyd1_Longitude));
			// The second hydrant block mirrors the first field for field. A new hydrant field has
			// to be added to all four blocks, in both SQL strings and in both methods.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd2_Id", db_bldgDtls_Hyd2_Id));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd2_Loc", db_bldgDtls_Hyd2_Loc));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd2_Dist", db_bldgDtls_Hyd2_Dist));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd2_GPM", db_bldgDtls_Hyd2_GPM));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd2_Latitude", db_bldgDtls_Hyd2_Latitude));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd2_Longitude", db_bldgDtls_Hyd2_Longitude));
			// The third hydrant block. Its names differ from the others only by the digit, so a
			// copy-paste slip such as Hyd2 left in a Hyd3 line would silently store one hydrant's
			// data in another's column.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd3_Id", db_bldgDtls_Hyd3_Id));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd3_Loc", db_bldgDtls_Hyd3_Loc));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd3_Dist", db_bldgDtls_Hyd3_Dist));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd3_GPM", db_bldgDtls_Hyd3_GPM));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd3_Latitude", db_bldgDtls_Hyd3_Latitude));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd3_Longitude", db_bldgDtls_Hyd3_Longitude));
			// The fourth and last hydrant block. The statement has no column for a fifth hydrant.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd4_Id", db_bldgDtls_Hyd4_Id));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd4_Loc", db_bldgDtls_Hyd4_Loc));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd4_Dist", db_bldgDtls_Hyd4_Dist));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd4_GPM", db_bldgDtls_Hyd4_GPM));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd4_Latitude", db_bldgDtls_Hyd4_Latitude));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd4_Longitude", db_bldgDtls_Hyd4_Longitude));
			// A non-nullable int, so a value is always sent. A caller that leaves it at its
			// default sends 0, not an empty value.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_bldgDtls_firedept_id", db_bldgDtls_firedept_id));
			// Like firedept_id, the creator id is a required int. This method does not fill it
			// from any current-user context; the caller supplies it.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_bldgDtls_created_by", db_bldgDtls_created_by));
			// The creation time is a non-nullable DateTime supplied by the caller. Nothing here
			// substitutes the server clock, so an unset value arrives as default(DateTime), and
			// whether the column type accepts that date is up to the table.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<DateTime>("db_bldgDtls_created_dt", db_bldgDtls_created_dt));
			// The last-modified user and time are also taken straight from the arguments. Insert
			// sets them alongside the creation pair, so both pairs start with whatever the caller
			// passes.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_bldgDtls_lastmod_by", db_bldgDtls_lastmod_by));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<DateTime>("db_bldgDtls_lastmod_dt", db_bldgDtls_lastmod_dt));
			// The active, uploaded and status flags are strings with no allowed-value check here.
			// Any text the caller passes, including null, is what gets stored.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_isactive", db_bldgDtls_isactive));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_isuploaded", db_bldgDtls_isuploaded));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Status", db_bldgDtls_Status));
			
			// Any int result from the call is discarded, so a caller cannot get a count from
			// Insert. Failures, such as a rejected duplicate key if the table has one, surface
			// from DBHelper, not from a return value.
			WelbeVo.DataAccess.Server.DBHelper.ExecuteStatementFromInlineSql(sql, paramList);
		}
		
		/// <summary>
		/// Update BldgDtlsUser in the database
		/// </summary>
		public virtual int Update(Guid db_bldgDtls_bldg_Id, string db_bldgDtls_Keyholder_Name, string db_bldgDtls_Keyholder_Ph, string db_bldgDtls_Keyholder_AltPh, string db_bldgDtls_Owner_Name, string db_bldgDtls_Owner_Ph, string db_bldgDtls_Owner_AltPh, int? db_bldgDtls_act_type, int? db_bldgDtls_prop_ownshp, int? db_bldgDtls_revenue, int? db_bldgDtls_no_of_emp, string db_bldgDtls_other, string db_bldgDtls_NFIRS_no, int? db_bldgDtls_stor_abv_grd, int? db_bldgDtls_stor_belw_grd, int? db_bldgDtls_prop_use, string db_bldgDtls_mix_use, int? db_bldgDtls_struct_type, int? db_bldgDtls_bldg_stat, int? db_bldgDtls_construct_type, int? db_bldgDtls_roof_cover, int? db_bldgDtls_bldg_class, int? db_bldgDtls_expo_sep, int? db_bldgDtls_access, string db_bldgDtls_ttl_flr_area, int? db_bldgDtls_lightwt_conston, int? db_bldgDtls_roof_type, int? db_bldgDtls_location, double? db_bldgDtls_ftprnt_area, int? db_bldgDtls_occupant_load, int? db_bldgDtls_occupant_mobil, int? db_bldgDtls_warn_alrm, int? db_bldgDtls_exist_sys, int? db_bldgDtls_reg_oversight, int? db_bldgDtls_human_act, int? db_bldgDtls_poss_res_occ, int? db_bldgDtls_ctrl_cap, int? db_bldgDtls_hazard_idx, int? db_bldgDtls_fire_load, int? db_bldgDtls_fire_flw_avbl, int? db_bldgDtls_fve_yrs_insp, DateTime? db_bldgDtls_fve_yrs_last_insp_Date, int? db_bldgDtls_stand_pipe, int? db_bldgDtls_sprinklers, int? db_bldgDtls_per_fam_loss, int? db_bldgDtls_busloss_mincasual, int? db_bldgDtls_modeco_sevcasul, int? db_bldgDtls_sevecho_tx_job_loss, int? db_bldgDtls_maj_com_los, string db_bldgDtls_FireFlow_rqd, string db_bldgDtls_FirePump_GPM, int? db_bldgDtls_standpipe_conntype, int? db_bldgDtls_sprinkler_conntype, string db_bldgDtls_Hyd1_Id, string db_bldgDtls_Hyd1_Loc, string db_bldgDtls_Hyd1_Dist, string db_bldgDtls_Hyd1_GPM, string db_bldgDtls_Hyd1_Latitude, string db_bldgDtls_Hyd1_Longitude, string db_bldgDtls_Hyd2_Id, string db_bldgDtls_Hyd2_Loc, string db_bldgDtls_Hyd2_Dist, string db_bldgDtls_Hyd2_GPM, string db_bldgDtls_Hyd2_Latitude, string db_bldgDtls_Hyd2_Longitude, string db_bldgDtls_Hyd3_Id, string db_bldgDtls_Hyd3_Loc, string db_bldgDtls_Hyd3_Dist, string db_bldgDtls_Hyd3_GPM, string db_bldgDtls_Hyd3_Latitude, string db_bldgDtls_Hyd3_Longitude, string db_bldgDtls_Hyd4_Id, string db_bldgDtls_Hyd4_Loc, string db_bldgDtls_Hyd4_Dist, string db_bldgDtls_Hyd4_GPM, string db_bldgDtls_Hyd4_Latitude, string db_bldgDtls_Hyd4_Longitude, int db_bldgDtls_firedept_id, int db_bldgDtls_created_by, DateTime db_bldgDtls_created_dt, int db_bldgDtls_lastmod_by, DateTime db_bldgDtls_lastmod_dt, string db_bldgDtls_isactive, string db_bldgDtls_isuploaded, string db_bldgDtls_Status)
		{			
			// The SET list assigns every non-key column, 84 in all, including
			// db_bldgDtls_created_by and db_bldgDtls_created_dt. A caller changing one field must
			// therefore pass the current values of all the others, or they are overwritten with
			// whatever was passed. The key column is absent from SET, so Update cannot change a
			// row's key.
			string sql = "UPDATE BldgDtlsUser SET db_bldgDtls_Keyholder_Name = @db_bldgDtls_Keyholder_Name, db_bldgDtls_Keyholder_Ph = @db_bldgDtls_Keyholder_Ph, db_bldgDtls_Keyholder_AltPh = @db_bldgDtls_Keyholder_AltPh, db_bldgDtls_Owner_Name = @db_bldgDtls_Owner_Name, db_bldgDtls_Owner_Ph = @db_bldgDtls_Owner_Ph, db_bldgDtls_Owner_AltPh = @db_bldgDtls_Owner_AltPh, db_bldgDtls_act_type = @db_bldgDtls_act_type, db_bldgDtls_prop_ownshp = @db_bldgDtls_prop_ownshp, db_bldgDtls_revenue = @db_bldgDtls_revenue, db_bldgDtls_no_of_emp = @db_bldgDtls_no_of_emp, db_bldgDtls_other = @db_bldgDtls_other, db_bldgDtls_NFIRS_no = @db_bldgDtls_NFIRS_no, db_bldgDtls_stor_abv_grd = @db_bldgDtls_stor_abv_grd, db_bldgDtls_stor_belw_grd = @db_bldgDtls_stor_belw_grd, db_bldgDtls_prop_use = @db_bldgDtls_prop_use, db_bldgDtls_mix_use = @db_bldgDtls_mix_use, db_bldgDtls_struct_type = @db_bldgDtls_struct_type, db_bldgDtls_bldg_stat = @db_bldgDtls_bldg_stat, db_bldgDtls_construct_type = @db_bldgDtls_construct_type, db_bldgDtls_roof_cover = @db_bldgDtls_roof_cover, db_bldgDtls_bldg_class = @db_bldgDtls_bldg_class, db_bldgDtls_expo_sep = @db_bldgDtls_expo_sep, db_bldgDtls_access = @db_bldgDtls_access, db_bldgDtls_ttl_flr_area = @db_bldgDtls_ttl_flr_area, db_bldgDtls_lightwt_conston = @db_bldgDtls_lightwt_conston, db_bldgDtls_roof_type = @db_bldgDtls_roof_type, db_bldgDtls_location = @db_bldgDtls_location, db_bldgDtls_ftprnt_area = @db_bldgDtls_ftprnt_area, db_bldgDtls_occupant_load = @db_bldgDtls_occupant_load, db_bldgDtls_occupant_mobil = @db_bldgDtls_occupant_mobil, db_bldgDtls_warn_alrm = @db_bldgDtls_warn_alrm, db_bldgDtls_exist_sys = @db_bldgDtls_exist_sys, db_bldgDtls_reg_oversight = @db_bldgDtls_reg_oversight, db_bldgDtls_human_act = @db_bldgDtls_human_act, db_bldgDtls_poss_res_occ = @db_bldgDtls_poss_res_occ, db_bldgDtls_ctrl_cap = @db_bldgDtls_ctrl_cap, db_bldgDtls_hazard_idx = @db_bldgDtls_hazard_idx, db_bldgDtls_fire_load = @db_bldgDtls_fire_load, db_bldgDtls_fire_flw_avbl = @db_bldgDtls_fire_flw_avbl, db_bldgDtls_fve_yrs_insp = @db_bldgDtls_fve_yrs_insp, db_bldgDtls_fve_yrs_last_insp_Date = @db_bldgDtls_fve_yrs_last_insp_Date, db_bldgDtls_stand_pipe = @db_bldgDtls_stand_pipe, db_bldgDtls_sprinklers = @db_bldgDtls_sprinklers, db_bldgDtls_per_fam_loss = @db_bldgDtls_per_fam_loss, db_bldgDtls_busloss_mincasual = @db_bldgDtls_busloss_mincasual, db_bldgDtls_modeco_sevcasul = @db_bldgDtls_modeco_sevcasul, db_bldgDtls_sevecho_tx_job_loss = @db_bldgDtls_sevecho_tx_job_loss, db_bldgDtls_maj_com_los = @db_bldgDtls_maj_com_los, db_bldgDtls_FireFlow_rqd = @db_bldgDtls_FireFlow_rqd, db_bldgDtls_FirePump_GPM = @db_bldgDtls_FirePump_GPM, db_bldgDtls_standpipe_conntype = @db_bldgDtls_standpipe_conntype, db_bldgDtls_sprinkler_conntype = @db_bldgDtls_sprinkler_conntype, db_bldgDtls_Hyd1_Id = @db_bldgDtls_Hyd1_Id, db_bldgDtls_Hyd1_Loc = @db_bldgDtls_Hyd1_Loc, db_bldgDtls_Hyd1_Dist = @db_bldgDtls_Hyd1_Dist, db_bldgDtls_Hyd1_GPM = @db_bldgDtls_Hyd1_GPM, db_bldgDtls_Hyd1_Latitude = @db_bldgDtls_Hyd1_Latitude, db_bldgDtls_Hyd1_Longitude = @db_bldgDtls_Hyd1_Longitude, db_bldgDtls_Hyd2_Id = @db_bldgDtls_Hyd2_Id, db_bldgDtls_Hyd2_Loc = @db_bldgDtls_Hyd2_Loc, db_bldgDtls_Hyd2_Dist = @db_bldgDtls_Hyd2_Dist, db_bldgDtls_Hyd2_GPM = @db_bldgDtls_Hyd2_GPM, db_bldgDtls_Hyd2_Latitude = @db_bldgDtls_Hyd2_Latitude, db_bldgDtls_Hyd2_Longitude = @db_bldgDtls_Hyd2_Longitude, db_bldgDtls_Hyd3_Id = @db_bldgDtls_Hyd3_Id, db_bldgDtls_Hyd3_Loc = @db_bldgDtls_Hyd3_Loc, db_bldgDtls_Hyd3_Dist = @db_bldgDtls_Hyd3_Dist, db_bldgDtls_Hyd3_GPM = @db_bldgDtls_Hyd3_GPM, db_bldgDtls_Hyd3_Latitude = @db_bldgDtls_Hyd3_Latitude, db_bldgDtls_Hyd3_Longitude = @db_bldgDtls_Hyd3_Longitude, db_bldgDtls_Hyd4_Id = @db_bldgDtls_Hyd4_Id, db_bldgDtls_Hyd4_Loc = @db_bldgDtls_Hyd4_Loc, db_bldgDtls_Hyd4_Dist = @db_bldgDtls_Hyd4_Dist, db_bldgDtls_Hyd4_GPM = @db_bldgDtls_Hyd4_GPM, db_bldgDtls_Hyd4_Latitude = @db_bldgDtls_Hyd4_Latitude, db_bldgDtls_Hyd4_Longitude = @db_bldgDtls_Hyd4_Longitude, db_bldgDtls_firedept_id = @db_bldgDtls_firedept_id, db_bldgDtls_created_by = @db_bldgDtls_created_by, db_bldgDtls_created_dt = @db_bldgDtls_created_dt, db_bldgDtls_lastmod_by = @db_bldgDtls_lastmod_by, db_bldgDtls_lastmod_dt = @db_bldgDtls_lastmod_dt, db_bldgDtls_isactive = @db_bldgDtls_isactive, db_bldgDtls_isuploaded = @db_bldgDtls_isuploaded, db_bldgDtls_Status = @db_bldgDtls_Status";
			// The leading space is needed because the SET text ends in @db_bldgDtls_Status with no
			// space after it. Without the space the two would join into
			// "@db_bldgDtls_StatusWHERE", making an unknown parameter name and broken SQL. The
			// WHERE clause limits the change to rows with the given key.
			sql += " WHERE db_bldgDtls_bldg_Id = @db_bldgDtls_bldg_Id";
			
			// A new list per call, holding 85 parameters: the 84 used by SET plus the key used by
			// WHERE.
			List<SqlParameter> paramList = new List<SqlParameter>();
			// The key parameter feeds only the WHERE clause. Passing a Guid that is not in the
			// table changes no row, which SQL does not treat as an error.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<Guid>("db_bldgDtls_bldg_Id", db_bldgDtls_bldg_Id));
			// The parameter block from here on repeats Insert's entry for entry. A column added to
			// Insert's list must be added here too, or Update will leave that column unchanged.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Keyholder_Name", db_bldgDtls_Keyholder_Name));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Keyholder_Ph", db_bldgDtls_Keyholder_Ph));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Keyholder_AltPh", db_bldgDtls_Keyholder_AltPh));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Owner_Name", db_bldgDtls_Owner_Name));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Owner_Ph", db_bldgDtls_Owner_Ph));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Owner_AltPh", db_bldgDtls_Owner_AltPh));
			// Nullable ints again carry the coded fields. Passing null where a column allows it
			// sends no number, and keeping the argument as int? is what lets the compiler accept
			// that.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_act_type", db_bldgDtls_act_type));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_prop_ownshp", db_bldgDtls_prop_ownshp));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_revenue", db_bldgDtls_revenue));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_no_of_emp", db_bldgDtls_no_of_emp));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_other", db_bldgDtls_other));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_NFIRS_no", db_bldgDtls_NFIRS_no));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_stor_abv_grd", db_bldgDtls_stor_abv_grd));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_stor_belw_grd", db_bldgDtls_stor_belw_grd));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_prop_use", db_bldgDtls_prop_use));
			// As in Insert, db_bldgDtls_mix_use stays a string between two int? fields.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_mix_use", db_bldgDtls_mix_use));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_struct_type", db_bldgDtls_struct_type));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_bldg_stat", db_bldgDtls_bldg_stat));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_construct_type", db_bldgDtls_construct_type));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_roof_cover", db_bldgDtls_roof_cover));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_bldg_class", db_bldgDtls_bldg_class));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_expo_sep", db_bldgDtls_expo_sep));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_access", db_bldgDtls_access));
			// The floor area stays a string here as well, so the two methods store this column the
			// same way.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_ttl_flr_area", db_bldgDtls_ttl_flr_area));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_lightwt_conston", db_bldgDtls_lightwt_conston));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_roof_type", db_bldgDtls_roof_type));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_location", db_bldgDtls_location));
			// The footprint area is the only double? in Update too, matching the same parameter in
			// Insert.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<double?>("db_bldgDtls_ftprnt_area", db_bldgDtls_ftprnt_area));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_occupant_load", db_bldgDtls_occupant_load));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_occupant_mobil", db_bldgDtls_occupant_mobil));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_warn_alrm", db_bldgDtls_warn_alrm));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_exist_sys", db_bldgDtls_exist_sys));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_reg_oversight", db_bldgDtls_reg_oversight));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_human_act", db_bldgDtls_human_act));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_poss_res_occ", db_bldgDtls_poss_res_occ));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_ctrl_cap", db_bldgDtls_ctrl_cap));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_hazard_idx", db_bldgDtls_hazard_idx));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_fire_load", db_bldgDtls_fire_load));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_fire_flw_avbl", db_bldgDtls_fire_flw_avbl));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_fve_yrs_insp", db_bldgDtls_fve_yrs_insp));
			// The last inspection date is the only nullable date in Update. The caller can send it
			// without a value, while created_dt and lastmod_dt must carry real dates.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<DateTime?>("db_bldgDtls_fve_yrs_last_insp_Date", db_bldgDtls_fve_yrs_last_insp_Date));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_stand_pipe", db_bldgDtls_stand_pipe));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_sprinklers", db_bldgDtls_sprinklers));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_per_fam_loss", db_bldgDtls_per_fam_loss));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_busloss_mincasual", db_bldgDtls_busloss_mincasual));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_modeco_sevcasul", db_bldgDtls_modeco_sevcasul));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_sevecho_tx_job_loss", db_bldgDtls_sevecho_tx_job_loss));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_maj_com_los", db_bldgDtls_maj_com_los));
			// Fire flow required and fire pump GPM are overwritten as text, the same as in Insert.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_FireFlow_rqd", db_bldgDtls_FireFlow_rqd));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_FirePump_GPM", db_bldgDtls_FirePump_GPM));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_standpipe_conntype", db_bldgDtls_standpipe_conntype));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int?>("db_bldgDtls_sprinkler_conntype", db_bldgDtls_sprinkler_conntype));
			// The four hydrant blocks start here, six strings each. Every one of the 24 fields is
			// overwritten on each Update, so leaving a hydrant argument null or empty replaces the
			// stored value with that.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd1_Id", db_bldgDtls_Hyd1_Id));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd1_Loc", db_bldgDtls_Hyd1_Loc));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd1_Dist", db_bldgDtls_Hyd1_Dist));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd1_GPM", db_bldgDtls_Hyd1_GPM));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd1_Latitude", db_bldgDtls_Hyd1_Latitude));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd1_Longitude", db_bldgDtls_Hyd1_Longitude));
			// The second hydrant block, laid out exactly like the first.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd2_Id", db_bldgDtls_Hyd2_Id));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd2_Loc", db_bldgDtls_Hyd2_Loc));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd2_Dist", db_bldgDtls_Hyd2_Dist));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd2_GPM", db_bldgDtls_Hyd2_GPM));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd2_Latitude", db_bldgDtls_Hyd2_Latitude));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd2_Longitude", db_bldgDtls_Hyd2_Longitude));
			// The third hydrant block. Its names must match the Hyd3 assignments in the SET string
			// character for character.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd3_Id", db_bldgDtls_Hyd3_Id));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd3_Loc", db_bldgDtls_Hyd3_Loc));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd3_Dist", db_bldgDtls_Hyd3_Dist));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd3_GPM", db_bldgDtls_Hyd3_GPM));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd3_Latitude", db_bldgDtls_Hyd3_Latitude));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd3_Longitude", db_bldgDtls_Hyd3_Longitude));
			// The fourth hydrant block closes the hydrant data.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd4_Id", db_bldgDtls_Hyd4_Id));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd4_Loc", db_bldgDtls_Hyd4_Loc));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd4_Dist", db_bldgDtls_Hyd4_Dist));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd4_GPM", db_bldgDtls_Hyd4_GPM));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd4_Latitude", db_bldgDtls_Hyd4_Latitude));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Hyd4_Longitude", db_bldgDtls_Hyd4_Longitude));
			// The fire department id is reassigned on each Update, so the same call can move a row
			// to a different db_bldgDtls_firedept_id.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_bldgDtls_firedept_id", db_bldgDtls_firedept_id));
			// The creator id and creation time are in the SET list too. Passing new values here
			// rewrites the recorded creation data rather than preserving it.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_bldgDtls_created_by", db_bldgDtls_created_by));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<DateTime>("db_bldgDtls_created_dt", db_bldgDtls_created_dt));
			// The last-modified user and time come from the caller and are not stamped here. A
			// caller that forgets to refresh them leaves whatever it passed.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_bldgDtls_lastmod_by", db_bldgDtls_lastmod_by));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<DateTime>("db_bldgDtls_lastmod_dt", db_bldgDtls_lastmod_dt));
			// The active, uploaded and status strings are overwritten as given, with no check that
			// a transition between values is allowed.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_isactive", db_bldgDtls_isactive));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_isuploaded", db_bldgDtls_isuploaded));
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_bldgDtls_Status", db_bldgDtls_Status));
			
			// Returns the int that DBHelper.ExecuteStatementFromInlineSql yields for the UPDATE.
			// Unlike Insert, that value reaches the caller, who can compare it to what was
			// expected, for example when no row matched the key.
			return WelbeVo.DataAccess.Server.DBHelper.ExecuteStatementFromInlineSql(sql, paramList);
		}
		
		/// <summary>
		/// Delete BldgDtlsUser from the database by db_bldgDtls_bldg_Id
		/// </summary>
		public virtual int DeleteBydb_bldgDtls_bldg_Id(Guid db_bldgDtls_bldg_Id)
		{
			// Deletes every row with the given key. If the table allows duplicate keys, all of
			// them go in one statement, and if none match, the DELETE succeeds and removes
			// nothing.
			string sql = "DELETE FROM BldgDtlsUser WHERE db_bldgDtls_bldg_Id = @db_bldgDtls_bldg_Id";
			// The same single-parameter pattern as GetBydb_bldgDtls_bldg_Id, so both methods
			// select rows by identical criteria.
			List<SqlParameter> paramList = new List<SqlParameter>();
			// The parameter name again omits the "@" used in the SQL text and must name the same
			// placeholder.
			paramList.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<Guid>("db_bldgDtls_bldg_Id", db_bldgDtls_bldg_Id));			
			// Returns DBHelper's int result to the caller, as Update does, which lets the caller
			// tell what the DELETE reported.
			return WelbeVo.DataAccess.Server.DBHelper.ExecuteStatementFromInlineSql(sql, paramList);
		}
	}
}
