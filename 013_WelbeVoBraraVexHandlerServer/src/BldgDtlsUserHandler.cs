/*
 * Maps building-detail records between database rows and BldgDtls objects, and passes create,
 * read, update and delete requests for them to BldgDtlsUserDataAccess. For reads, the handler
 * gives the data access a callback. Each time that callback gets a reader, GetBldgDtls turns the
 * current row into a new object through GetBldgDtlsDefault, which looks up every column by name.
 * Writes go the other way: an object's properties are spread into one long positional argument
 * list. Each public method makes its own data access instance, so the handler keeps no state
 * between calls and its methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using System.Xml.Serialization;


namespace WelbeVo.BraraVex.Handler.Server
{
/// <summary>
/// Every public method is virtual, so a subclass can replace one operation, such as how GetAll
/// collects rows or how Update passes its arguments, and keep the rest.
/// </summary>
public class BldgDtlsUserHandler
{
	 
	 /// <summary>
	 /// Both read methods map rows only through this method. Changing it, for example to use a
	 /// different mapper, changes GetAll and the single-record lookup together.
	 /// </summary>
	 private WelbeVo.BraraVex.DataObject.Server.BldgDtls GetBldgDtls(System.Data.IDataReader reader)
	 {
		 return GetBldgDtlsDefault(reader);
	 }
	 
	 
	 /// <summary>
	 /// Builds one BldgDtls for each time the data access invokes the callback, in the order of
	 /// those calls. The list is created before the query, so if the callback never fires the
	 /// caller gets an empty list, not null.
	 /// </summary>
	 public virtual List<WelbeVo.BraraVex.DataObject.Server.BldgDtls> GetAll()
	 {
		List<WelbeVo.BraraVex.DataObject.Server.BldgDtls> returnValue = new List<WelbeVo.BraraVex.DataObject.Server.BldgDtls>();	
		WelbeVo.BraraVex.DataAccess.Server.BldgDtlsUserDataAccess dataAccess = new WelbeVo.BraraVex.DataAccess.Server.BldgDtlsUserDataAccess();
		// The anonymous method captures returnValue, so every object it maps lands in the same
		// list that is returned below.
		dataAccess.GetAll(delegate(System.Data.IDataReader reader)
		{
			returnValue.Add(GetBldgDtls(reader));
		});
		
		return returnValue;
	 }
	 
	 /// <summary>
	 /// returnValue starts as null and is set only inside the callback. If the data access never
	 /// invokes the callback, the method returns null, so callers must check for it. If the
	 /// callback is invoked more than once, each call overwrites returnValue and only the last
	 /// mapped object is returned.
	 /// </summary>
	 public virtual WelbeVo.BraraVex.DataObject.Server.BldgDtls GetBydb_bldgDtls_bldg_Id(System.Guid db_bldgDtls_bldg_Id)
	 {
		WelbeVo.BraraVex.DataObject.Server.BldgDtls returnValue = null;	
		WelbeVo.BraraVex.DataAccess.Server.BldgDtlsUserDataAccess dataAccess = new WelbeVo.BraraVex.DataAccess.Server.BldgDtlsUserDataAccess();
		// The key goes to the data access unchanged. This method does no check on it, such as
		// rejecting Guid.Empty.
		dataAccess.GetBydb_bldgDtls_bldg_Id(db_bldgDtls_bldg_Id, delegate(System.Data.IDataReader reader)
		{
			returnValue = GetBldgDtls(reader);
		});
		
		return returnValue;
	 }
	 
	 
	 /// <summary>
	 /// Passes the item's properties by position, so their order must match the parameter order of
	 /// BldgDtlsUserDataAccess.Insert. Many neighbouring arguments share a type (strings, nullable
	 /// ints). A swapped pair would still compile and would store values in the wrong columns.
	 /// Nothing comes back from the insert, and the item itself is not changed here.
	 /// </summary>
	 public virtual void Insert(WelbeVo.BraraVex.DataObject.Server.BldgDtls item)
	 {
		WelbeVo.BraraVex.DataAccess.Server.BldgDtlsUserDataAccess dataAccess = new WelbeVo.BraraVex.DataAccess.Server.BldgDtlsUserDataAccess();
		// The key and the created and last-modified fields are taken from the item as they stand.
		// Nothing here generates an id or stamps a time or user, so the caller must fill them in
		// before inserting.
		dataAccess.Insert(item.db_bldgDtls_bldg_Id,item.db_bldgDtls_Keyholder_Name,item.db_bldgDtls_Keyholder_Ph,item.db_bldgDtls_Keyholder_AltPh,item.db_bldgDtls_Owner_Name,item.db_bldgDtls_Owner_Ph,item.db_bldgDtls_Owner_AltPh,item.db_bldgDtls_act_type,item.db_bldgDtls_prop_ownshp,item.db_bldgDtls_revenue,item.db_bldgDtls_no_of_emp,item.db_bldgDtls_other,item.db_bldgDtls_NFIRS_no,item.db_bldgDtls_stor_abv_grd,item.db_bldgDtls_stor_belw_grd,item.db_bldgDtls_prop_use,item.db_bldgDtls_mix_use,item.db_bldgDtls_struct_type,item.db_bldgDtls_bldg_stat,item.db_bldgDtls_construct_type,item.db_bldgDtls_roof_cover,item.db_bldgDtls_bldg_class,item.db_bldgDtls_expo_sep,item.db_bldgDtls_access,item.db_bldgDtls_ttl_flr_area,item.db_bldgDtls_lightwt_conston,item.db_bldgDtls_roof_type,item.db_bldgDtls_location,item.db_bldgDtls_ftprnt_area,item.db_bldgDtls_occupant_load,item.db_bldgDtls_occupant_mobil,item.db_bldgDtls_warn_alrm,item.db_bldgDtls_exist_sys,item.db_bldgDtls_reg_oversight,item.db_bldgDtls_human_act,item.db_bldgDtls_poss_res_occ,item.db_bldgDtls_ctrl_cap,item.db_bldgDtls_hazard_idx,item.db_bldgDtls_fire_load,item.db_bldgDtls_fire_flw_avbl,item.db_bldgDtls_fve_yrs_insp,item.db_bldgDtls_fve_yrs_last_insp_Date,item.db_bldgDtls_stand_pipe,item.db_bldgDtls_sprinklers,item.db_bldgDtls_per_fam_loss,item.db_bldgDtls_busloss_mincasual,item.db_bldgDtls_modeco_sevcasul,item.db_bldgDtls_sevecho_tx_job_loss,item.db_bldgDtls_maj_com_los,item.db_bldgDtls_FireFlow_rqd,item.db_bldgDtls_FirePump_GPM,item.db_bldgDtls_standpipe_conntype,item.db_bldgDtls_sprinkler_conntype,item.db_bldgDtls_Hyd1_Id,item.db_bldgDtls_Hyd1_Loc,item.db_bldgDtls_Hyd1_Dist,item.db_bldgDtls_Hyd1_GPM,item.db_bldgDtls_Hyd1_Latitude,item.db_bldgDtls_Hyd1_Longitude,item.db_bldgDtls_Hyd2_Id,item.db_bldgDtls_Hyd2_Loc,item.db_bldgDtls_Hyd2_Dist,item.db_bldgDtls_Hyd2_GPM,item.db_bldgDtls_Hyd2_Latitude,item.db_bldgDtls_Hyd2_Longitude,item.db_bldgDtls_Hyd3_Id,item.db_bldgDtls_Hyd3_Loc,item.db_bldgDtls_Hyd3_Dist,item.db_bldgDtls_Hyd3_GPM,item.db_bldgDtls_Hyd3_Latitude,item.db_bldgDtls_Hyd3_Longitude,item.db_bldgDtls_Hyd4_Id,item.db_bldgDtls_Hyd4_Loc,item.db_bldgDtls_Hyd4_Dist,item.db_bldgDtls_Hyd4_GPM,item.db_bldgDtls_Hyd4_Latitude,item.db_bldgDtls_Hyd4_Longitude,item.db_bldgDtls_firedept_id,item.db_bldgDtls_created_by,item.db_bldgDtls_created_dt,item.db_bldgDtls_lastmod_by,item.db_bldgDtls_lastmod_dt,item.db_bldgDtls_isactive,item.db_bldgDtls_isuploaded,item.db_bldgDtls_Status);
	 }
	 
	 /// <summary>
	 /// Sends the same properties in the same order as Insert, including the key and the created_by
	 /// and created_dt fields. The int from the data access is returned to the caller unchanged.
	 /// </summary>
	 public virtual int Update(WelbeVo.BraraVex.DataObject.Server.BldgDtls item)
	 {
		WelbeVo.BraraVex.DataAccess.Server.BldgDtlsUserDataAccess dataAccess = new WelbeVo.BraraVex.DataAccess.Server.BldgDtlsUserDataAccess();
		// The key is the first argument here as in Insert. A property added to or removed from
		// BldgDtls has to be changed in Insert, in Update and in GetBldgDtlsDefault to keep reads
		// and writes in step.
		return dataAccess.Update(item.db_bldgDtls_bldg_Id,item.db_bldgDtls_Keyholder_Name,item.db_bldgDtls_Keyholder_Ph,item.db_bldgDtls_Keyholder_AltPh,item.db_bldgDtls_Owner_Name,item.db_bldgDtls_Owner_Ph,item.db_bldgDtls_Owner_AltPh,item.db_bldgDtls_act_type,item.db_bldgDtls_prop_ownshp,item.db_bldgDtls_revenue,item.db_bldgDtls_no_of_emp,item.db_bldgDtls_other,item.db_bldgDtls_NFIRS_no,item.db_bldgDtls_stor_abv_grd,item.db_bldgDtls_stor_belw_grd,item.db_bldgDtls_prop_use,item.db_bldgDtls_mix_use,item.db_bldgDtls_struct_type,item.db_bldgDtls_bldg_stat,item.db_bldgDtls_construct_type,item.db_bldgDtls_roof_cover,item.db_bldgDtls_bldg_class,item.db_bldgDtls_expo_sep,item.db_bldgDtls_access,item.db_bldgDtls_ttl_flr_area,item.db_bldgDtls_lightwt_conston,item.db_bldgDtls_roof_type,item.db_bldgDtls_location,item.db_bldgDtls_ftprnt_area,item.db_bldgDtls_occupant_load,item.db_bldgDtls_occupant_mobil,item.db_bldgDtls_warn_alrm,item.db_bldgDtls_exist_sys,item.db_bldgDtls_reg_oversight,item.db_bldgDtls_human_act,item.db_bldgDtls_poss_res_occ,item.db_bldgDtls_ctrl_cap,item.db_bldgDtls_hazard_idx,item.db_bldgDtls_fire_load,item.db_bldgDtls_fire_flw_avbl,item.db_bldgDtls_fve_yrs_insp,item.db_bldgDtls_fve_yrs_last_insp_Date,item.db_bldgDtls_stand_pipe,item.db_bldgDtls_sprinklers,item.db_bldgDtls_per_fam_loss,item.db_bldgDtls_busloss_mincasual,item.db_bldgDtls_modeco_sevcasul,item.db_bldgDtls_sevecho_tx_job_loss,item.db_bldgDtls_maj_com_los,item.db_bldgDtls_FireFlow_rqd,item.db_bldgDtls_FirePump_GPM,item.db_bldgDtls_standpipe_conntype,item.db_bldgDtls_sprinkler_conntype,item.db_bldgDtls_Hyd1_Id,item.db_bldgDtls_Hyd1_Loc,item.db_bldgDtls_Hyd1_Dist,item.db_bldgDtls_Hyd1_GPM,item.db_bldgDtls_Hyd1_Latitude,item.db_bldgDtls_Hyd1_Longitude,item.db_bldgDtls_Hyd2_Id,item.db_bldgDtls_Hyd2_Loc,item.db_bldgDtls_Hyd2_Dist,item.db_bldgDtls_Hyd2_GPM,item.db_bldgDtls_Hyd2_Latitude,item.db_bldgDtls_Hyd2_Longitude,item.db_bldgDtls_Hyd3_Id,item.db_bldgDtls_Hyd3_Loc,item.db_bldgDtls_Hyd3_Dist,item.db_bldgDtls_Hyd3_GPM,item.db_bldgDtls_Hyd3_Latitude,item.db_bldgDtls_Hyd3_Longitude,item.db_bldgDtls_Hyd4_Id,item.db_bldgDtls_Hyd4_Loc,item.db_bldgDtls_Hyd4_Dist,item.db_bldgDtls_Hyd4_GPM,item.db_bldgDtls_Hyd4_Latitude,item.db_bldgDtls_Hyd4_Longitude,item.db_bldgDtls_firedept_id,item.db_bldgDtls_created_by,item.db_bldgDtls_created_dt,item.db_bldgDtls_lastmod_by,item.db_bldgDtls_lastmod_dt,item.db_bldgDtls_isactive,item.db_bldgDtls_isuploaded,item.db_bldgDtls_Status);
	 }
	 
	 /// <summary>
	 /// Deletes by key alone. The int result comes straight from the data access, and no other
	 /// property of a record is involved.
	 /// </summary>
	 public virtual int DeleteBydb_bldgDtls_bldg_Id(System.Guid db_bldgDtls_bldg_Id)
	 {
		WelbeVo.BraraVex.DataAccess.Server.BldgDtlsUserDataAccess dataAccess = new WelbeVo.BraraVex.DataAccess.Server.BldgDtlsUserDataAccess();
		return dataAccess.DeleteBydb_bldgDtls_bldg_Id(db_bldgDtls_bldg_Id);
	 }
	 
	 /// <summary>
	 /// Creates a fresh object and fills each property from the reader by calling
	 /// DBHelper.GetColumnValue with a column name identical to the property name. The type
	 /// argument chosen for each column decides what type the value is read as. Optional fields use
	 /// string, Nullable&lt;int&gt; or Nullable&lt;DateTime&gt;. The key, fire department, audit
	 /// user and audit date fields use plain Guid, Int32 and DateTime.
	 /// </summary>
	 private WelbeVo.BraraVex.DataObject.Server.BldgDtls GetBldgDtlsDefault(System.Data.IDataReader reader)
	 {
		WelbeVo.BraraVex.DataObject.Server.BldgDtls returnValue = new WelbeVo.BraraVex.DataObject.Server.BldgDtls();
		// The key is read as a plain Guid, matching the Guid that GetBydb_bldgDtls_bldg_Id and
		// DeleteBydb_bldgDtls_bldg_Id take.
		returnValue.db_bldgDtls_bldg_Id = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Guid>(reader, "db_bldgDtls_bldg_Id");
		// Contact names and phone numbers for the keyholder and the owner are all read as text, so
		// any phone formatting is kept exactly as stored.
		returnValue.db_bldgDtls_Keyholder_Name = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Keyholder_Name");
		returnValue.db_bldgDtls_Keyholder_Ph = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Keyholder_Ph");
		returnValue.db_bldgDtls_Keyholder_AltPh = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Keyholder_AltPh");
		returnValue.db_bldgDtls_Owner_Name = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Owner_Name");
		returnValue.db_bldgDtls_Owner_Ph = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Owner_Ph");
		returnValue.db_bldgDtls_Owner_AltPh = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Owner_AltPh");
		// Reading these coded attributes as Nullable<int> lets the properties hold null, which a
		// plain int target could not.
		returnValue.db_bldgDtls_act_type = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_act_type");
		returnValue.db_bldgDtls_prop_ownshp = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_prop_ownshp");
		returnValue.db_bldgDtls_revenue = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_revenue");
		returnValue.db_bldgDtls_no_of_emp = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_no_of_emp");
		returnValue.db_bldgDtls_other = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_other");
		// db_bldgDtls_NFIRS_no is read as a string, not a number, so any leading zeros or
		// separators in the stored value survive the mapping.
		returnValue.db_bldgDtls_NFIRS_no = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_NFIRS_no");
		returnValue.db_bldgDtls_stor_abv_grd = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_stor_abv_grd");
		returnValue.db_bldgDtls_stor_belw_grd = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_stor_belw_grd");
		returnValue.db_bldgDtls_prop_use = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_prop_use");
		returnValue.db_bldgDtls_mix_use = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_mix_use");
		returnValue.db_bldgDtls_struct_type = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_struct_type");
		returnValue.db_bldgDtls_bldg_stat = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_bldg_stat");
		returnValue.db_bldgDtls_construct_type = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_construct_type");
		returnValue.db_bldgDtls_roof_cover = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_roof_cover");
		returnValue.db_bldgDtls_bldg_class = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_bldg_class");
		returnValue.db_bldgDtls_expo_sep = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_expo_sep");
		returnValue.db_bldgDtls_access = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_access");
		// Total floor area is read as a string, unlike footprint area below, which is a double.
		// Any arithmetic on it needs parsing first.
		returnValue.db_bldgDtls_ttl_flr_area = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_ttl_flr_area");
		returnValue.db_bldgDtls_lightwt_conston = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_lightwt_conston");
		returnValue.db_bldgDtls_roof_type = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_roof_type");
		returnValue.db_bldgDtls_location = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_location");
		// The column is read as a plain double and then wrapped in a new Nullable<double>. The
		// property set on this line therefore always has a value, and HasValue is true, whatever
		// the column held.
		returnValue.db_bldgDtls_ftprnt_area =  new System.Nullable<double> (WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Double>(reader, "db_bldgDtls_ftprnt_area"));
		returnValue.db_bldgDtls_occupant_load = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_occupant_load");
		returnValue.db_bldgDtls_occupant_mobil = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_occupant_mobil");
		returnValue.db_bldgDtls_warn_alrm = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_warn_alrm");
		returnValue.db_bldgDtls_exist_sys = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_exist_sys");
		returnValue.db_bldgDtls_reg_oversight = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_reg_oversight");
		returnValue.db_bldgDtls_human_act = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_human_act");
		returnValue.db_bldgDtls_poss_res_occ = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_poss_res_occ");
		returnValue.db_bldgDtls_ctrl_cap = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_ctrl_cap");
		returnValue.db_bldgDtls_hazard_idx = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_hazard_idx");
		returnValue.db_bldgDtls_fire_load = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_fire_load");
		returnValue.db_bldgDtls_fire_flw_avbl = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_fire_flw_avbl");
		// db_bldgDtls_fve_yrs_insp is a nullable int, and the date beside it is a nullable
		// DateTime, so each can be null independently of the other.
		returnValue.db_bldgDtls_fve_yrs_insp = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_fve_yrs_insp");
		// The last inspection date is a Nullable<DateTime>, while created_dt and lastmod_dt
		// further down are plain DateTime and cannot be null.
		returnValue.db_bldgDtls_fve_yrs_last_insp_Date = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.DateTime>>(reader, "db_bldgDtls_fve_yrs_last_insp_Date");
		returnValue.db_bldgDtls_stand_pipe = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_stand_pipe");
		returnValue.db_bldgDtls_sprinklers = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_sprinklers");
		returnValue.db_bldgDtls_per_fam_loss = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_per_fam_loss");
		returnValue.db_bldgDtls_busloss_mincasual = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_busloss_mincasual");
		returnValue.db_bldgDtls_modeco_sevcasul = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_modeco_sevcasul");
		returnValue.db_bldgDtls_sevecho_tx_job_loss = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_sevecho_tx_job_loss");
		returnValue.db_bldgDtls_maj_com_los = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_maj_com_los");
		// Required fire flow and fire pump GPM are read as text even though their names suggest
		// quantities. Code that compares or adds them must parse them first.
		returnValue.db_bldgDtls_FireFlow_rqd = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_FireFlow_rqd");
		returnValue.db_bldgDtls_FirePump_GPM = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_FirePump_GPM");
		// The standpipe and sprinkler connection types are nullable ints, kept separate from
		// db_bldgDtls_stand_pipe and db_bldgDtls_sprinklers read above.
		returnValue.db_bldgDtls_standpipe_conntype = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_standpipe_conntype");
		returnValue.db_bldgDtls_sprinkler_conntype = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Nullable<System.Int32>>(reader, "db_bldgDtls_sprinkler_conntype");
		// Four hydrant groups follow, Hyd1 to Hyd4. Each has the same six columns (Id, Loc, Dist,
		// GPM, Latitude, Longitude), all read as strings, including the coordinates. Adding a
		// fifth hydrant means adding six columns here and six arguments in both Insert and Update.
		returnValue.db_bldgDtls_Hyd1_Id = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd1_Id");
		returnValue.db_bldgDtls_Hyd1_Loc = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd1_Loc");
		returnValue.db_bldgDtls_Hyd1_Dist = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd1_Dist");
		returnValue.db_bldgDtls_Hyd1_GPM = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd1_GPM");
		returnValue.db_bldgDtls_Hyd1_Latitude = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd1_Latitude");
		returnValue.db_bldgDtls_Hyd1_Longitude = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd1_Longitude");
		returnValue.db_bldgDtls_Hyd2_Id = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd2_Id");
		returnValue.db_bldgDtls_Hyd2_Loc = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd2_Loc");
		returnValue.db_bldgDtls_Hyd2_Dist = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd2_Dist");
		returnValue.db_bldgDtls_Hyd2_GPM = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd2_GPM");
		returnValue.db_bldgDtls_Hyd2_Latitude = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd2_Latitude");
		returnValue.db_bldgDtls_Hyd2_Longitude = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd2_Longitude");
		returnValue.db_bldgDtls_Hyd3_Id = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd3_Id");
		returnValue.db_bldgDtls_Hyd3_Loc = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd3_Loc");
		returnValue.db_bldgDtls_Hyd3_Dist = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd3_Dist");
		returnValue.db_bldgDtls_Hyd3_GPM = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd3_GPM");
		returnValue.db_bldgDtls_Hyd3_Latitude = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd3_Latitude");
		returnValue.db_bldgDtls_Hyd3_Longitude = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd3_Longitude");
		returnValue.db_bldgDtls_Hyd4_Id = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd4_Id");
		returnValue.db_bldgDtls_Hyd4_Loc = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd4_Loc");
		returnValue.db_bldgDtls_Hyd4_Dist = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd4_Dist");
		returnValue.db_bldgDtls_Hyd4_GPM = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd4_GPM");
		returnValue.db_bldgDtls_Hyd4_Latitude = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd4_Latitude");
		returnValue.db_bldgDtls_Hyd4_Longitude = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Hyd4_Longitude");
		// The fire department id and the two audit user ids are read as plain Int32, so these
		// properties always hold a number, never null.
		returnValue.db_bldgDtls_firedept_id = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Int32>(reader, "db_bldgDtls_firedept_id");
		returnValue.db_bldgDtls_created_by = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Int32>(reader, "db_bldgDtls_created_by");
		// The created and last-modified timestamps are plain DateTime values. Update sends
		// created_dt back from the item, so the value read here is what gets written again unless
		// the caller changes it.
		returnValue.db_bldgDtls_created_dt = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.DateTime>(reader, "db_bldgDtls_created_dt");
		returnValue.db_bldgDtls_lastmod_by = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.Int32>(reader, "db_bldgDtls_lastmod_by");
		returnValue.db_bldgDtls_lastmod_dt = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.DateTime>(reader, "db_bldgDtls_lastmod_dt");
		// The active, uploaded and status flags stay as strings. No conversion to bool or to a
		// number happens here, so code elsewhere compares against the stored text.
		returnValue.db_bldgDtls_isactive = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_isactive");
		returnValue.db_bldgDtls_isuploaded = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_isuploaded");
		returnValue.db_bldgDtls_Status = WelbeVo.DataAccess.Server.DBHelper.GetColumnValue<System.String>(reader, "db_bldgDtls_Status");
		// A new instance is returned for every call with nothing cached. GetAll therefore holds a
		// distinct object per callback call, and changing one doesn't affect the others.
		return returnValue;
	 }
	
}

}
