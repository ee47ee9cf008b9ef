/*
 * Reads and writes rows of the Tbl_Bldg_Dtls table through inline, parameterized SQL that is
 * handed to DBHelper for execution. Each method builds its own SQL text and, where it needs one, a
 * fresh List<SqlParameter>, then makes exactly one DBHelper call. The class keeps no fields, so
 * nothing carries over between calls and no call order is required. The two reads pass the
 * caller's ProcessReader argument straight on to DBHelper and return nothing themselves. The three
 * writes go through DBHelper.ExecuteStatementFromInlineSql, whose int result Update and
 * DeleteBydb_bldgDtls_bldg_Id return and Insert drops; rows are singled out by the Guid column
 * db_bldgDtls_bldg_Id.
 */
#region Includes

using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.DataAccess.Server;
using log4net;
using WelbeVo.BraraVex.DataAccess.Server;

#endregion

namespace WelbeVo.BraraVex.DataAccess.Server
{
	/// <summary>
	/// Holds no instance state: every method works only from its arguments and the SQL text it
	/// builds on the spot. All five data methods are public and virtual, so a subclass can override
	/// any one statement, for example to change a query, while inheriting the rest unchanged.
	/// Because the parameterless constructor does nothing, creating an instance has no cost beyond
	/// the allocation itself.
	/// </summary>
	public class BldgDtlsDataAccess
	{
	        #region Contstructors
		/// <summary>
		/// The default constructor for the BldgDtlsDataAccessclass.
		/// </summary>
		public BldgDtlsDataAccess() { }

		#endregion
        
        /// <summary>
        /// Unfiltered read of the whole table. The query has neither a WHERE clause nor an ORDER
        /// BY, so every row is selected and SQL Server guarantees no particular row order; a caller
        /// that needs sorting must sort the rows itself. An empty table yields no rows rather than
        /// an error from the query. The del argument is not inspected here; how rows are consumed
        /// is decided by DBHelper and the delegate the caller supplies.
        /// </summary>
        public virtual void GetAll(ProcessReader del)
        {
            // SELECT * returns columns in the table's definition order and picks up any column
            // added to the table later, so code that reads these results should look columns up by
            // name rather than by position.
            string sql =
                  "Select * FROM Tbl_Bldg_Dtls";

            // Uses the DBHelper overload that takes no parameter list, since this query contains
            // no @ placeholders.
            DBHelper.GetProcessReaderFromInlineSql(sql, del);
        }
		/// <summary>
		/// Filtered read of the rows whose db_bldgDtls_bldg_Id equals the given Guid. The filter is
		/// a plain equality test, so an id that matches no row yields an empty result rather than
		/// an error from SQL Server, and if more than one row carries the same id, all of them come
		/// back. Guid is a value type, so the argument can never be null.
		/// </summary>
		public virtual void GetBydb_bldgDtls_bldg_Id(Guid db_bldgDtls_bldg_Id, ProcessReader del)
		{
   
			// The id is referenced as @db_bldgDtls_bldg_Id instead of being pasted into the
			// string, so the SQL text stays fixed for every call and the id travels to the server
			// as data, never as SQL text.
			string sql =
				 "Select * FROM Tbl_Bldg_Dtls WHERE db_bldgDtls_bldg_Id = @db_bldgDtls_bldg_Id";
   
   
			// A new list per call; the list is built and handed off within this one method and is
			// never stored on the instance.
			List<SqlParameter> parameterList = new List<SqlParameter>();
			// The parameter name is written without the @ that the SQL text uses, and the same
			// spelling is used for every parameter in this file. The generic argument is the .NET
			// type of the method argument; if a column's C# type ever changes, the type argument
			// here must change with it.
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Guid >("db_bldgDtls_bldg_Id", db_bldgDtls_bldg_Id));  
			// The parameterized overload of the same DBHelper read call that GetAll uses; del is
			// again passed through untouched.
			DBHelper.GetProcessReaderFromInlineSql(sql, parameterList, del);
   
		}
		/// <summary>
		/// Writes one new row from 85 arguments, one per column, with no column left to a default
		/// by the statement itself. The nullable int?, double? and DateTime? arguments let a caller
		/// leave those fields without a value, while the Guid id, db_bldgDtls_firedept_id, the two
		/// _by ints and the two _dt dates are value types that cannot be null and so always carry
		/// something, even if only the type's default. Whether a second row with an existing id is
		/// accepted depends on the table's constraints, because this method does no lookup before
		/// inserting. The result of the DBHelper call is dropped.
		/// </summary>
		public virtual void Insert(Guid db_bldgDtls_bldg_Id, String db_bldgDtls_Keyholder_Name, String db_bldgDtls_Keyholder_Ph, String db_bldgDtls_Keyholder_AltPh, String db_bldgDtls_Owner_Name, String db_bldgDtls_Owner_Ph, String db_bldgDtls_Owner_AltPh, int? db_bldgDtls_act_type, int? db_bldgDtls_prop_ownshp, int? db_bldgDtls_revenue, int? db_bldgDtls_no_of_emp, String db_bldgDtls_other, String db_bldgDtls_NFIRS_no, int? db_bldgDtls_stor_abv_grd, int? db_bldgDtls_stor_belw_grd, int? db_bldgDtls_prop_use, String db_bldgDtls_mix_use, int? db_bldgDtls_struct_type, int? db_bldgDtls_bldg_stat, int? db_bldgDtls_construct_type, int? db_bldgDtls_roof_cover, int? db_bldgDtls_bldg_class, int? db_bldgDtls_expo_sep, int? db_bldgDtls_access, String db_bldgDtls_ttl_flr_area, int? db_bldgDtls_lightwt_conston, int? db_bldgDtls_roof_type, int? db_bldgDtls_location, double? db_bldgDtls_ftprnt_area, int? db_bldgDtls_occupant_load, int? db_bldgDtls_occupant_mobil, int? db_bldgDtls_warn_alrm, int? db_bldgDtls_exist_sys, int? db_bldgDtls_reg_oversight, int? db_bldgDtls_human_act, int? db_bldgDtls_poss_res_occ, int? db_bldgDtls_ctrl_cap, int? db_bldgDtls_hazard_idx, int? db_bldgDtls_fire_load, int? db_bldgDtls_fire_flw_avbl, int? db_bldgDtls_fve_yrs_insp, DateTime? db_bldgDtls_fve_yrs_last_insp_Date, int? db_bldgDtls_stand_pipe, int? db_bldgDtls_sprinklers, int? db_bldgDtls_per_fam_loss, int? db_bldgDtls_busloss_mincasual, int? db_bldgDtls_modeco_sevcasul, int? db_bldgDtls_sevecho_tx_job_loss, int? db_bldgDtls_maj_com_los, String db_bldgDtls_FireFlow_rqd, String db_bldgDtls_FirePump_GPM, int? db_bldgDtls_standpipe_conntype, int? db_bldgDtls_sprinkler_conntype, String db_bldgDtls_Hyd1_Id, String db_bldgDtls_Hyd1_Loc, String db_bldgDtls_Hyd1_Dist, String db_bldgDtls_Hyd1_GPM, String db_bldgDtls_Hyd1_Latitude, String db_bldgDtls_Hyd1_Longitude, String db_bldgDtls_Hyd2_Id, String db_bldgDtls_Hyd2_Loc, String db_bldgDtls_Hyd2_Dist, String db_bldgDtls_Hyd2_GPM, String db_bldgDtls_Hyd2_Latitude, String db_bldgDtls_Hyd2_Longitude, String db_bldgDtls_Hyd3_Id, String db_bldgDtls_Hyd3_Loc, String db_bldgDtls_Hyd3_Dist, String db_bldgDtls_Hyd3_GPM, String db_bldgDtls_Hyd3_Latitude, String db_bldgDtls_Hyd3_Longitude, String db_bldgDtls_Hyd4_Id, String db_bldgDtls_Hyd4_Loc, String db_bldgDtls_Hyd4_Dist, String db_bldgDtls_Hyd4_GPM, String db_bldgDtls_Hyd4_Latitude, String db_bldgDtls_Hyd4_Longitude, int db_bldgDtls_firedept_id, int db_bldgDtls_created_by, DateTime db_bldgDtls_created_dt, int db_bldgDtls_lastmod_by, DateTime db_bldgDtls_lastmod_dt, string db_bldgDtls_isactive, string db_bldgDtls_isuploaded, string db_bldgDtls_Status)
		{
   
			// INSERT pairs columns with values by position, so this column list and the VALUES
			// list appended next must stay in the same order. For example, the 54th column,
			// db_bldgDtls_Hyd1_Id, pairs with the 54th placeholder, @db_bldgDtls_Hyd1_Id. Any new
			// column has to be inserted at the same position in both strings, or values would land
			// in the wrong columns.
			string sql =
				 "INSERT INTO Tbl_Bldg_Dtls (db_bldgDtls_bldg_Id,db_bldgDtls_Keyholder_Name,db_bldgDtls_Keyholder_Ph,db_bldgDtls_Keyholder_AltPh,db_bldgDtls_Owner_Name,db_bldgDtls_Owner_Ph,db_bldgDtls_Owner_AltPh,db_bldgDtls_act_type,db_bldgDtls_prop_ownshp,db_bldgDtls_revenue,db_bldgDtls_no_of_emp,db_bldgDtls_other,db_bldgDtls_NFIRS_no,db_bldgDtls_stor_abv_grd,db_bldgDtls_stor_belw_grd,db_bldgDtls_prop_use,db_bldgDtls_mix_use,db_bldgDtls_struct_type,db_bldgDtls_bldg_stat,db_bldgDtls_construct_type,db_bldgDtls_roof_cover,db_bldgDtls_bldg_class,db_bldgDtls_expo_sep,db_bldgDtls_access,db_bldgDtls_ttl_flr_area,db_bldgDtls_lightwt_conston,db_bldgDtls_roof_type,db_bldgDtls_location,db_bldgDtls_ftprnt_area,db_bldgDtls_occupant_load,db_bldgDtls_occupant_mobil,db_bldgDtls_warn_alrm,db_bldgDtls_exist_sys,db_bldgDtls_reg_oversight,db_bldgDtls_human_act,db_bldgDtls_poss_res_occ,db_bldgDtls_ctrl_cap,db_bldgDtls_hazard_idx,db_bldgDtls_fire_load,db_bldgDtls_fire_flw_avbl,db_bldgDtls_fve_yrs_insp,db_bldgDtls_fve_yrs_last_insp_Date,db_bldgDtls_stand_pipe,db_bldgDtls_sprinklers,db_bldgDtls_per_fam_loss,db_bldgDtls_busloss_mincasual,db_bldgDtls_modeco_sevcasul,db_bldgDtls_sevecho_tx_job_loss,db_bldgDtls_maj_com_los,db_bldgDtls_FireFlow_rqd,db_bldgDtls_FirePump_GPM,db_bldgDtls_standpipe_conntype,db_bldgDtls_sprinkler_conntype,db_bldgDtls_Hyd1_Id,db_bldgDtls_Hyd1_Loc,db_bldgDtls_Hyd1_Dist,db_bldgDtls_Hyd1_GPM,db_bldgDtls_Hyd1_Latitude,db_bldgDtls_Hyd1_Longitude,db_bldgDtls_Hyd2_Id,db_bldgDtls_Hyd2_Loc,db_bldgDtls_Hyd2_Dist,db_bldgDtls_Hyd2_GPM,db_bldgDtls_Hyd2_Latitude,db_bldgDtls_Hyd2_Longitude,db_bldgDtls_Hyd3_Id,db_bldgDtls_Hyd3_Loc,db_bldgDtls_Hyd3_Dist,db_bldgDtls_Hyd3_GPM,db_bldgDtls_Hyd3_Latitude,db_bldgDtls_Hyd3_Longitude,db_bldgDtls_Hyd4_Id,db_bldgDtls_Hyd4_Loc,db_bldgDtls_Hyd4_Dist,db_bldgDtls_Hyd4_GPM,db_bldgDtls_Hyd4_Latitude,db_bldgDtls_Hyd4_Longitude,db_bldgDtls_firedept_id,db_bldgDtls_created_by,db_bldgDtls_created_dt,db_bldgDtls_lastmod_by,db_bldgDtls_lastmod_dt,db_bldgDtls_isactive,db_bldgDtls_isuploaded,db_bldgDtls_Status)";
			// The leading space keeps the closing parenthesis of the column list apart from
			// VALUES. Each placeholder is the column name prefixed with @, which is how the
			// parameters built below are matched to their slots in the statement.
			sql += " VALUES (@db_bldgDtls_bldg_Id, @db_bldgDtls_Keyholder_Name, @db_bldgDtls_Keyholder_Ph, @db_bldgDtls_Keyholder_AltPh, @db_bldgDtls_Owner_Name, @db_bldgDtls_Owner_Ph, @db_bldgDtls_Owner_AltPh, @db_bldgDtls_act_type, @db_bldgDtls_prop_ownshp, @db_bldgDtls_revenue, @db_bldgDtls_no_of_emp, @db_bldgDtls_other, @db_bldgDtls_NFIRS_no, @db_bldgDtls_stor_abv_grd, @db_bldgDtls_stor_belw_grd, @db_bldgDtls_prop_use, @db_bldgDtls_mix_use, @db_bldgDtls_struct_type, @db_bldgDtls_bldg_stat, @db_bldgDtls_construct_type, @db_bldgDtls_roof_cover, @db_bldgDtls_bldg_class, @db_bldgDtls_expo_sep, @db_bldgDtls_access, @db_bldgDtls_ttl_flr_area, @db_bldgDtls_lightwt_conston, @db_bldgDtls_roof_type, @db_bldgDtls_location, @db_bldgDtls_ftprnt_area, @db_bldgDtls_occupant_load, @db_bldgDtls_occupant_mobil, @db_bldgDtls_warn_alrm, @db_bldgDtls_exist_sys, @db_bldgDtls_reg_oversight, @db_bldgDtls_human_act, @db_bldgDtls_poss_res_occ, @db_bldgDtls_ctrl_cap, @db_bldgDtls_hazard_idx, @db_bldgDtls_fire_load, @db_bldgDtls_fire_flw_avbl, @db_bldgDtls_fve_yrs_insp, @db_bldgDtls_fve_yrs_last_insp_Date, @db_bldgDtls_stand_pipe, @db_bldgDtls_sprinklers, @db_bldgDtls_per_fam_loss, @db_bldgDtls_busloss_mincasual, @db_bldgDtls_modeco_sevcasul, @db_bldgDtls_sevecho_tx_job_loss, @db_bldgDtls_maj_com_los, @db_bldgDtls_FireFlow_rqd, @db_bldgDtls_FirePump_GPM, @db_bldgDtls_standpipe_conntype, @db_bldgDtls_sprinkler_conntype, @db_bldgDtls_Hyd1_Id, @db_bldgDtls_Hyd1_Loc, @db_bldgDtls_Hyd1_Dist, @db_bldgDtls_Hyd1_GPM, @db_bldgDtls_Hyd1_Latitude, @db_bldgDtls_Hyd1_Longitude, @db_bldgDtls_Hyd2_Id, @db_bldgDtls_Hyd2_Loc, @db_bldgDtls_Hyd2_Dist, @db_bldgDtls_Hyd2_GPM, @db_bldgDtls_Hyd2_Latitude, @db_bldgDtls_Hyd2_Longitude, @db_bldgDtls_Hyd3_Id, @db_bldgDtls_Hyd3_Loc, @db_bldgDtls_Hyd3_Dist, @db_bldgDtls_Hyd3_GPM, @db_bldgDtls_Hyd3_Latitude, @db_bldgDtls_Hyd3_Longitude, @db_bldgDtls_Hyd4_Id, @db_bldgDtls_Hyd4_Loc, @db_bldgDtls_Hyd4_Dist, @db_bldgDtls_Hyd4_GPM, @db_bldgDtls_Hyd4_Latitude, @db_bldgDtls_Hyd4_Longitude, @db_bldgDtls_firedept_id, @db_bldgDtls_created_by, @db_bldgDtls_created_dt, @db_bldgDtls_lastmod_by, @db_bldgDtls_lastmod_dt, @db_bldgDtls_isactive, @db_bldgDtls_isuploaded, @db_bldgDtls_Status)";
   
   
			// SqlClient binds named parameters by name, not by their position in the collection,
			// so the order of this list only mirrors the column list to make cross-checking
			// easier. What matters is that each of the 85 placeholders has exactly one parameter
			// with the matching name.
			List<SqlParameter> parameterList = new List<SqlParameter>();
			// The key is added first; for the insert it is just another column value, unlike in
			// Update where it feeds the WHERE clause.
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Guid >("db_bldgDtls_bldg_Id", db_bldgDtls_bldg_Id));
			// Name and phone strings are passed exactly as received, with no trimming, format or
			// length check here, so any length limit is applied by the column definition only when
			// the statement runs.
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Keyholder_Name", db_bldgDtls_Keyholder_Name));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Keyholder_Ph", db_bldgDtls_Keyholder_Ph));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Keyholder_AltPh", db_bldgDtls_Keyholder_AltPh));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Owner_Name", db_bldgDtls_Owner_Name));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Owner_Ph", db_bldgDtls_Owner_Ph));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Owner_AltPh", db_bldgDtls_Owner_AltPh));
			// The Int32? type argument keeps null possible for this run of numeric fields, in
			// contrast to the Int32 fields near the end of the list, whose arguments cannot be
			// null.
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_act_type", db_bldgDtls_act_type));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_prop_ownshp", db_bldgDtls_prop_ownshp));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_revenue", db_bldgDtls_revenue));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_no_of_emp", db_bldgDtls_no_of_emp));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_other", db_bldgDtls_other));
			// Passed as text like the name fields, so no numeric parsing or validation of this
			// value happens in this class.
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_NFIRS_no", db_bldgDtls_NFIRS_no));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_stor_abv_grd", db_bldgDtls_stor_abv_grd));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_stor_belw_grd", db_bldgDtls_stor_belw_grd));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_prop_use", db_bldgDtls_prop_use));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_mix_use", db_bldgDtls_mix_use));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_struct_type", db_bldgDtls_struct_type));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_bldg_stat", db_bldgDtls_bldg_stat));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_construct_type", db_bldgDtls_construct_type));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_roof_cover", db_bldgDtls_roof_cover));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_bldg_class", db_bldgDtls_bldg_class));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_expo_sep", db_bldgDtls_expo_sep));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_access", db_bldgDtls_access));
			// db_bldgDtls_ttl_flr_area is a String while db_bldgDtls_ftprnt_area, four lines
			// below, is a Double?, so the two area values arrive in different forms and nothing
			// here converts one into the other.
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_ttl_flr_area", db_bldgDtls_ttl_flr_area));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_lightwt_conston", db_bldgDtls_lightwt_conston));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_roof_type", db_bldgDtls_roof_type));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_location", db_bldgDtls_location));
			// The only Double? parameter in the method, mirroring the double? argument.
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Double?>("db_bldgDtls_ftprnt_area", db_bldgDtls_ftprnt_area));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_occupant_load", db_bldgDtls_occupant_load));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_occupant_mobil", db_bldgDtls_occupant_mobil));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_warn_alrm", db_bldgDtls_warn_alrm));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_exist_sys", db_bldgDtls_exist_sys));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_reg_oversight", db_bldgDtls_reg_oversight));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_human_act", db_bldgDtls_human_act));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_poss_res_occ", db_bldgDtls_poss_res_occ));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_ctrl_cap", db_bldgDtls_ctrl_cap));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_hazard_idx", db_bldgDtls_hazard_idx));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_fire_load", db_bldgDtls_fire_load));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_fire_flw_avbl", db_bldgDtls_fire_flw_avbl));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_fve_yrs_insp", db_bldgDtls_fve_yrs_insp));
			// The only nullable date in the statement; the created and last-modified dates at the
			// end of the list are plain DateTime and therefore always hold a value.
			parameterList.Add(DBHelper.GetSqlParameter<global::System.DateTime?>("db_bldgDtls_fve_yrs_last_insp_Date", db_bldgDtls_fve_yrs_last_insp_Date));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_stand_pipe", db_bldgDtls_stand_pipe));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_sprinklers", db_bldgDtls_sprinklers));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_per_fam_loss", db_bldgDtls_per_fam_loss));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_busloss_mincasual", db_bldgDtls_busloss_mincasual));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_modeco_sevcasul", db_bldgDtls_modeco_sevcasul));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_sevecho_tx_job_loss", db_bldgDtls_sevecho_tx_job_loss));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_maj_com_los", db_bldgDtls_maj_com_los));
			// Both flow values are strings, so numeric-looking input is stored as text without
			// parsing or range checks.
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_FireFlow_rqd", db_bldgDtls_FireFlow_rqd));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_FirePump_GPM", db_bldgDtls_FirePump_GPM));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_standpipe_conntype", db_bldgDtls_standpipe_conntype));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_sprinkler_conntype", db_bldgDtls_sprinkler_conntype));
			// Four hydrant slots, Hyd1 to Hyd4, each made of the same six strings (Id, Loc, Dist,
			// GPM, Latitude, Longitude): 4 × 6 = 24 parameters, columns 54 to 77 of the INSERT.
			// Latitude and longitude are text as well, so no numeric range check applies. Adding a
			// fifth slot would need six new columns in both INSERT strings, six new parameters
			// here, and the same arguments added to the Insert and Update signatures.
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd1_Id", db_bldgDtls_Hyd1_Id));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd1_Loc", db_bldgDtls_Hyd1_Loc));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd1_Dist", db_bldgDtls_Hyd1_Dist));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd1_GPM", db_bldgDtls_Hyd1_GPM));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd1_Latitude", db_bldgDtls_Hyd1_Latitude));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd1_Longitude", db_bldgDtls_Hyd1_Longitude));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd2_Id", db_bldgDtls_Hyd2_Id));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd2_Loc", db_bldgDtls_Hyd2_Loc));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd2_Dist", db_bldgDtls_Hyd2_Dist));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd2_GPM", db_bldgDtls_Hyd2_GPM));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd2_Latitude", db_bldgDtls_Hyd2_Latitude));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd2_Longitude", db_bldgDtls_Hyd2_Longitude));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd3_Id", db_bldgDtls_Hyd3_Id));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd3_Loc", db_bldgDtls_Hyd3_Loc));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd3_Dist", db_bldgDtls_Hyd3_Dist));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd3_GPM", db_bldgDtls_Hyd3_GPM));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd3_Latitude", db_bldgDtls_Hyd3_Latitude));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd3_Longitude", db_bldgDtls_Hyd3_Longitude));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd4_Id", db_bldgDtls_Hyd4_Id));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd4_Loc", db_bldgDtls_Hyd4_Loc));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd4_Dist", db_bldgDtls_Hyd4_Dist));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd4_GPM", db_bldgDtls_Hyd4_GPM));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd4_Latitude", db_bldgDtls_Hyd4_Latitude));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd4_Longitude", db_bldgDtls_Hyd4_Longitude));
			// From here on the arguments are non-nullable, so a caller cannot leave these columns
			// empty through this method; an uninitialised int simply arrives as 0.
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32 >("db_bldgDtls_firedept_id", db_bldgDtls_firedept_id));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32 >("db_bldgDtls_created_by", db_bldgDtls_created_by));
			// Both dates come from the caller; nothing in this class fills in the current time, so
			// a caller who wants a real timestamp must set it before calling.
			parameterList.Add(DBHelper.GetSqlParameter<global::System.DateTime >("db_bldgDtls_created_dt", db_bldgDtls_created_dt));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32 >("db_bldgDtls_lastmod_by", db_bldgDtls_lastmod_by));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.DateTime >("db_bldgDtls_lastmod_dt", db_bldgDtls_lastmod_dt));
			// The three trailing flags are free strings passed unchecked, so any fixed set of
			// allowed values is not enforced here.
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String>("db_bldgDtls_isactive", db_bldgDtls_isactive));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String>("db_bldgDtls_isuploaded", db_bldgDtls_isuploaded));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String>("db_bldgDtls_Status", db_bldgDtls_Status));
			// Runs the INSERT. The int returned by ExecuteStatementFromInlineSql is thrown away,
			// so unlike Update and Delete this method gives the caller nothing to check.
			DBHelper.ExecuteStatementFromInlineSql(sql, parameterList);
   
		}
		/// <summary>
		/// Overwrites every column except db_bldgDtls_bldg_Id in the rows whose id matches, taking
		/// the same 85 arguments as Insert. Because all 84 non-key columns are rewritten from the
		/// arguments, a caller who wants to change one field must first read the row and pass its
		/// current values for all the others; this includes db_bldgDtls_created_by and
		/// db_bldgDtls_created_dt, which are rewritten like any other column. The int from DBHelper
		/// is returned unchanged.
		/// </summary>
		public virtual int Update(Guid db_bldgDtls_bldg_Id, String db_bldgDtls_Keyholder_Name, String db_bldgDtls_Keyholder_Ph, String db_bldgDtls_Keyholder_AltPh, String db_bldgDtls_Owner_Name, String db_bldgDtls_Owner_Ph, String db_bldgDtls_Owner_AltPh, int? db_bldgDtls_act_type, int? db_bldgDtls_prop_ownshp, int? db_bldgDtls_revenue, int? db_bldgDtls_no_of_emp, String db_bldgDtls_other, String db_bldgDtls_NFIRS_no, int? db_bldgDtls_stor_abv_grd, int? db_bldgDtls_stor_belw_grd, int? db_bldgDtls_prop_use, String db_bldgDtls_mix_use, int? db_bldgDtls_struct_type, int? db_bldgDtls_bldg_stat, int? db_bldgDtls_construct_type, int? db_bldgDtls_roof_cover, int? db_bldgDtls_bldg_class, int? db_bldgDtls_expo_sep, int? db_bldgDtls_access, String db_bldgDtls_ttl_flr_area, int? db_bldgDtls_lightwt_conston, int? db_bldgDtls_roof_type, int? db_bldgDtls_location, double? db_bldgDtls_ftprnt_area, int? db_bldgDtls_occupant_load, int? db_bldgDtls_occupant_mobil, int? db_bldgDtls_warn_alrm, int? db_bldgDtls_exist_sys, int? db_bldgDtls_reg_oversight, int? db_bldgDtls_human_act, int? db_bldgDtls_poss_res_occ, int? db_bldgDtls_ctrl_cap, int? db_bldgDtls_hazard_idx, int? db_bldgDtls_fire_load, int? db_bldgDtls_fire_flw_avbl, int? db_bldgDtls_fve_yrs_insp, DateTime? db_bldgDtls_fve_yrs_last_insp_Date, int? db_bldgDtls_stand_pipe, int? db_bldgDtls_sprinklers, int? db_bldgDtls_per_fam_loss, int? db_bldgDtls_busloss_mincasual, int? db_bldgDtls_modeco_sevcasul, int? db_bldgDtls_sevecho_tx_job_loss, int? db_bldgDtls_maj_com_los, String db_bldgDtls_FireFlow_rqd, String db_bldgDtls_FirePump_GPM, int? db_bldgDtls_standpipe_conntype, int? db_bldgDtls_sprinkler_conntype, String db_bldgDtls_Hyd1_Id, String db_bldgDtls_Hyd1_Loc, String db_bldgDtls_Hyd1_Dist, String db_bldgDtls_Hyd1_GPM, String db_bldgDtls_Hyd1_Latitude, String db_bldgDtls_Hyd1_Longitude, String db_bldgDtls_Hyd2_Id, String db_bldgDtls_Hyd2_Loc, String db_bldgDtls_Hyd2_Dist, String db_bldgDtls_Hyd2_GPM, String db_bldgDtls_Hyd2_Latitude, String db_bldgDtls_Hyd2_Longitude, String db_bldgDtls_Hyd3_Id, String db_bldgDtls_Hyd3_Loc, String db_bldgDtls_Hyd3_Dist, String db_bldgDtls_Hyd3_GPM, String db_bldgDtls_Hyd3_Latitude, String db_bldgDtls_Hyd3_Longitude, String db_bldgDtls_Hyd4_Id, String db_bldgDtls_Hyd4_Loc, String db_bldgDtls_Hyd4_Dist, String db_bldgDtls_Hyd4_GPM, String db_bldgDtls_Hyd4_Latitude, String db_bldgDtls_Hyd4_Longitude, int db_bldgDtls_firedept_id, int db_bldgDtls_created_by, DateTime db_bldgDtls_created_dt, int db_bldgDtls_lastmod_by, DateTime db_bldgDtls_lastmod_dt, string db_bldgDtls_isactive, string db_bldgDtls_isuploaded, string db_bldgDtls_Status)
		{
   
			// In a SET clause each column is assigned its own same-named placeholder, so, unlike
			// the INSERT strings, the order of assignments here carries no meaning.
			// db_bldgDtls_bldg_Id is left out of SET, so this method never changes a row's key.
			string sql =
				"UPDATE Tbl_Bldg_Dtls SET db_bldgDtls_Keyholder_Name = @db_bldgDtls_Keyholder_Name, db_bldgDtls_Keyholder_Ph = @db_bldgDtls_Keyholder_Ph, db_bldgDtls_Keyholder_AltPh = @db_bldgDtls_Keyholder_AltPh, db_bldgDtls_Owner_Name = @db_bldgDtls_Owner_Name, db_bldgDtls_Owner_Ph = @db_bldgDtls_Owner_Ph, db_bldgDtls_Owner_AltPh = @db_bldgDtls_Owner_AltPh, db_bldgDtls_act_type = @db_bldgDtls_act_type, db_bldgDtls_prop_ownshp = @db_bldgDtls_prop_ownshp, db_bldgDtls_revenue = @db_bldgDtls_revenue, db_bldgDtls_no_of_emp = @db_bldgDtls_no_of_emp, db_bldgDtls_other = @db_bldgDtls_other, db_bldgDtls_NFIRS_no = @db_bldgDtls_NFIRS_no, db_bldgDtls_stor_abv_grd = @db_bldgDtls_stor_abv_grd, db_bldgDtls_stor_belw_grd = @db_bldgDtls_stor_belw_grd, db_bldgDtls_prop_use = @db_bldgDtls_prop_use, db_bldgDtls_mix_use = @db_bldgDtls_mix_use, db_bldgDtls_struct_type = @db_bldgDtls_struct_type, db_bldgDtls_bldg_stat = @db_bldgDtls_bldg_stat, db_bldgDtls_construct_type = @db_bldgDtls_construct_type, db_bldgDtls_roof_cover = @db_bldgDtls_roof_cover, db_bldgDtls_bldg_class = @db_bldgDtls_bldg_class, db_bldgDtls_expo_sep = @db_bldgDtls_expo_sep, db_bldgDtls_access = @db_bldgDtls_access, db_bldgDtls_ttl_flr_area = @db_bldgDtls_ttl_flr_area, db_bldgDtls_lightwt_conston = @db_bldgDtls_lightwt_conston, db_bldgDtls_roof_type = @db_bldgDtls_roof_type, db_bldgDtls_location = @db_bldgDtls_location, db_bldgDtls_ftprnt_area = @db_bldgDtls_ftprnt_area, db_bldgDtls_occupant_load = @db_bldgDtls_occupant_load, db_bldgDtls_occupant_mobil = @db_bldgDtls_occupant_mobil, db_bldgDtls_warn_alrm = @db_bldgDtls_warn_alrm, db_bldgDtls_exist_sys = @db_bldgDtls_exist_sys, db_bldgDtls_reg_oversight = @db_bldgDtls_reg_oversight, db_bldgDtls_human_act = @db_bldgDtls_human_act, db_bldgDtls_poss_res_occ = @db_bldgDtls_poss_res_occ, db_bldgDtls_ctrl_cap = @db_bldgDtls_ctrl_cap, db_bldgDtls_hazard_idx = @db_bldgDtls_hazard_idx, db_bldgDtls_fire_load = @db_bldgDtls_fire_load, db_bldgDtls_fire_flw_avbl = @db_bldgDtls_fire_flw_avbl, db_bldgDtls_fve_yrs_insp = @db_bldgDtls_fve_yrs_insp, db_bldgDtls_fve_yrs_last_insp_Date = @db_bldgDtls_fve_yrs_last_insp_Date, db_bldgDtls_stand_pipe = @db_bldgDtls_stand_pipe, db_bldgDtls_sprinklers = @db_bldgDtls_sprinklers, db_bldgDtls_per_fam_loss = @db_bldgDtls_per_fam_loss, db_bldgDtls_busloss_mincasual = @db_bldgDtls_busloss_mincasual, db_bldgDtls_modeco_sevcasul = @db_bldgDtls_modeco_sevcasul, db_bldgDtls_sevecho_tx_job_loss = @db_bldgDtls_sevecho_tx_job_loss, db_bldgDtls_maj_com_los = @db_bldgDtls_maj_com_los, db_bldgDtls_FireFlow_rqd = @db_bldgDtls_FireFlow_rqd, db_bldgDtls_FirePump_GPM = @db_bldgDtls_FirePump_GPM, db_bldgDtls_standpipe_conntype = @db_bldgDtls_standpipe_conntype, db_bldgDtls_sprinkler_conntype = @db_bldgDtls_sprinkler_conntype, db_bldgDtls_Hyd1_Id = @db_bldgDtls_Hyd1_Id, db_bldgDtls_Hyd1_Loc = @db_bldgDtls_Hyd1_Loc, db_bldgDtls_Hyd1_Dist = @db_bldgDtls_Hyd1_Dist, db_bldgDtls_Hyd1_GPM = @db_bldgDtls_Hyd1_GPM, db_bldgDtls_Hyd1_Latitude = @db_bldgDtls_Hyd1_Latitude, db_bldgDtls_Hyd1_Longitude = @db_bldgDtls_Hyd1_Longitude, db_bldgDtls_Hyd2_Id = @db_bldgDtls_Hyd2_Id, db_bldgDtls_Hyd2_Loc = @db_bldgDtls_Hyd2_Loc, db_bldgDtls_Hyd2_Dist = @db_bldgDtls_Hyd2_Dist, db_bldgDtls_Hyd2_GPM = @db_bldgDtls_Hyd2_GPM, db_bldgDtls_Hyd2_Latitude = @db_bldgDtls_Hyd2_Latitude, db_bldgDtls_Hyd2_Longitude = @db_bldgDtls_Hyd2_Longitude, db_bldgDtls_Hyd3_Id = @db_bldgDtls_Hyd3_Id, db_bldgDtls_Hyd3_Loc = @db_bldgDtls_Hyd3_Loc, db_bldgDtls_Hyd3_Dist = @db_bldgDtls_Hyd3_Dist, db_bldgDtls_Hyd3_GPM = @db_bldgDtls_Hyd3_GPM, db_bldgDtls_Hyd3_Latitude = @db_bldgDtls_Hyd3_Latitude, db_bldgDtls_Hyd3_Longitude = @db_bldgDtls_Hyd3_Longitude, db_bldgDtls_Hyd4_Id = @db_bldgDtls_Hyd4_Id, db_bldgDtls_Hyd4_Loc = @db_bldgDtls_Hyd4_Loc, db_bldgDtls_Hyd4_Dist = @db_bldgDtls_Hyd4_Dist, db_bldgDtls_Hyd4_GPM = @db_bldgDtls_Hyd4_GPM, db_bldgDtls_Hyd4_Latitude = @db_bldgDtls_Hyd4_Latitude, db_bldgDtls_Hyd4_Longitude = @db_bldgDtls_Hyd4_Longitude, db_bldgDtls_firedept_id = @db_bldgDtls_firedept_id, db_bldgDtls_created_by = @db_bldgDtls_created_by, db_bldgDtls_created_dt = @db_bldgDtls_created_dt, db_bldgDtls_lastmod_by = @db_bldgDtls_lastmod_by, db_bldgDtls_lastmod_dt = @db_bldgDtls_lastmod_dt, db_bldgDtls_isactive = @db_bldgDtls_isactive, db_bldgDtls_isuploaded = @db_bldgDtls_isuploaded, db_bldgDtls_Status = @db_bldgDtls_Status";
			// The leading space keeps the last assignment apart from WHERE. This filter is what
			// limits the update to one id; without it every row of the table would be rewritten
			// with the same values.
			sql += " WHERE db_bldgDtls_bldg_Id = @db_bldgDtls_bldg_Id";
   
   
			// Same 85 parameters as Insert: one feeds the WHERE clause and the other 84 feed SET.
			// A column added to the SET string needs its parameter added here as well.
			List<SqlParameter> parameterList = new List<SqlParameter>();
			// Used only by the WHERE clause; it is what picks the target rows.
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Guid >("db_bldgDtls_bldg_Id", db_bldgDtls_bldg_Id));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Keyholder_Name", db_bldgDtls_Keyholder_Name));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Keyholder_Ph", db_bldgDtls_Keyholder_Ph));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Keyholder_AltPh", db_bldgDtls_Keyholder_AltPh));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Owner_Name", db_bldgDtls_Owner_Name));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Owner_Ph", db_bldgDtls_Owner_Ph));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Owner_AltPh", db_bldgDtls_Owner_AltPh));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_act_type", db_bldgDtls_act_type));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_prop_ownshp", db_bldgDtls_prop_ownshp));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_revenue", db_bldgDtls_revenue));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_no_of_emp", db_bldgDtls_no_of_emp));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_other", db_bldgDtls_other));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_NFIRS_no", db_bldgDtls_NFIRS_no));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_stor_abv_grd", db_bldgDtls_stor_abv_grd));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_stor_belw_grd", db_bldgDtls_stor_belw_grd));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_prop_use", db_bldgDtls_prop_use));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_mix_use", db_bldgDtls_mix_use));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_struct_type", db_bldgDtls_struct_type));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_bldg_stat", db_bldgDtls_bldg_stat));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_construct_type", db_bldgDtls_construct_type));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_roof_cover", db_bldgDtls_roof_cover));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_bldg_class", db_bldgDtls_bldg_class));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_expo_sep", db_bldgDtls_expo_sep));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_access", db_bldgDtls_access));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_ttl_flr_area", db_bldgDtls_ttl_flr_area));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_lightwt_conston", db_bldgDtls_lightwt_conston));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_roof_type", db_bldgDtls_roof_type));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_location", db_bldgDtls_location));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Double?>("db_bldgDtls_ftprnt_area", db_bldgDtls_ftprnt_area));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_occupant_load", db_bldgDtls_occupant_load));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_occupant_mobil", db_bldgDtls_occupant_mobil));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_warn_alrm", db_bldgDtls_warn_alrm));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_exist_sys", db_bldgDtls_exist_sys));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_reg_oversight", db_bldgDtls_reg_oversight));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_human_act", db_bldgDtls_human_act));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_poss_res_occ", db_bldgDtls_poss_res_occ));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_ctrl_cap", db_bldgDtls_ctrl_cap));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_hazard_idx", db_bldgDtls_hazard_idx));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_fire_load", db_bldgDtls_fire_load));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_fire_flw_avbl", db_bldgDtls_fire_flw_avbl));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_fve_yrs_insp", db_bldgDtls_fve_yrs_insp));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.DateTime?>("db_bldgDtls_fve_yrs_last_insp_Date", db_bldgDtls_fve_yrs_last_insp_Date));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_stand_pipe", db_bldgDtls_stand_pipe));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_sprinklers", db_bldgDtls_sprinklers));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_per_fam_loss", db_bldgDtls_per_fam_loss));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_busloss_mincasual", db_bldgDtls_busloss_mincasual));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_modeco_sevcasul", db_bldgDtls_modeco_sevcasul));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_sevecho_tx_job_loss", db_bldgDtls_sevecho_tx_job_loss));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_maj_com_los", db_bldgDtls_maj_com_los));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_FireFlow_rqd", db_bldgDtls_FireFlow_rqd));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_FirePump_GPM", db_bldgDtls_FirePump_GPM));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_standpipe_conntype", db_bldgDtls_standpipe_conntype));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32?>("db_bldgDtls_sprinkler_conntype", db_bldgDtls_sprinkler_conntype));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd1_Id", db_bldgDtls_Hyd1_Id));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd1_Loc", db_bldgDtls_Hyd1_Loc));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd1_Dist", db_bldgDtls_Hyd1_Dist));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd1_GPM", db_bldgDtls_Hyd1_GPM));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd1_Latitude", db_bldgDtls_Hyd1_Latitude));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd1_Longitude", db_bldgDtls_Hyd1_Longitude));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd2_Id", db_bldgDtls_Hyd2_Id));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd2_Loc", db_bldgDtls_Hyd2_Loc));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd2_Dist", db_bldgDtls_Hyd2_Dist));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd2_GPM", db_bldgDtls_Hyd2_GPM));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd2_Latitude", db_bldgDtls_Hyd2_Latitude));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd2_Longitude", db_bldgDtls_Hyd2_Longitude));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd3_Id", db_bldgDtls_Hyd3_Id));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd3_Loc", db_bldgDtls_Hyd3_Loc));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd3_Dist", db_bldgDtls_Hyd3_Dist));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd3_GPM", db_bldgDtls_Hyd3_GPM));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd3_Latitude", db_bldgDtls_Hyd3_Latitude));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd3_Longitude", db_bldgDtls_Hyd3_Longitude));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd4_Id", db_bldgDtls_Hyd4_Id));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd4_Loc", db_bldgDtls_Hyd4_Loc));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd4_Dist", db_bldgDtls_Hyd4_Dist));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd4_GPM", db_bldgDtls_Hyd4_GPM));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd4_Latitude", db_bldgDtls_Hyd4_Latitude));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String >("db_bldgDtls_Hyd4_Longitude", db_bldgDtls_Hyd4_Longitude));
			// The non-nullable fields follow, as in Insert, so these columns always receive a
			// concrete value on every update.
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32 >("db_bldgDtls_firedept_id", db_bldgDtls_firedept_id));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32 >("db_bldgDtls_created_by", db_bldgDtls_created_by));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.DateTime >("db_bldgDtls_created_dt", db_bldgDtls_created_dt));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Int32 >("db_bldgDtls_lastmod_by", db_bldgDtls_lastmod_by));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.DateTime >("db_bldgDtls_lastmod_dt", db_bldgDtls_lastmod_dt));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String>("db_bldgDtls_isactive", db_bldgDtls_isactive));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String>("db_bldgDtls_isuploaded", db_bldgDtls_isuploaded));
			parameterList.Add(DBHelper.GetSqlParameter<global::System.String>("db_bldgDtls_Status", db_bldgDtls_Status));
			// The DBHelper result is returned as is. An UPDATE whose WHERE matches no row changes
			// nothing and SQL Server raises no error for it, so an unknown id does not make this
			// call fail by itself.
			return DBHelper.ExecuteStatementFromInlineSql(sql, parameterList);
   
		}
		/// <summary>
		/// Removes every row whose db_bldgDtls_bldg_Id equals the given Guid and returns DBHelper's
		/// int unchanged. Nothing is read or checked first; an id with no matching row deletes
		/// nothing, and SQL Server raises no error for that case.
		/// </summary>
		public virtual int DeleteBydb_bldgDtls_bldg_Id(Guid db_bldgDtls_bldg_Id)
		{
   
			// Fixed text with the id supplied as a parameter, the same filter that
			// GetBydb_bldgDtls_bldg_Id and Update use.
			string sql =
				 "DELETE FROM Tbl_Bldg_Dtls WHERE db_bldgDtls_bldg_Id = @db_bldgDtls_bldg_Id";
   
   
			List<SqlParameter> parameterList = new List<SqlParameter>();
			// The only parameter, bound to the @db_bldgDtls_bldg_Id placeholder in the WHERE
			// clause.
			parameterList.Add(DBHelper.GetSqlParameter<global::System.Guid >("db_bldgDtls_bldg_Id", db_bldgDtls_bldg_Id));
			// Executes through the same DBHelper call as Insert and Update, and returns its result
			// to the caller.
			return DBHelper.ExecuteStatementFromInlineSql(sql, parameterList);
   
		}
	}
}
