/*
 * Converts DataRow objects into arrays of SQL Server Compact parameters, with one static builder
 * per record shape. Each builder walks the row by column position using a single counter, so the
 * k-th column always becomes the k-th named parameter. The row's column order must therefore match
 * the order written in the method. The builders share no state, need no call order, and return a
 * new array on every call whose length equals the number of parameters filled. Most parameters
 * take their type from the cell value; the columns bound as Image, and every parameter in one
 * department variant, get a fixed SqlDbType and have their value assigned afterwards.
 */
using System.Data;
using System.Data.SqlServerCe;

namespace BraraVexDA
{
    /// <summary>
    /// Holds only static builders and no fields. Nothing here opens a connection or runs a command;
    /// the returned arrays only carry parameter names and values, and the command text that uses
    /// them must reference the same names.
    /// </summary>
    public class ParamDA
    {
        /// <summary>
        /// Builds 12 parameters from columns 0–11, in this order: id, fire department id, code,
        /// name, sequence number, the four created/last-modified audit columns, the active and
        /// uploaded flags, then status. The row needs at least 12 columns, or the DataRow indexer
        /// throws IndexOutOfRangeException. Extra trailing columns are never read. A DBNull cell is
        /// passed through as the parameter value, which binds SQL NULL.
        /// </summary>
        public static SqlCeParameter[] GetResponseDistParameters(DataRow dr)
        {
            int i=0;
            // The length must equal the number of assignments that follow. One assignment too many
            // throws IndexOutOfRangeException on the array. One too few leaves a null element at
            // the end of the returned array.
            SqlCeParameter[] param = new SqlCeParameter[12];
            // C# evaluates the target param[i] before the right-hand side. With i = 0, the
            // parameter goes into slot 0, dr[i++] reads column 0, and only then does i become 1.
            // Slot index and column index therefore stay equal on every line. The name-and-value
            // constructor lets the provider infer the parameter type from the cell's value.
            param[i] = new SqlCeParameter("@id", dr[i++]);
            param[i] = new SqlCeParameter("@firedept_id", dr[i++]);
            param[i] = new SqlCeParameter("@code", dr[i++]);
            param[i] = new SqlCeParameter("@name", dr[i++]);
            param[i] = new SqlCeParameter("@seq_no", dr[i++]);
            param[i] = new SqlCeParameter("@created_by", dr[i++]);
            param[i] = new SqlCeParameter("@created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@isactive", dr[i++]);
            param[i] = new SqlCeParameter("@isuploaded", dr[i++]);
            // i is 11 here, so status comes from column 11. The increment is dropped because i is
            // not read again; the builders that keep it behave identically.
            param[i] = new SqlCeParameter("@status", dr[i]);
            return param;
        }
        /// <summary>
        /// Uses exactly the same 12-column layout and parameter names as GetResponseDistParameters,
        /// so one row shape fits both builders. The two methods are separate code, though, so a
        /// change to one does not carry over to the other.
        /// </summary>
        public static SqlCeParameter[] GetInspectionDistrictParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[12];
            param[i] = new SqlCeParameter("@id", dr[i++]);
            param[i] = new SqlCeParameter("@firedept_id", dr[i++]);
            param[i] = new SqlCeParameter("@code", dr[i++]);
            param[i] = new SqlCeParameter("@name", dr[i++]);
            param[i] = new SqlCeParameter("@seq_no", dr[i++]);
            param[i] = new SqlCeParameter("@created_by", dr[i++]);
            param[i] = new SqlCeParameter("@created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@isactive", dr[i++]);
            param[i] = new SqlCeParameter("@isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@status", dr[i]);
            return param;
        }
        public static SqlCeParameter[] GetFireStationParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[21];
            param[i] = new SqlCeParameter("@id", dr[i++]);
            param[i] = new SqlCeParameter("@firedept_id", dr[i++]);
            param[i] = new SqlCeParameter("@code", dr[i++]);
            param[i] = new SqlCeParameter("@name", dr[i++]);
            param[i] = new SqlCeParameter("@addr", dr[i++]);
            param[i] = new SqlCeParameter("@addr2", dr[i++]);
            param[i] = new SqlCeParameter("@city", dr[i++]);
            param[i] = new SqlCeParameter("@fire_city", dr[i++]);
            param[i] = new SqlCeParameter("@state", dr[i++]);
            param[i] = new SqlCeParameter("@zipcode", dr[i++]);
            param[i] = new SqlCeParameter("@phone", dr[i++]);
            param[i] = new SqlCeParameter("@ext", dr[i++]);
            param[i] = new SqlCeParameter("@fax", dr[i++]);
            param[i] = new SqlCeParameter("@seq_no", dr[i++]);
            param[i] = new SqlCeParameter("@created_by", dr[i++]);
            param[i] = new SqlCeParameter("@created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@isactive", dr[i++]);
            param[i] = new SqlCeParameter("@isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@status", dr[i]);
            return param;
        }
        /// <summary>
        /// Reads the same 19 columns in the same order, under the same names, as
        /// GetFireDepartmentParameters. The difference is that every parameter is created with a
        /// fixed SqlDbType before its value is set. Id, admin_id and lastmod_by are Int, the two
        /// dates are Date, and the rest are VarChar. Because the type is fixed up front, it does
        /// not follow the runtime type of the cell, and that includes DBNull cells.
        /// </summary>
        public static SqlCeParameter[] GetFireDepartmentParametersOld(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[19];
            param[i] = new SqlCeParameter("@id", SqlDbType.Int);
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@name", SqlDbType.VarChar);
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@addr", SqlDbType.VarChar);
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@addr2", SqlDbType.VarChar);
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@city", SqlDbType.VarChar);
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@state", SqlDbType.VarChar);
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@zipcode", SqlDbType.VarChar);
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@phone1", SqlDbType.VarChar);
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@ext1", SqlDbType.VarChar);
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@phone2", SqlDbType.VarChar);
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@ext2", SqlDbType.VarChar);
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@fax", SqlDbType.VarChar);
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@created_dt", SqlDbType.Date);
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@admin_id", SqlDbType.Int);
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@lastmod_by", SqlDbType.Int);
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@lastmod_dt", SqlDbType.Date);
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@isactive", SqlDbType.VarChar);
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@isuploaded", SqlDbType.VarChar);
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@status", SqlDbType.VarChar);
            param[i].Value = dr[i++];
            return param;
        }
        public static SqlCeParameter[] GetFireDepartmentParameters(DataRow dr)
        {
            int i = 0;
            SqlCeParameter[] param = new SqlCeParameter[19];
            param[i] = new SqlCeParameter("@id", dr[i++]);
            param[i] = new SqlCeParameter("@name", dr[i++]);
            param[i] = new SqlCeParameter("@addr", dr[i++]);
            param[i] = new SqlCeParameter("@addr2", dr[i++]);
            param[i] = new SqlCeParameter("@city", dr[i++]);
            param[i] = new SqlCeParameter("@state", dr[i++]);
            param[i] = new SqlCeParameter("@zipcode", dr[i++]);
            param[i] = new SqlCeParameter("@phone1", dr[i++]);
            param[i] = new SqlCeParameter("@ext1", dr[i++]);
            param[i] = new SqlCeParameter("@phone2", dr[i++]);
            param[i] = new SqlCeParameter("@ext2", dr[i++]);
            param[i] = new SqlCeParameter("@fax", dr[i++]);
            param[i] = new SqlCeParameter("@created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@admin_id", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@isactive", dr[i++]);
            param[i] = new SqlCeParameter("@isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@status", dr[i++]);
            return param;
        }
        /// <summary>
        /// Builds 13 parameters. The layout is Id 0, then the station id 1 and department id 2,
        /// then first and last name at 3–4. seq_no is 5, the audit columns are 6–9, the active and
        /// uploaded flags 10–11, and Status is 12. The parameter names here use mixed case, and
        /// command text that uses this array must refer to them as written.
        /// </summary>
        public static SqlCeParameter[] GetFireFighterParameters(DataRow dr)
        {
            int i = 0;
            SqlCeParameter[] param = new SqlCeParameter[13];
            param[i] = new SqlCeParameter("@Id", dr[i++]);
            param[i] = new SqlCeParameter("@FireStat_Id", dr[i++]);
            param[i] = new SqlCeParameter("@FireDept_Id", dr[i++]);
            param[i] = new SqlCeParameter("@FName", dr[i++]);
            param[i] = new SqlCeParameter("@LName", dr[i++]);
            param[i] = new SqlCeParameter("@seq_no", dr[i++]);
            param[i] = new SqlCeParameter("@Created_by", dr[i++]);
            param[i] = new SqlCeParameter("@Created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@lastMod_by", dr[i++]);
            param[i] = new SqlCeParameter("@LastMod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@isActive", dr[i++]);
            param[i] = new SqlCeParameter("@isUploaded", dr[i++]);
            param[i] = new SqlCeParameter("@Status", dr[i]);
            return param;
        }
        public static SqlCeParameter[] GetBldgLayoutParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[29];
            param[i] = new SqlCeParameter("@bldg_Id", dr[i++]);
            param[i] = new SqlCeParameter("@sprink_conn", dr[i++]);
            param[i] = new SqlCeParameter("@annunciator", dr[i++]);
            param[i] = new SqlCeParameter("@facp", dr[i++]);
            param[i] = new SqlCeParameter("@roof", dr[i++]);
            param[i] = new SqlCeParameter("@knox_box", dr[i++]);
            param[i] = new SqlCeParameter("@floor", dr[i++]);
            param[i] = new SqlCeParameter("@wtr_main_off", dr[i++]);
            param[i] = new SqlCeParameter("@elect_off", dr[i++]);
            param[i] = new SqlCeParameter("@gas_off", dr[i++]);
            param[i] = new SqlCeParameter("@detect_presnt", dr[i++]);
            param[i] = new SqlCeParameter("@detect_type", dr[i++]);
            param[i] = new SqlCeParameter("@power_supp", dr[i++]);
            param[i] = new SqlCeParameter("@autoext_presnt", dr[i++]);
            param[i] = new SqlCeParameter("@autoext_type", dr[i++]);
            param[i] = new SqlCeParameter("@autoext_Loc", dr[i++]);
            param[i] = new SqlCeParameter("@extrm_hazard", dr[i++]);
            param[i] = new SqlCeParameter("@misc_note", dr[i++]);
            param[i] = new SqlCeParameter("@FirePump_Loc", dr[i++]);
            param[i] = new SqlCeParameter("@Exposures", dr[i++]);
            param[i] = new SqlCeParameter("@standpipe_loc", dr[i++]);
            param[i] = new SqlCeParameter("@firedept_id", dr[i++]);
            param[i] = new SqlCeParameter("@created_by", dr[i++]);
            param[i] = new SqlCeParameter("@created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@isactive", dr[i++]);
            param[i] = new SqlCeParameter("@isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@status", dr[i]);
            return param;
        }
        /// <summary>
        /// Builds the largest array, with 85 parameters from columns 0–84. bldg_Id is 0, and the
        /// keyholder and owner name/phone/alternate-phone triples are 1–6. The building descriptors
        /// and risk fields run 7–52, ending with the two connection types. Four hydrant blocks
        /// follow, then firedept_id at 77, the audit columns at 78–81, the flags at 82–83 and
        /// Status at 84. Inserting or removing one line shifts every later pairing by one column.
        /// </summary>
        public static SqlCeParameter[] GetBldgDtlsParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[85];
            param[i] = new SqlCeParameter("@bldg_Id", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder_Name", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder_Ph", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder_AltPh", dr[i++]);
            param[i] = new SqlCeParameter("@Owner_Name", dr[i++]);
            param[i] = new SqlCeParameter("@Owner_Ph", dr[i++]);
            param[i] = new SqlCeParameter("@Owner_AltPh", dr[i++]);
            param[i] = new SqlCeParameter("@act_type", dr[i++]);
            param[i] = new SqlCeParameter("@prop_ownshp", dr[i++]);
            param[i] = new SqlCeParameter("@revenue", dr[i++]);
            param[i] = new SqlCeParameter("@no_of_emp", dr[i++]);
            param[i] = new SqlCeParameter("@other", dr[i++]);
            param[i] = new SqlCeParameter("@NFIRS_no", dr[i++]);
            param[i] = new SqlCeParameter("@stor_abv_grd", dr[i++]);
            param[i] = new SqlCeParameter("@stor_belw_grd", dr[i++]);
            param[i] = new SqlCeParameter("@prop_use", dr[i++]);
            param[i] = new SqlCeParameter("@mix_use", dr[i++]);
            param[i] = new SqlCeParameter("@struct_type", dr[i++]);
            param[i] = new SqlCeParameter("@bldg_stat", dr[i++]);
            param[i] = new SqlCeParameter("@construct_type", dr[i++]);
            param[i] = new SqlCeParameter("@roof_cover", dr[i++]);
            param[i] = new SqlCeParameter("@bldg_class", dr[i++]);
            param[i] = new SqlCeParameter("@expo_sep", dr[i++]);
            param[i] = new SqlCeParameter("@access", dr[i++]);
            param[i] = new SqlCeParameter("@ttl_flr_area", dr[i++]);
            param[i] = new SqlCeParameter("@lightwt_conston", dr[i++]);
            param[i] = new SqlCeParameter("@roof_type", dr[i++]);
            param[i] = new SqlCeParameter("@location", dr[i++]);
            param[i] = new SqlCeParameter("@ftprnt_area", dr[i++]);
            param[i] = new SqlCeParameter("@occupant_load", dr[i++]);
            param[i] = new SqlCeParameter("@occupant_mobil", dr[i++]);
            param[i] = new SqlCeParameter("@warn_alrm", dr[i++]);
            param[i] = new SqlCeParameter("@exist_sys", dr[i++]);
            param[i] = new SqlCeParameter("@reg_oversight", dr[i++]);
            param[i] = new SqlCeParameter("@human_act", dr[i++]);
            param[i] = new SqlCeParameter("@poss_res_occ", dr[i++]);
            param[i] = new SqlCeParameter("@ctrl_cap", dr[i++]);
            param[i] = new SqlCeParameter("@hazard_idx", dr[i++]);
            param[i] = new SqlCeParameter("@fire_load", dr[i++]);
            param[i] = new SqlCeParameter("@fire_flw_avbl", dr[i++]);
            param[i] = new SqlCeParameter("@fve_yrs_insp", dr[i++]);
            param[i] = new SqlCeParameter("@fve_yrs_last_insp_Date", dr[i++]);
            param[i] = new SqlCeParameter("@stand_pipe", dr[i++]);
            param[i] = new SqlCeParameter("@sprinklers", dr[i++]);
            param[i] = new SqlCeParameter("@per_fam_loss", dr[i++]);
            param[i] = new SqlCeParameter("@busloss_mincasual", dr[i++]);
            param[i] = new SqlCeParameter("@modeco_sevcasul", dr[i++]);
            param[i] = new SqlCeParameter("@sevecho_tx_job_loss", dr[i++]);
            param[i] = new SqlCeParameter("@maj_com_los", dr[i++]);
            param[i] = new SqlCeParameter("@FireFlow_rqd", dr[i++]);
            param[i] = new SqlCeParameter("@FirePump_GPM", dr[i++]);
            param[i] = new SqlCeParameter("@standpipe_conntype", dr[i++]);
            param[i] = new SqlCeParameter("@sprinkler_conntype", dr[i++]);
            // The hydrant blocks have six columns each (id, location, distance, GPM, latitude,
            // longitude) and start at columns 53, 59, 65 and 71. For hydrant n the id is column 53
            // + 6 × (n − 1). Hydrant 3, for example, starts at 53 + 12 = 65, and its longitude is
            // column 70.
            param[i] = new SqlCeParameter("@Hyd1_Id", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd1_Loc", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd1_Dist", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd1_GPM", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd1_Latitude", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd1_Longitude", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd2_Id", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd2_Loc", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd2_Dist", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd2_GPM", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd2_Latitude", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd2_Longitude", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd3_Id", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd3_Loc", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd3_Dist", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd3_GPM", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd3_Latitude", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd3_Longitude", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd4_Id", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd4_Loc", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd4_Dist", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd4_GPM", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd4_Latitude", dr[i++]);
            param[i] = new SqlCeParameter("@Hyd4_Longitude", dr[i++]);
            param[i] = new SqlCeParameter("@firedept_id", dr[i++]);
            param[i] = new SqlCeParameter("@created_by", dr[i++]);
            param[i] = new SqlCeParameter("@created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@isactive", dr[i++]);
            param[i] = new SqlCeParameter("@isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@Status", dr[i++]);
            return param;
        }
        /// <summary>
        /// Builds 38 parameters. The layout is Id 0, then owner and keyholder contact fields 1–10.
        /// Tank quantity and contents are 11–14, and the three decontamination
        /// availability/location pairs 15–20. The flags and status are 21–23, the audit columns
        /// 24–27, and DeconAll is 28. The four titles are 29–32, the department id 33, and the four
        /// hazard numbers 34–37. Here the status and audit columns come after the data columns, not
        /// at the end.
        /// </summary>
        public static SqlCeParameter[] GetBldgDtlsExtParametersOrg(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[38];
            param[i] = new SqlCeParameter("@Id", dr[i++]);
            param[i] = new SqlCeParameter("@OwnerEmail", dr[i++]);
            param[i] = new SqlCeParameter("@KeyholderEmail", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder2Name", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder2Ph", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder2AltPh", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder2Email", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder3Name", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder3Ph", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder3AltPh", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder3Email", dr[i++]);
            param[i] = new SqlCeParameter("@AboveGrndTankQty", dr[i++]);
            param[i] = new SqlCeParameter("@AboveGrndTankContents", dr[i++]);
            param[i] = new SqlCeParameter("@BelowGrndTankQty", dr[i++]);
            param[i] = new SqlCeParameter("@BelowGrndTanksContents", dr[i++]);
            param[i] = new SqlCeParameter("@DeconShowersAvailable", dr[i++]);
            param[i] = new SqlCeParameter("@DeconShowersLocation", dr[i++]);
            param[i] = new SqlCeParameter("@DeconPoolAvailable", dr[i++]);
            param[i] = new SqlCeParameter("@DeconPoolLocation", dr[i++]);
            param[i] = new SqlCeParameter("@DeconFormalAvailable", dr[i++]);
            param[i] = new SqlCeParameter("@DeconFormalLocation", dr[i++]);
            param[i] = new SqlCeParameter("@isactive", dr[i++]);
            param[i] = new SqlCeParameter("@isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@status", dr[i++]);
            param[i] = new SqlCeParameter("@created_by", dr[i++]);
            param[i] = new SqlCeParameter("@created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@DeconAll", dr[i++]);
            // This builder reads Keyholder3Title from column 29, ahead of the owner and other
            // keyholder titles at 30–32. GetBldgDtlsExtParameters reads Keyholder3Title from
            // column 32 instead, so the same row gives different title pairings under the two
            // builders.
            param[i] = new SqlCeParameter("@Keyholder3Title", dr[i++]);
            param[i] = new SqlCeParameter("@Owner_Title", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder_Title", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder2Title", dr[i++]);
            param[i] = new SqlCeParameter("@firedept_id", dr[i++]);
            param[i] = new SqlCeParameter("@hazard_special_num", dr[i++]);
            param[i] = new SqlCeParameter("@hazard_reactivity_num", dr[i++]);
            param[i] = new SqlCeParameter("@hazard_health_num", dr[i++]);
            param[i] = new SqlCeParameter("@hazard_fire_num", dr[i++]);
            return param;
        }
        /// <summary>
        /// Builds 41 parameters. The first 29 columns (0–28) are identical to
        /// GetBldgDtlsExtParametersOrg. The titles are then read in the order owner 29, keyholder
        /// 30, second keyholder 31, third keyholder 32. The department id is 33, the hazard numbers
        /// 34–37, and three extra columns follow: additional hazard material 38, footprint length
        /// 39 and footprint width 40. A 38-column row passed here throws at dr[38].
        /// </summary>
        public static SqlCeParameter[] GetBldgDtlsExtParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[41];
            param[i] = new SqlCeParameter("@Id", dr[i++]);
            param[i] = new SqlCeParameter("@OwnerEmail", dr[i++]);
            param[i] = new SqlCeParameter("@KeyholderEmail", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder2Name", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder2Ph", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder2AltPh", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder2Email", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder3Name", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder3Ph", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder3AltPh", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder3Email", dr[i++]);
            param[i] = new SqlCeParameter("@AboveGrndTankQty", dr[i++]);
            param[i] = new SqlCeParameter("@AboveGrndTankContents", dr[i++]);
            param[i] = new SqlCeParameter("@BelowGrndTankQty", dr[i++]);
            param[i] = new SqlCeParameter("@BelowGrndTanksContents", dr[i++]);
            param[i] = new SqlCeParameter("@DeconShowersAvailable", dr[i++]);
            param[i] = new SqlCeParameter("@DeconShowersLocation", dr[i++]);
            param[i] = new SqlCeParameter("@DeconPoolAvailable", dr[i++]);
            param[i] = new SqlCeParameter("@DeconPoolLocation", dr[i++]);
            param[i] = new SqlCeParameter("@DeconFormalAvailable", dr[i++]);
            param[i] = new SqlCeParameter("@DeconFormalLocation", dr[i++]);
            param[i] = new SqlCeParameter("@isactive", dr[i++]);
            param[i] = new SqlCeParameter("@isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@status", dr[i++]);
            param[i] = new SqlCeParameter("@created_by", dr[i++]);
            param[i] = new SqlCeParameter("@created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@DeconAll", dr[i++]);
            param[i] = new SqlCeParameter("@Owner_Title", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder_Title", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder2Title", dr[i++]);
            param[i] = new SqlCeParameter("@Keyholder3Title", dr[i++]);
            param[i] = new SqlCeParameter("@firedept_id", dr[i++]);
            param[i] = new SqlCeParameter("@hazard_special_num", dr[i++]);
            param[i] = new SqlCeParameter("@hazard_reactivity_num", dr[i++]);
            param[i] = new SqlCeParameter("@hazard_health_num", dr[i++]);
            param[i] = new SqlCeParameter("@hazard_fire_num", dr[i++]);
            param[i] = new SqlCeParameter("@Addnl_hazard_material", dr[i++]);
            param[i] = new SqlCeParameter("@ftprnt_length", dr[i++]);
            param[i] = new SqlCeParameter("@ftprnt_width", dr[i++]);

            // Every one of the 41 slots is filled by the time this returns, because the last
            // increment leaves i at 41, which equals the array length.
            return param;
        }

        /// <summary>
        /// Builds 57 parameters. Id, corporate name and corporate phone are 0–2. The daily
        /// open/close pairs are 3–16, starting with Sunday, and the flags, status and audit columns
        /// are 17–23. A second set of open/close "All" pairs, in the same day order, is 24–37. The
        /// department id is 38, the mailing-address block 39–52, and the four bldginfo fields
        /// 53–56. For example, Wednesday's open time is column 3 + 2 × 3 = 9 and its "All"
        /// counterpart is 24 + 2 × 3 = 30.
        /// </summary>
        public static SqlCeParameter[] GetBldgInfoExtParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[57];
            param[i] = new SqlCeParameter("@Id", dr[i++]);
            param[i] = new SqlCeParameter("@CorpName", dr[i++]);
            param[i] = new SqlCeParameter("@CorpPhone", dr[i++]);
            param[i] = new SqlCeParameter("@SunOpen", dr[i++]);
            param[i] = new SqlCeParameter("@SunClose", dr[i++]);
            param[i] = new SqlCeParameter("@MonOpen", dr[i++]);
            param[i] = new SqlCeParameter("@MonClose", dr[i++]);
            param[i] = new SqlCeParameter("@TueOpen", dr[i++]);
            param[i] = new SqlCeParameter("@TueClose", dr[i++]);
            param[i] = new SqlCeParameter("@WedOpen", dr[i++]);
            param[i] = new SqlCeParameter("@WedClose", dr[i++]);
            param[i] = new SqlCeParameter("@ThuOpen", dr[i++]);
            param[i] = new SqlCeParameter("@ThuClose", dr[i++]);
            param[i] = new SqlCeParameter("@FriOpen", dr[i++]);
            param[i] = new SqlCeParameter("@FriClose", dr[i++]);
            param[i] = new SqlCeParameter("@SatOpen", dr[i++]);
            param[i] = new SqlCeParameter("@SatClose", dr[i++]);
            param[i] = new SqlCeParameter("@isactive", dr[i++]);
            param[i] = new SqlCeParameter("@isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@status", dr[i++]);
            param[i] = new SqlCeParameter("@created_by", dr[i++]);
            param[i] = new SqlCeParameter("@created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@SunOpenAll", dr[i++]);
            param[i] = new SqlCeParameter("@SunCloseAll", dr[i++]);
            param[i] = new SqlCeParameter("@MonOpenAll", dr[i++]);
            param[i] = new SqlCeParameter("@MonCloseAll", dr[i++]);
            param[i] = new SqlCeParameter("@TueOpenAll", dr[i++]);
            param[i] = new SqlCeParameter("@TueCloseAll", dr[i++]);
            param[i] = new SqlCeParameter("@WedOpenAll", dr[i++]);
            param[i] = new SqlCeParameter("@WedCloseAll", dr[i++]);
            param[i] = new SqlCeParameter("@ThuOpenAll", dr[i++]);
            param[i] = new SqlCeParameter("@ThuCloseAll", dr[i++]);
            param[i] = new SqlCeParameter("@FriOpenAll", dr[i++]);
            param[i] = new SqlCeParameter("@FriCloseAll", dr[i++]);
            param[i] = new SqlCeParameter("@SatOpenAll", dr[i++]);
            param[i] = new SqlCeParameter("@SatCloseAll", dr[i++]);
            param[i] = new SqlCeParameter("@firedept_id", dr[i++]);
            param[i] = new SqlCeParameter("@mailing_corp_name", dr[i++]);
            param[i] = new SqlCeParameter("@mailing_corp_phone", dr[i++]);
            param[i] = new SqlCeParameter("@mailing_name", dr[i++]);
            param[i] = new SqlCeParameter("@mailing_addr_no", dr[i++]);
            param[i] = new SqlCeParameter("@mailing_street_pfx", dr[i++]);
            param[i] = new SqlCeParameter("@mailing_street_name", dr[i++]);
            param[i] = new SqlCeParameter("@mailing_street_type", dr[i++]);
            param[i] = new SqlCeParameter("@mailing_addr2", dr[i++]);
            param[i] = new SqlCeParameter("@mailing_city", dr[i++]);
            param[i] = new SqlCeParameter("@mailing_state", dr[i++]);
            param[i] = new SqlCeParameter("@mailing_zip_code", dr[i++]);
            param[i] = new SqlCeParameter("@mailing_suit", dr[i++]);
            param[i] = new SqlCeParameter("@mailing_County", dr[i++]);
            param[i] = new SqlCeParameter("@mailing_Township", dr[i++]);
            param[i] = new SqlCeParameter("@bldginfo_isvacant", dr[i++]);
            param[i] = new SqlCeParameter("@bldginfo_preplan_type", dr[i++]);
            param[i] = new SqlCeParameter("@bldginfo_GPS", dr[i++]);
            param[i] = new SqlCeParameter("@bldginfo_color_code", dr[i++]);
            return param;
        }
        /// <summary>
        /// Builds 19 parameters. The row starts with user_id 0, the department id 1, then a
        /// separate Id at 2. Login name, email and pwd are 3–5, the name parts 6–8, and title and
        /// phone 9–10. Active, uploaded and validated flags are 11–13, status is 14, and the audit
        /// columns close the row at 15–18. Unlike most layouts here, the flags and status come
        /// before the audit columns.
        /// </summary>
        public static SqlCeParameter[] GetCommercialUserParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[19];
            param[i] = new SqlCeParameter("@user_id", dr[i++]);
            param[i] = new SqlCeParameter("@firedept_id", dr[i++]);
            param[i] = new SqlCeParameter("@Id", dr[i++]);
            param[i] = new SqlCeParameter("@loginName", dr[i++]);
            param[i] = new SqlCeParameter("@email", dr[i++]);
            param[i] = new SqlCeParameter("@pwd", dr[i++]);
            param[i] = new SqlCeParameter("@firstname", dr[i++]);
            param[i] = new SqlCeParameter("@midname", dr[i++]);
            param[i] = new SqlCeParameter("@lastname", dr[i++]);
            param[i] = new SqlCeParameter("@title", dr[i++]);
            param[i] = new SqlCeParameter("@phone", dr[i++]);
            param[i] = new SqlCeParameter("@isactive", dr[i++]);
            param[i] = new SqlCeParameter("@isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@isvalidated", dr[i++]);
            param[i] = new SqlCeParameter("@status", dr[i++]);
            param[i] = new SqlCeParameter("@created_by", dr[i++]);
            param[i] = new SqlCeParameter("@created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_dt", dr[i++]);
            return param;
        }
        /// <summary>
        /// Builds 16 parameters. The tank's own serial id is column 0, and the building Id and
        /// department id are 1–2. The tank number, gallon capacity, content and special notes are
        /// 3–6. The flags and status are 7–9 and the audit columns 10–13. The tank type at 14 and
        /// sort order at 15 come last, after the audit columns, so a row must carry them at the
        /// end.
        /// </summary>
        public static SqlCeParameter[] GetBldgTanksParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[16];
            param[i] = new SqlCeParameter("@tankSerId", dr[i++]);
            param[i] = new SqlCeParameter("@Id", dr[i++]);
            param[i] = new SqlCeParameter("@dbFiredeptId", dr[i++]);
            param[i] = new SqlCeParameter("@tankNo", dr[i++]);
            param[i] = new SqlCeParameter("@tankGalCapacity", dr[i++]);
            param[i] = new SqlCeParameter("@tankContent", dr[i++]);
            param[i] = new SqlCeParameter("@specialNotes", dr[i++]);
            param[i] = new SqlCeParameter("@dbIsactive", dr[i++]);
            param[i] = new SqlCeParameter("@dbIsuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@dbStatus", dr[i++]);
            param[i] = new SqlCeParameter("@dbCreatedBy", dr[i++]);
            param[i] = new SqlCeParameter("@dbCreatedDt", dr[i++]);
            param[i] = new SqlCeParameter("@dbLastmodBy", dr[i++]);
            param[i] = new SqlCeParameter("@dbLastmodDt", dr[i++]);
            param[i] = new SqlCeParameter("@tank_type", dr[i++]);
            param[i] = new SqlCeParameter("@sort_order", dr[i++]);
            return param;
        }
        /// <summary>
        /// Builds 29 parameters. Id and building name are 0–1, and the street address parts are 2–9
        /// (number, prefix, name, type, addr2, city, state, zip code). Parcel number, occupancy id
        /// and preplan date are 10–12. Firefighter, station, inspection district and response
        /// district are 13–16. Suite, box, county and township are 17–20. The department id is 21,
        /// the audit columns 22–25, the flags 26–27 and status 28.
        /// </summary>
        public static SqlCeParameter[] GetBldgLookupParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[29];
            param[i] = new SqlCeParameter("@Id", dr[i++]);
            param[i] = new SqlCeParameter("@bldg_name", dr[i++]);
            param[i] = new SqlCeParameter("@addr_no", dr[i++]);
            param[i] = new SqlCeParameter("@street_pfx", dr[i++]);
            param[i] = new SqlCeParameter("@street_name", dr[i++]);
            param[i] = new SqlCeParameter("@street_type", dr[i++]);
            param[i] = new SqlCeParameter("@addr2", dr[i++]);
            param[i] = new SqlCeParameter("@city", dr[i++]);
            param[i] = new SqlCeParameter("@state", dr[i++]);
            param[i] = new SqlCeParameter("@zip_code", dr[i++]);
            param[i] = new SqlCeParameter("@parcel_no", dr[i++]);
            param[i] = new SqlCeParameter("@occu_id", dr[i++]);
            param[i] = new SqlCeParameter("@preplan_dt", dr[i++]);
            param[i] = new SqlCeParameter("@firefighter", dr[i++]);
            param[i] = new SqlCeParameter("@fire_station", dr[i++]);
            param[i] = new SqlCeParameter("@insp_district", dr[i++]);
            param[i] = new SqlCeParameter("@response_dist", dr[i++]);
            param[i] = new SqlCeParameter("@suit", dr[i++]);
            param[i] = new SqlCeParameter("@Box", dr[i++]);
            param[i] = new SqlCeParameter("@County", dr[i++]);
            param[i] = new SqlCeParameter("@Township", dr[i++]);
            param[i] = new SqlCeParameter("@firedept_id", dr[i++]);
            param[i] = new SqlCeParameter("@created_by", dr[i++]);
            param[i] = new SqlCeParameter("@created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@isactive", dr[i++]);
            param[i] = new SqlCeParameter("@isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@status", dr[i++]);
            return param;
        }
        /// <summary>
        /// Builds 14 parameters. srno and Id are 0–1, the two Image-typed columns plan and sketch
        /// are 2–3, and their names are 4–5. The department id is 6, the audit columns 7–10, the
        /// active and uploaded flags 11–12, and status 13. Every other parameter uses the
        /// name-and-value constructor with an inferred type.
        /// </summary>
        public static SqlCeParameter[] GetBldgPlanParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[14];
            param[i] = new SqlCeParameter("@srno", dr[i++]);
            param[i] = new SqlCeParameter("@Id", dr[i++]);
            // Plan and sketch are bound with the type fixed as Image instead of inferred. The
            // constructor that takes a type sets no value, so the next line copies dr[2] into this
            // slot and advances i to 3. The sketch pair then repeats the same pattern for column
            // 3.
            param[i] = new SqlCeParameter("@plan", SqlDbType.Image);

            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@sketch", SqlDbType.Image);
            
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@name", dr[i++]);
            param[i] = new SqlCeParameter("@sketchname", dr[i++]);
            param[i] = new SqlCeParameter("@firedeptid", dr[i++]);
            param[i] = new SqlCeParameter("@created_by", dr[i++]);
            param[i] = new SqlCeParameter("@created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@isactive", dr[i++]);
            param[i] = new SqlCeParameter("@isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@status", dr[i]);
            return param;
        }
        /// <summary>
        /// Builds 14 parameters, all with inferred types and no Image column. The layout is srno 0,
        /// Id 1, the two view values 2–3, show order 4, screen id 5 and department id 6, followed
        /// by the audit columns 7–10, the flags 11–12 and status 13. Its shape matches the first 14
        /// columns of GetBldgAttachmentsExtendedParameters.
        /// </summary>
        public static SqlCeParameter[] GetBldgPlanExtendedParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[14];
            param[i] = new SqlCeParameter("@srno", dr[i++]);
            param[i] = new SqlCeParameter("@Id", dr[i++]);
            param[i] = new SqlCeParameter("@view1", dr[i++]);
            param[i] = new SqlCeParameter("@view2", dr[i++]);
            param[i] = new SqlCeParameter("@show_order", dr[i++]);
            param[i] = new SqlCeParameter("@screen_id", dr[i++]);
            param[i] = new SqlCeParameter("@firedeptid", dr[i++]);
            param[i] = new SqlCeParameter("@created_by", dr[i++]);
            param[i] = new SqlCeParameter("@created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@isactive", dr[i++]);
            param[i] = new SqlCeParameter("@isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@status", dr[i]);
            return param;
        }
        /// <summary>
        /// Builds 14 parameters. sr_no and Id are 0–1, and title, type and size are 2–4. The data
        /// column at 5 is the only Image-typed one. The department id is 6, the audit columns 7–10,
        /// the flags 11–12 and status 13.
        /// </summary>
        public static SqlCeParameter[] GetBldgAttachmentsParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[14];
            param[i] = new SqlCeParameter("@sr_no", dr[i++]);
            param[i] = new SqlCeParameter("@Id", dr[i++]);
            param[i] = new SqlCeParameter("@title", dr[i++]);
            param[i] = new SqlCeParameter("@type", dr[i++]);
            param[i] = new SqlCeParameter("@size", dr[i++]);
            // The slot is created without a value and filled from dr[5] on the next line. That
            // step leaves i at 6, ready for @fireDeptId.
            param[i] = new SqlCeParameter("@data", SqlDbType.Image);
            
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@fireDeptId", dr[i++]);
            param[i] = new SqlCeParameter("@created_by", dr[i++]);

            param[i] = new SqlCeParameter("@created_dt", dr[i++]);

            param[i] = new SqlCeParameter("@lastmod_by", dr[i++]);

            
            param[i] = new SqlCeParameter("@lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@isactive", dr[i++]);
            param[i] = new SqlCeParameter("@isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@status", dr[i]);

            return param;
        }
        /// <summary>
        /// Builds 18 parameters. It extends the attachment layout with four display columns after
        /// the Image data: view1_ind 6, view2_ind 7, show_order 8 and screen_id 9. The department
        /// id moves to 10, the audit columns to 11–14, the flags to 15–16 and status to 17. Data at
        /// column 5 is bound as Image in the same two-step way as in GetBldgAttachmentsParameters.
        /// </summary>
        public static SqlCeParameter[] GetFireDeptAttachmentsParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[18];
            param[i] = new SqlCeParameter("@sr_no", dr[i++]);
            param[i] = new SqlCeParameter("@Id", dr[i++]);
            param[i] = new SqlCeParameter("@title", dr[i++]);
            param[i] = new SqlCeParameter("@type", dr[i++]);
            param[i] = new SqlCeParameter("@size", dr[i++]);

            param[i] = new SqlCeParameter("@data", SqlDbType.Image);
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@view1_ind", dr[i++]);
            param[i] = new SqlCeParameter("@view2_ind", dr[i++]);
            param[i] = new SqlCeParameter("@show_order", dr[i++]);
            param[i] = new SqlCeParameter("@screen_id", dr[i++]);
            param[i] = new SqlCeParameter("@fireDeptId", dr[i++]);
            param[i] = new SqlCeParameter("@created_by", dr[i++]);
            param[i] = new SqlCeParameter("@created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_by", dr[i++]);

            param[i] = new SqlCeParameter("@lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@isactive", dr[i++]);
            param[i] = new SqlCeParameter("@isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@status", dr[i]);
            return param;
        }
        public static SqlCeParameter[] GetBldgAttachmentsExtendedParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[15];
            param[i] = new SqlCeParameter("@sr_no", dr[i++]);
            param[i] = new SqlCeParameter("@Id", dr[i++]);
            param[i] = new SqlCeParameter("@view1", dr[i++]);
            param[i] = new SqlCeParameter("@view2", dr[i++]);
            param[i] = new SqlCeParameter("@show_order", dr[i++]);
            param[i] = new SqlCeParameter("@screen_id", dr[i++]);
            param[i] = new SqlCeParameter("@fireDeptId", dr[i++]);
            param[i] = new SqlCeParameter("@created_by", dr[i++]);
            param[i] = new SqlCeParameter("@created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@isactive", dr[i++]);
            param[i] = new SqlCeParameter("@isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@status", dr[i++]);
            param[i] = new SqlCeParameter("@floor_no", dr[i++]);
            return param;
        }
        /// <summary>
        /// Builds 14 parameters. Serial number, building id, title, type and size are 0–4, and the
        /// Image-typed pdf is column 5. Version is 6 and the department id 7, followed by
        /// created-by 8 and created date 9. This layout has no last-modified-by column, so the
        /// last-modified date sits at column 10, followed by the flags 11–12 and status 13.
        /// </summary>
        public static SqlCeParameter[] GetPrePlanPDFParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[14];
            param[i] = new SqlCeParameter("@db_preplanpdf_srno", dr[i++]);
            param[i] = new SqlCeParameter("@db_preplanpdf_bldg_Id", dr[i++]);
            param[i] = new SqlCeParameter("@db_preplanpdf_title", dr[i++]);
            param[i] = new SqlCeParameter("@db_preplanpdf_type", dr[i++]);
            param[i] = new SqlCeParameter("@db_preplanpdf_size", dr[i++]);

            // The pdf parameter is typed as Image and given no value here. The next line assigns
            // dr[5] and moves i to 6 for the version.
            param[i] = new SqlCeParameter("@db_preplanpdf_pdf", SqlDbType.Image);
            param[i].Value = dr[i++];
            param[i] = new SqlCeParameter("@db_preplanpdf_version", dr[i++]);
            param[i] = new SqlCeParameter("@db_firedept_id", dr[i++]);
            param[i] = new SqlCeParameter("@db_preplanpdf_created_by", dr[i++]);
            param[i] = new SqlCeParameter("@db_preplanpdf_created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@db_preplanpdf_lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@db_preplanpdf_isactive", dr[i++]);
            param[i] = new SqlCeParameter("@db_preplanpdf_isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@db_preplanpdf_status", dr[i++]);
            return param;
        }
        /// <summary>
        /// Builds 11 parameters: role id 0, name 1, description 2, department id 3, the audit
        /// columns 4–7, the active and uploaded flags 8–9, and status 10.
        /// </summary>
        public static SqlCeParameter[] GetRoleParameters(DataRow dr)
        {
            int i = 0;
            SqlCeParameter[] param = new SqlCeParameter[11];
            param[i] = new SqlCeParameter("@id", dr[i++]);
            param[i] = new SqlCeParameter("@name", dr[i++]);
            param[i] = new SqlCeParameter("@desc", dr[i++]);
            param[i] = new SqlCeParameter("@FireDeptId", dr[i++]);
            param[i] = new SqlCeParameter("@created_by", dr[i++]);
            param[i] = new SqlCeParameter("@created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@isactive", dr[i++]);
            param[i] = new SqlCeParameter("@isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@status", dr[i]);
            return param;
        }
        /// <summary>
        /// Builds 11 parameters linking a user to a role. The layout is sr_no 0, user_id 1, role_id
        /// 2 and department id 3, then the audit columns 4–7, the flags 8–9 and status 10.
        /// </summary>
        public static SqlCeParameter[] GetRoleMemberParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[11];
            param[i] = new SqlCeParameter("@sr_no", dr[i++]);
            param[i] = new SqlCeParameter("@user_id", dr[i++]);
            param[i] = new SqlCeParameter("@role_id", dr[i++]);
            param[i] = new SqlCeParameter("@FireDeptId", dr[i++]);
            param[i] = new SqlCeParameter("@created_by", dr[i++]);
            param[i] = new SqlCeParameter("@created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@isactive", dr[i++]);
            param[i] = new SqlCeParameter("@isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@status", dr[i]);
            return param;
        }
        /// <summary>
        /// Builds 12 parameters linking a role to a function. The layout is sr_no 0, role_id 1,
        /// function_id 2 and the access value 3. The department id is 4, the audit columns 5–8, the
        /// flags 9–10 and status 11.
        /// </summary>
        public static SqlCeParameter[] GetRoleFuncParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[12];
            param[i] = new SqlCeParameter("@sr_no", dr[i++]);
            param[i] = new SqlCeParameter("@role_id", dr[i++]);
            param[i] = new SqlCeParameter("@function_id", dr[i++]);
            param[i] = new SqlCeParameter("@access", dr[i++]);
            param[i] = new SqlCeParameter("@fireDeptId", dr[i++]);
            param[i] = new SqlCeParameter("@created_by", dr[i++]);
            param[i] = new SqlCeParameter("@created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@isactive", dr[i++]);
            param[i] = new SqlCeParameter("@isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@status", dr[i++]);
            return param;
        }
        /// <summary>
        /// Builds 22 parameters. The counter is named j, but the pairing rule is the same as
        /// everywhere else. The layout is id 0, then station id 1, department id 2, and name, first
        /// name and last name 3–5. pwd is 6, and title and contact fields are 7–12 (phone, ext,
        /// fax, mobile, email). shift is 13 and the audit columns 14–17. The account-enabled flag
        /// sits at 18, before the active and uploaded flags 19–20, and Status is 21.
        /// </summary>
        public static SqlCeParameter[] GetUsersParameters(DataRow dr)
        {
             int j=0;
            SqlCeParameter[] param = new SqlCeParameter[22];
            param[j] = new SqlCeParameter("@id", dr[j++]);
            param[j] = new SqlCeParameter("@firestat_id", dr[j++]);
            param[j] = new SqlCeParameter("@firedept_id", dr[j++]);
            param[j] = new SqlCeParameter("@name", dr[j++]);
            param[j] = new SqlCeParameter("@fname", dr[j++]);
            param[j] = new SqlCeParameter("@lname", dr[j++]);
            param[j] = new SqlCeParameter("@pwd", dr[j++]);
            param[j] = new SqlCeParameter("@title", dr[j++]);
            param[j] = new SqlCeParameter("@phone", dr[j++]);
            param[j] = new SqlCeParameter("@ext", dr[j++]);
            param[j] = new SqlCeParameter("@fax", dr[j++]);
            param[j] = new SqlCeParameter("@mobile", dr[j++]);
            param[j] = new SqlCeParameter("@email", dr[j++]);
            param[j] = new SqlCeParameter("@shift", dr[j++]);
            param[j] = new SqlCeParameter("@created_by", dr[j++]);
            param[j] = new SqlCeParameter("@created_dt", dr[j++]);
            param[j] = new SqlCeParameter("@lastmod_by", dr[j++]);
            param[j] = new SqlCeParameter("@lastmod_dt", dr[j++]);
            param[j] = new SqlCeParameter("@acctenabled", dr[j++]);
            param[j] = new SqlCeParameter("@isactive", dr[j++]);
            param[j] = new SqlCeParameter("@isuploaded", dr[j++]);
            param[j] = new SqlCeParameter("@Status", dr[j]);
            return param;
        }
        /// <summary>
        /// Builds 11 parameters: id 0, department id 1, the question text 2, its sequence 3, the
        /// audit columns 4–7, the flags 8–9 and Status 10.
        /// </summary>
        public static SqlCeParameter[] GetQuestionParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[11];
            param[i] = new SqlCeParameter("@id", dr[i++]);
            param[i] = new SqlCeParameter("@firedept_id", dr[i++]);
            param[i] = new SqlCeParameter("@db_question", dr[i++]);
            param[i] = new SqlCeParameter("@db_sequence", dr[i++]);
            param[i] = new SqlCeParameter("@created_by", dr[i++]);
            param[i] = new SqlCeParameter("@created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@isactive", dr[i++]);
            param[i] = new SqlCeParameter("@isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@Status", dr[i]);
            return param;
        }
        /// <summary>
        /// Builds 14 parameters. The layout is id 0, owner id 1, the preplan status 2, remarks 3,
        /// owner comments 4, department id 5 and submission date 6. The audit columns are 7–10, the
        /// flags 11–12, and the final status column 13 is separate from the preplan status at 2.
        /// </summary>
        public static SqlCeParameter[] GetPrePlanHeaderParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[14];
            param[i] = new SqlCeParameter("@id", dr[i++]);
            param[i] = new SqlCeParameter("@db_owner_id", dr[i++]);
            param[i] = new SqlCeParameter("@db_preplan_staus", dr[i++]);
            param[i] = new SqlCeParameter("@db_remarks", dr[i++]);
            param[i] = new SqlCeParameter("@db_owner_comments", dr[i++]);
            param[i] = new SqlCeParameter("@db_firedept_id", dr[i++]);
            param[i] = new SqlCeParameter("@db_submission_dt", dr[i++]);
            param[i] = new SqlCeParameter("@db_created_by", dr[i++]);
            param[i] = new SqlCeParameter("@db_created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@db_lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@db_lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@db_isactive", dr[i++]);
            param[i] = new SqlCeParameter("@db_isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@db_Status", dr[i]);
            return param;
        }

        /// <summary>
        /// Builds 13 parameters for one answer. The layout is id 0, owner id 1, question id 2, the
        /// yes/no value 3, the comment 4 and department id 5, then the audit columns 6–9, the flags
        /// 10–11 and Status 12. The owner id is column 1 in both this layout and
        /// GetPrePlanHeaderParameters.
        /// </summary>
        public static SqlCeParameter[] GetPrePlanDetailsParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[13];
            param[i] = new SqlCeParameter("@id", dr[i++]);
            param[i] = new SqlCeParameter("@db_owner_id", dr[i++]);
            param[i] = new SqlCeParameter("@db_question_id", dr[i++]);
            param[i] = new SqlCeParameter("@db_yesno", dr[i++]);
            param[i] = new SqlCeParameter("@db_comment", dr[i++]);
            param[i] = new SqlCeParameter("@db_firedept_id", dr[i++]);
            param[i] = new SqlCeParameter("@db_created_by", dr[i++]);
            param[i] = new SqlCeParameter("@db_created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@db_lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@db_lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@db_isactive", dr[i++]);
            param[i] = new SqlCeParameter("@db_isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@db_Status", dr[i]);
            return param;
        }
        /// <summary>
        /// Builds 34 parameters. The layout is id 0, department id 1, email 2 and pwd 3, then the
        /// name parts 4–8 (first, middle, last, suffix, prefix). Date of birth is 9 and the
        /// physical description 10. Three address lines, city, state, zip and phone are 11–17. The
        /// residence and usage fields are 18–22, and occupant count, names, description and ages
        /// 23–26. The audit columns are 27–30, the flags 31–32 and status 33.
        /// </summary>
        public static SqlCeParameter[] GetResOwnerParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[34];
            param[i] = new SqlCeParameter("@id", dr[i++]);
            param[i] = new SqlCeParameter("@firedept_id", dr[i++]);
            param[i] = new SqlCeParameter("@db_email", dr[i++]);
            param[i] = new SqlCeParameter("@db_pwd", dr[i++]);
            param[i] = new SqlCeParameter("@db_firstname", dr[i++]);
            param[i] = new SqlCeParameter("@db_midname", dr[i++]);
            param[i] = new SqlCeParameter("@db_lastname", dr[i++]);
            param[i] = new SqlCeParameter("@db_suffix", dr[i++]);
            param[i] = new SqlCeParameter("@db_prefix", dr[i++]);
            param[i] = new SqlCeParameter("@db_dob", dr[i++]);
            param[i] = new SqlCeParameter("@db_phydesc", dr[i++]);
            param[i] = new SqlCeParameter("@db_address1", dr[i++]);
            param[i] = new SqlCeParameter("@db_address2", dr[i++]);
            param[i] = new SqlCeParameter("@db_address3", dr[i++]);
            param[i] = new SqlCeParameter("@db_city", dr[i++]);
            param[i] = new SqlCeParameter("@db_state", dr[i++]);
            param[i] = new SqlCeParameter("@db_zip", dr[i++]);
            param[i] = new SqlCeParameter("@db_phone", dr[i++]);
            param[i] = new SqlCeParameter("@db_resize", dr[i++]);
            param[i] = new SqlCeParameter("@db_resdesc", dr[i++]);
            param[i] = new SqlCeParameter("@db_usageinfo", dr[i++]);
            param[i] = new SqlCeParameter("@db_stabove_grade", dr[i++]);
            param[i] = new SqlCeParameter("@db_stbelow_grade", dr[i++]);
            param[i] = new SqlCeParameter("@db_occup_count", dr[i++]);
            param[i] = new SqlCeParameter("@db_occup_names", dr[i++]);
            param[i] = new SqlCeParameter("@db_occup_desc", dr[i++]);
            param[i] = new SqlCeParameter("@db_occup_ages", dr[i++]);
            param[i] = new SqlCeParameter("@db_created_by", dr[i++]);
            param[i] = new SqlCeParameter("@db_created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@db_lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@db_lastmod_dt", dr[i++]);
            param[i] = new SqlCeParameter("@db_isactive", dr[i++]);
            param[i] = new SqlCeParameter("@db_isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@db_status", dr[i]);
            return param;
        }

        /// <summary>
        /// Builds 12 parameters. sr_no, Id, item name, sequence number and department id are 0–4.
        /// The last-modified-by column comes next at 5, ahead of created-by 6 and created date 7,
        /// and the last-modified date is at 8. The flags are 9–10 and status 11. The row must
        /// follow this order even though it differs from the other builders' audit order.
        /// </summary>
        public static SqlCeParameter[] GetComboboxItemsParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[12];
            param[i] = new SqlCeParameter("@sr_no", dr[i++]);
            param[i] = new SqlCeParameter("@Id", dr[i++]);
            param[i] = new SqlCeParameter("@item_name", dr[i++]);
            param[i] = new SqlCeParameter("@seq_no", dr[i++]);
            param[i] = new SqlCeParameter("@firedeptId", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_by", dr[i++]);
            param[i] = new SqlCeParameter("@created_by", dr[i++]);
            param[i] = new SqlCeParameter("@created_dt", dr[i++]);
            param[i] = new SqlCeParameter("@lastmod_on", dr[i++]);
            param[i] = new SqlCeParameter("@isactive", dr[i++]);
            param[i] = new SqlCeParameter("@isuploaded", dr[i++]);
            param[i] = new SqlCeParameter("@status", dr[i++]);
            return param;
        }

        /// <summary>
        /// Builds 11 parameters: Id 0, Name 1, SeqNo 2 and department id 3, then created-by 4,
        /// created-on 5, last-modified-by 6 and last-modified-on 7. IsActive is 8, UploadStatus 9
        /// and Status 10.
        /// </summary>
        public static SqlCeParameter[] GetCategoriesParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[11];
            param[i] = new SqlCeParameter("@Id", dr[i++]);
            param[i] = new SqlCeParameter("@Name", dr[i++]);
            param[i] = new SqlCeParameter("@SeqNo", dr[i++]);
            param[i] = new SqlCeParameter("@FireDept_id", dr[i++]);
            param[i] = new SqlCeParameter("@Created_by", dr[i++]);
            param[i] = new SqlCeParameter("@Created_On", dr[i++]);
            param[i] = new SqlCeParameter("@LastModified_By", dr[i++]);
            param[i] = new SqlCeParameter("@LastModified_On", dr[i++]);
            param[i] = new SqlCeParameter("@IsActive", dr[i++]);
            param[i] = new SqlCeParameter("@UploadStatus", dr[i++]);
            param[i] = new SqlCeParameter("@Status", dr[i]);
            return param;
        }

        /// <summary>
        /// Builds 11 parameters linking a user to a category. The layout is Id 0, Category_id 1,
        /// User_id 2 and department id 3, followed by the same audit, IsActive, UploadStatus and
        /// Status tail at 4–10 as GetCategoriesParameters.
        /// </summary>
        public static SqlCeParameter[] GetUserCategoriesAssnParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[11];
            param[i] = new SqlCeParameter("@Id", dr[i++]);
            param[i] = new SqlCeParameter("@Category_id", dr[i++]);
            param[i] = new SqlCeParameter("@User_id", dr[i++]);
            param[i] = new SqlCeParameter("@FireDept_id", dr[i++]);
            param[i] = new SqlCeParameter("@Created_by", dr[i++]);
            param[i] = new SqlCeParameter("@Created_On", dr[i++]);
            param[i] = new SqlCeParameter("@LastModified_By", dr[i++]);
            param[i] = new SqlCeParameter("@LastModified_On", dr[i++]);
            param[i] = new SqlCeParameter("@IsActive", dr[i++]);
            param[i] = new SqlCeParameter("@UploadStatus", dr[i++]);
            param[i] = new SqlCeParameter("@Status", dr[i]);
            return param;
        }

        /// <summary>
        /// Builds 13 parameters. The layout is id 0, Category 1, Number 2, the message text 3 and
        /// the Active value 4. The activated-by/on pair is 5–6 and the deactivated-by/on pair 7–8.
        /// The department id is 9, LastModified_On 10, UploadStatus 11 and Status 12. This layout
        /// has no created-by, created-date or last-modified-by columns.
        /// </summary>
        public static SqlCeParameter[] GetMessageParameters(DataRow dr)
        {
            int i=0;
            SqlCeParameter[] param = new SqlCeParameter[13];
            param[i] = new SqlCeParameter("@id", dr[i++]);
            param[i] = new SqlCeParameter("@Category", dr[i++]);
            param[i] = new SqlCeParameter("@Number", dr[i++]);
            param[i] = new SqlCeParameter("@Message", dr[i++]);
            param[i] = new SqlCeParameter("@Active", dr[i++]);
            param[i] = new SqlCeParameter("@Activated_by", dr[i++]);
            param[i] = new SqlCeParameter("@Activated_On", dr[i++]);
            param[i] = new SqlCeParameter("@DeActivated_by", dr[i++]);
            param[i] = new SqlCeParameter("@DeActivated_On", dr[i++]);
            param[i] = new SqlCeParameter("@FireDept_id", dr[i++]);
            param[i] = new SqlCeParameter("@LastModified_On", dr[i++]);
            param[i] = new SqlCeParameter("@UploadStatus", dr[i++]);
            param[i] = new SqlCeParameter("@Status", dr[i]);
            return param;
        }
    }
}
