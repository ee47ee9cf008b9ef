/*
 * Moves building-detail records between BldgDtls objects and BldgDtlsDataAccess. For reads, the
 * handler passes a ProcessReader callback to the data-access call. Each time the callback runs, it
 * converts the reader's current row through GetBldgDtls, which defers to GetBldgDtlsDefault, and
 * that method reads every column by name with DBHelper.GetColumnValue. For writes, Insert and
 * Update spread a BldgDtls into a long positional argument list, and DeleteBydb_bldgDtls_bldg_Id
 * passes only the key. Each method creates its own BldgDtlsDataAccess, and the handler holds no
 * fields, so calls share no state and need no set order.
 */
using System.Collections.Generic;
using System.Data;
using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using System;

namespace WelbeVo.BraraVex.Handler.Server
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls. Every public method is
    /// virtual, so a subclass can replace a single operation and keep the others.
    /// </summary>
    public class BldgDtlsHandler
    {
        /// <summary>
        /// Does no setup, so a new instance can be used at once.
        /// </summary>
        public BldgDtlsHandler()
        {
        }

        /// <summary>
        /// Loads every building-detail row that the data-access GetAll reports through its
        /// callback. The result is never null: if the callback never runs, the caller gets an empty
        /// list.
        /// </summary>
        public virtual List<BldgDtls> GetAll()
        {
            // The anonymous delegate below captures this list, which is how rows reach the caller
            // through a void data-access call.
            List<BldgDtls> returnValue = new List<BldgDtls>();
            BldgDtlsDataAccess dataAccess = new BldgDtlsDataAccess();
            // Each callback run appends one new BldgDtls, so the list order is the order in which
            // the data access invokes the callback. For example, three invocations give a list of
            // three items in that order.
            dataAccess.GetAll(new ProcessReader(delegate(IDataReader reader)
            {
                returnValue.Add(GetBldgDtls(reader));
            }));
            return returnValue;
        }

        /// <summary>
        /// Looks up the details for one building id. The result is null if the data access never
        /// invokes the callback, which is how a missing id shows up to callers.
        /// </summary>
        public virtual BldgDtls GetBydb_bldgDtls_bldg_Id(Guid db_bldgDtls_bldg_Id)
        {
            // Null is the not-found result and is kept unless the callback runs.
            BldgDtls returnValue = null;
            BldgDtlsDataAccess dataAccess = new BldgDtlsDataAccess();
            dataAccess.GetBydb_bldgDtls_bldg_Id(db_bldgDtls_bldg_Id, new ProcessReader(delegate(IDataReader reader)
            {
                // Each run overwrites the earlier value instead of collecting it. If the callback
                // fires twice, for example for ids stored more than once, only the last row
                // converted is returned.
                returnValue = GetBldgDtls(reader);
            }));
            return returnValue;
        }

        /// <summary>
        /// Saves a new record by spreading every property of item into BldgDtlsDataAccess.Insert.
        /// The arguments are positional, and many neighbours share a type (runs of strings and int?
        /// values), so a swapped pair still compiles but lands in the wrong column. The method is
        /// void, so the caller gets no count or key back from the data access.
        /// </summary>
        public virtual void Insert(BldgDtls item)
        {
            BldgDtlsDataAccess dataAccess = new BldgDtlsDataAccess();
            // The argument groups run in this order: key, keyholder and owner contacts, coded
            // property and risk attributes, fire-flow and connection fields, four hydrant slots of
            // six values each, audit fields, then the three flag strings. Keep this order
            // identical in Update and aligned with the column reads in GetBldgDtlsDefault when
            // adding or removing a field.
            dataAccess.Insert(
                item.db_bldgDtls_bldg_Id,
                item.db_bldgDtls_Keyholder_Name, item.db_bldgDtls_Keyholder_Ph, item.db_bldgDtls_Keyholder_AltPh,
                item.db_bldgDtls_Owner_Name, item.db_bldgDtls_Owner_Ph, item.db_bldgDtls_Owner_AltPh,
                item.db_bldgDtls_act_type, item.db_bldgDtls_prop_ownshp, item.db_bldgDtls_revenue, item.db_bldgDtls_no_of_emp,
                item.db_bldgDtls_other, item.db_bldgDtls_NFIRS_no, item.db_bldgDtls_stor_abv_grd, item.db_bldgDtls_stor_belw_grd,
                item.db_bldgDtls_prop_use, item.db_bldgDtls_mix_use, item.db_bldgDtls_struct_type, item.db_bldgDtls_bldg_stat,
                item.db_bldgDtls_construct_type, item.db_bldgDtls_roof_cover, item.db_bldgDtls_bldg_class, item.db_bldgDtls_expo_sep,
                item.db_bldgDtls_access, item.db_bldgDtls_ttl_flr_area, item.db_bldgDtls_lightwt_conston, item.db_bldgDtls_roof_type,
                item.db_bldgDtls_location, item.db_bldgDtls_ftprnt_area, item.db_bldgDtls_occupant_load, item.db_bldgDtls_occupant_mobil,
                item.db_bldgDtls_warn_alrm, item.db_bldgDtls_exist_sys, item.db_bldgDtls_reg_oversight, item.db_bldgDtls_human_act,
                item.db_bldgDtls_poss_res_occ, item.db_bldgDtls_ctrl_cap, item.db_bldgDtls_hazard_idx, item.db_bldgDtls_fire_load,
                item.db_bldgDtls_fire_flw_avbl, item.db_bldgDtls_fve_yrs_insp, item.db_bldgDtls_fve_yrs_last_insp_Date,
                item.db_bldgDtls_stand_pipe, item.db_bldgDtls_sprinklers, item.db_bldgDtls_per_fam_loss, item.db_bldgDtls_busloss_mincasual,
                item.db_bldgDtls_modeco_sevcasul, item.db_bldgDtls_sevecho_tx_job_loss, item.db_bldgDtls_maj_com_los,
                item.db_bldgDtls_FireFlow_rqd, item.db_bldgDtls_FirePump_GPM, item.db_bldgDtls_standpipe_conntype, item.db_bldgDtls_sprinkler_conntype,
                item.db_bldgDtls_Hyd1_Id, item.db_bldgDtls_Hyd1_Loc, item.db_bldgDtls_Hyd1_Dist, item.db_bldgDtls_Hyd1_GPM, item.db_bldgDtls_Hyd1_Latitude, item.db_bldgDtls_Hyd1_Longitude,
                item.db_bldgDtls_Hyd2_Id, item.db_bldgDtls_Hyd2_Loc, item.db_bldgDtls_Hyd2_Dist, item.db_bldgDtls_Hyd2_GPM, item.db_bldgDtls_Hyd2_Latitude, item.db_bldgDtls_Hyd2_Longitude,
                item.db_bldgDtls_Hyd3_Id, item.db_bldgDtls_Hyd3_Loc, item.db_bldgDtls_Hyd3_Dist, item.db_bldgDtls_Hyd3_GPM, item.db_bldgDtls_Hyd3_Latitude, item.db_bldgDtls_Hyd3_Longitude,
                item.db_bldgDtls_Hyd4_Id, item.db_bldgDtls_Hyd4_Loc, item.db_bldgDtls_Hyd4_Dist, item.db_bldgDtls_Hyd4_GPM, item.db_bldgDtls_Hyd4_Latitude, item.db_bldgDtls_Hyd4_Longitude,
                item.db_bldgDtls_firedept_id, item.db_bldgDtls_created_by, item.db_bldgDtls_created_dt, item.db_bldgDtls_lastmod_by, item.db_bldgDtls_lastmod_dt,
                item.db_bldgDtls_isactive, item.db_bldgDtls_isuploaded, item.db_bldgDtls_Status);
        }

        /// <summary>
        /// Sends the same argument list, in the same order as Insert, to BldgDtlsDataAccess.Update,
        /// with the key first. It passes on the integer that the data access returns unchanged. Any
        /// field added to BldgDtls has to appear in both lists at the same position.
        /// </summary>
        public virtual int Update(BldgDtls item)
        {
            BldgDtlsDataAccess dataAccess = new BldgDtlsDataAccess();
            return dataAccess.Update(
                item.db_bldgDtls_bldg_Id,
                item.db_bldgDtls_Keyholder_Name, item.db_bldgDtls_Keyholder_Ph, item.db_bldgDtls_Keyholder_AltPh,
                item.db_bldgDtls_Owner_Name, item.db_bldgDtls_Owner_Ph, item.db_bldgDtls_Owner_AltPh,
                item.db_bldgDtls_act_type, item.db_bldgDtls_prop_ownshp, item.db_bldgDtls_revenue, item.db_bldgDtls_no_of_emp,
                item.db_bldgDtls_other, item.db_bldgDtls_NFIRS_no, item.db_bldgDtls_stor_abv_grd, item.db_bldgDtls_stor_belw_grd,
                item.db_bldgDtls_prop_use, item.db_bldgDtls_mix_use, item.db_bldgDtls_struct_type, item.db_bldgDtls_bldg_stat,
                item.db_bldgDtls_construct_type, item.db_bldgDtls_roof_cover, item.db_bldgDtls_bldg_class, item.db_bldgDtls_expo_sep,
                item.db_bldgDtls_access, item.db_bldgDtls_ttl_flr_area, item.db_bldgDtls_lightwt_conston, item.db_bldgDtls_roof_type,
                item.db_bldgDtls_location, item.db_bldgDtls_ftprnt_area, item.db_bldgDtls_occupant_load, item.db_bldgDtls_occupant_mobil,
                item.db_bldgDtls_warn_alrm, item.db_bldgDtls_exist_sys, item.db_bldgDtls_reg_oversight, item.db_bldgDtls_human_act,
                item.db_bldgDtls_poss_res_occ, item.db_bldgDtls_ctrl_cap, item.db_bldgDtls_hazard_idx, item.db_bldgDtls_fire_load,
                item.db_bldgDtls_fire_flw_avbl, item.db_bldgDtls_fve_yrs_insp, item.db_bldgDtls_fve_yrs_last_insp_Date,
                item.db_bldgDtls_stand_pipe, item.db_bldgDtls_sprinklers, item.db_bldgDtls_per_fam_loss, item.db_bldgDtls_busloss_mincasual,
                item.db_bldgDtls_modeco_sevcasul, item.db_bldgDtls_sevecho_tx_job_loss, item.db_bldgDtls_maj_com_los,
                item.db_bldgDtls_FireFlow_rqd, item.db_bldgDtls_FirePump_GPM, item.db_bldgDtls_standpipe_conntype, item.db_bldgDtls_sprinkler_conntype,
                item.db_bldgDtls_Hyd1_Id, item.db_bldgDtls_Hyd1_Loc, item.db_bldgDtls_Hyd1_Dist, item.db_bldgDtls_Hyd1_GPM, item.db_bldgDtls_Hyd1_Latitude, item.db_bldgDtls_Hyd1_Longitude,
                item.db_bldgDtls_Hyd2_Id, item.db_bldgDtls_Hyd2_Loc, item.db_bldgDtls_Hyd2_Dist, item.db_bldgDtls_Hyd2_GPM, item.db_bldgDtls_Hyd2_Latitude, item.db_bldgDtls_Hyd2_Longitude,
                item.db_bldgDtls_Hyd3_Id, item.db_bldgDtls_Hyd3_Loc, item.db_bldgDtls_Hyd3_Dist, item.db_bldgDtls_Hyd3_GPM, item.db_bldgDtls_Hyd3_Latitude, item.db_bldgDtls_Hyd3_Longitude,
                item.db_bldgDtls_Hyd4_Id, item.db_bldgDtls_Hyd4_Loc, item.db_bldgDtls_Hyd4_Dist, item.db_bldgDtls_Hyd4_GPM, item.db_bldgDtls_Hyd4_Latitude, item.db_bldgDtls_Hyd4_Longitude,
                item.db_bldgDtls_firedept_id, item.db_bldgDtls_created_by, item.db_bldgDtls_created_dt, item.db_bldgDtls_lastmod_by, item.db_bldgDtls_lastmod_dt,
                item.db_bldgDtls_isactive, item.db_bldgDtls_isuploaded, item.db_bldgDtls_Status);
        }

        /// <summary>
        /// Deletes by building id only and passes on the integer from the data access unchanged. No
        /// object is loaded or checked first.
        /// </summary>
        public virtual int DeleteBydb_bldgDtls_bldg_Id(Guid db_bldgDtls_bldg_Id)
        {
            BldgDtlsDataAccess dataAccess = new BldgDtlsDataAccess();
            return dataAccess.DeleteBydb_bldgDtls_bldg_Id(db_bldgDtls_bldg_Id);
        }

        /// <summary>
        /// Builds one BldgDtls from the reader's current row by column name. It only reads values
        /// and never moves the reader, so the data access stays in charge of row iteration. Each
        /// generic type argument must match the property's declared type. A column name that is
        /// misspelled or missing from the result set fails here, not at compile time.
        /// </summary>
        private BldgDtls GetBldgDtlsDefault(IDataReader reader)
        {
            BldgDtls bldgDtls = new BldgDtls();

            // The Guid key that GetBydb_bldgDtls_bldg_Id and DeleteBydb_bldgDtls_bldg_Id take as
            // input, and the first argument of Insert and Update.
            bldgDtls.db_bldgDtls_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldgDtls_bldg_Id");

            // Keyholder and owner contact details are free-text strings, including the phone
            // numbers, so no number format is applied on read.
            bldgDtls.db_bldgDtls_Keyholder_Name = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Keyholder_Name");
            bldgDtls.db_bldgDtls_Keyholder_Ph = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Keyholder_Ph");
            bldgDtls.db_bldgDtls_Keyholder_AltPh = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Keyholder_AltPh");
            bldgDtls.db_bldgDtls_Owner_Name = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Owner_Name");
            bldgDtls.db_bldgDtls_Owner_Ph = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Owner_Ph");
            bldgDtls.db_bldgDtls_Owner_AltPh = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Owner_AltPh");

            // Most property and risk attributes from here on are read as int? codes. What each
            // number means is not set in this handler.
            bldgDtls.db_bldgDtls_act_type = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_act_type");
            bldgDtls.db_bldgDtls_prop_ownshp = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_prop_ownshp");
            bldgDtls.db_bldgDtls_revenue = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_revenue");
            bldgDtls.db_bldgDtls_no_of_emp = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_no_of_emp");
            // A few fields in this block, such as this one, NFIRS_no and mix_use, are strings
            // among the int? codes. Keep their types distinct when editing this block.
            bldgDtls.db_bldgDtls_other = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_other");
            bldgDtls.db_bldgDtls_NFIRS_no = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_NFIRS_no");
            bldgDtls.db_bldgDtls_stor_abv_grd = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_stor_abv_grd");
            bldgDtls.db_bldgDtls_stor_belw_grd = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_stor_belw_grd");
            bldgDtls.db_bldgDtls_prop_use = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_prop_use");
            bldgDtls.db_bldgDtls_mix_use = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_mix_use");
            bldgDtls.db_bldgDtls_struct_type = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_struct_type");
            bldgDtls.db_bldgDtls_bldg_stat = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_bldg_stat");
            bldgDtls.db_bldgDtls_construct_type = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_construct_type");
            bldgDtls.db_bldgDtls_roof_cover = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_roof_cover");
            bldgDtls.db_bldgDtls_bldg_class = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_bldg_class");
            bldgDtls.db_bldgDtls_expo_sep = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_expo_sep");
            bldgDtls.db_bldgDtls_access = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_access");
            // Total floor area is read as a string, while footprint area below is read as a
            // double. Comparing or combining the two needs a conversion first.
            bldgDtls.db_bldgDtls_ttl_flr_area = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_ttl_flr_area");
            bldgDtls.db_bldgDtls_lightwt_conston = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_lightwt_conston");
            bldgDtls.db_bldgDtls_roof_type = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_roof_type");
            bldgDtls.db_bldgDtls_location = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_location");
            // Read with a non-nullable double type argument, unlike the int? attributes around it.
            bldgDtls.db_bldgDtls_ftprnt_area = DBHelper.GetColumnValue<double>(reader, "db_bldgDtls_ftprnt_area");
            bldgDtls.db_bldgDtls_occupant_load = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_occupant_load");
            bldgDtls.db_bldgDtls_occupant_mobil = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_occupant_mobil");
            bldgDtls.db_bldgDtls_warn_alrm = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_warn_alrm");
            bldgDtls.db_bldgDtls_exist_sys = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_exist_sys");
            bldgDtls.db_bldgDtls_reg_oversight = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_reg_oversight");
            bldgDtls.db_bldgDtls_human_act = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_human_act");
            bldgDtls.db_bldgDtls_poss_res_occ = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_poss_res_occ");
            bldgDtls.db_bldgDtls_ctrl_cap = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_ctrl_cap");
            bldgDtls.db_bldgDtls_hazard_idx = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_hazard_idx");
            bldgDtls.db_bldgDtls_fire_load = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_fire_load");
            bldgDtls.db_bldgDtls_fire_flw_avbl = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_fire_flw_avbl");
            bldgDtls.db_bldgDtls_fve_yrs_insp = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_fve_yrs_insp");
            // The only nullable date in the record; the audit dates below use non-nullable
            // DateTime.
            bldgDtls.db_bldgDtls_fve_yrs_last_insp_Date = DBHelper.GetColumnValue<DateTime?>(reader, "db_bldgDtls_fve_yrs_last_insp_Date");
            bldgDtls.db_bldgDtls_stand_pipe = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_stand_pipe");
            bldgDtls.db_bldgDtls_sprinklers = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_sprinklers");
            bldgDtls.db_bldgDtls_per_fam_loss = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_per_fam_loss");
            bldgDtls.db_bldgDtls_busloss_mincasual = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_busloss_mincasual");
            bldgDtls.db_bldgDtls_modeco_sevcasul = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_modeco_sevcasul");
            bldgDtls.db_bldgDtls_sevecho_tx_job_loss = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_sevecho_tx_job_loss");
            bldgDtls.db_bldgDtls_maj_com_los = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_maj_com_los");
            // Required fire flow and fire-pump GPM are strings, not numbers, and the two
            // connection types after them are int? codes.
            bldgDtls.db_bldgDtls_FireFlow_rqd = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_FireFlow_rqd");
            bldgDtls.db_bldgDtls_FirePump_GPM = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_FirePump_GPM");
            bldgDtls.db_bldgDtls_standpipe_conntype = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_standpipe_conntype");
            bldgDtls.db_bldgDtls_sprinkler_conntype = DBHelper.GetColumnValue<int?>(reader, "db_bldgDtls_sprinkler_conntype");

            // Four fixed hydrant slots follow, each made of six string columns: Id, Loc, Dist,
            // GPM, Latitude and Longitude. Distances, flows and coordinates stay text. The slot
            // columns differ only by the digit, so a typo here can read one slot's value into
            // another. A fifth slot would need new columns here and new arguments in both Insert
            // and Update.
            bldgDtls.db_bldgDtls_Hyd1_Id = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd1_Id");
            bldgDtls.db_bldgDtls_Hyd1_Loc = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd1_Loc");
            bldgDtls.db_bldgDtls_Hyd1_Dist = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd1_Dist");
            bldgDtls.db_bldgDtls_Hyd1_GPM = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd1_GPM");
            bldgDtls.db_bldgDtls_Hyd1_Latitude = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd1_Latitude");
            bldgDtls.db_bldgDtls_Hyd1_Longitude = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd1_Longitude");
            bldgDtls.db_bldgDtls_Hyd2_Id = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd2_Id");
            bldgDtls.db_bldgDtls_Hyd2_Loc = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd2_Loc");
            bldgDtls.db_bldgDtls_Hyd2_Dist = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd2_Dist");
            bldgDtls.db_bldgDtls_Hyd2_GPM = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd2_GPM");
            bldgDtls.db_bldgDtls_Hyd2_Latitude = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd2_Latitude");
            bldgDtls.db_bldgDtls_Hyd2_Longitude = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd2_Longitude");
            bldgDtls.db_bldgDtls_Hyd3_Id = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd3_Id");
            bldgDtls.db_bldgDtls_Hyd3_Loc = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd3_Loc");
            bldgDtls.db_bldgDtls_Hyd3_Dist = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd3_Dist");
            bldgDtls.db_bldgDtls_Hyd3_GPM = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd3_GPM");
            bldgDtls.db_bldgDtls_Hyd3_Latitude = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd3_Latitude");
            bldgDtls.db_bldgDtls_Hyd3_Longitude = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd3_Longitude");
            bldgDtls.db_bldgDtls_Hyd4_Id = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd4_Id");
            bldgDtls.db_bldgDtls_Hyd4_Loc = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd4_Loc");
            bldgDtls.db_bldgDtls_Hyd4_Dist = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd4_Dist");
            bldgDtls.db_bldgDtls_Hyd4_GPM = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd4_GPM");
            bldgDtls.db_bldgDtls_Hyd4_Latitude = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd4_Latitude");
            bldgDtls.db_bldgDtls_Hyd4_Longitude = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Hyd4_Longitude");

            // Audit fields use non-nullable int and DateTime type arguments, unlike the nullable
            // attribute codes above.
            bldgDtls.db_bldgDtls_firedept_id = DBHelper.GetColumnValue<int>(reader, "db_bldgDtls_firedept_id");
            bldgDtls.db_bldgDtls_created_by = DBHelper.GetColumnValue<int>(reader, "db_bldgDtls_created_by");
            bldgDtls.db_bldgDtls_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldgDtls_created_dt");
            bldgDtls.db_bldgDtls_lastmod_by = DBHelper.GetColumnValue<int>(reader, "db_bldgDtls_lastmod_by");
            bldgDtls.db_bldgDtls_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldgDtls_lastmod_dt");
            // The active, uploaded and status markers are read as strings, not bool, and are
            // passed back to the data access as strings in Insert and Update.
            bldgDtls.db_bldgDtls_isactive = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_isactive");
            bldgDtls.db_bldgDtls_isuploaded = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_isuploaded");
            bldgDtls.db_bldgDtls_Status = DBHelper.GetColumnValue<string>(reader, "db_bldgDtls_Status");

            return bldgDtls;
        }

        /// <summary>
        /// The single conversion point used by both read methods, so a change to the mapping here
        /// affects GetAll and GetBydb_bldgDtls_bldg_Id together.
        /// </summary>
        private BldgDtls GetBldgDtls(IDataReader reader)
        {
            // Returns the default column-by-column mapping unchanged.
            return GetBldgDtlsDefault(reader);
        }
    }
}
