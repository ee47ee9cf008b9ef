/*
 * Copies server rows into the local SQL Server Compact database, writes upload status back after
 * rows are sent, and keeps per-table, per-department last-sync dates. The Tables constructor picks
 * a lookup, insert and update statement and a parameter-builder delegate for one table.
 * SynchronizeAccess then uses them for each incoming row: it inserts rows missing locally and
 * updates rows whose server last-modified value is newer. Rows to send are those with the upload
 * flag 'N', which UpdateStatus or UpdateMessageStatus later set to 'Y'; rows written from the
 * server are stored with 'Y' so they are not sent back. The sync-date and record-count helpers
 * feed a per-table summary grid.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.SqlServerCe;
using BraraVexLib;
using log4net;
using WelbeVo.BraraVex.DataObject.Common;
using WelbeVo.DataAccess.Common;
using WelbeVo.Utility;
using WelbeVo.DataAccess.Interface;

namespace BraraVexDA
{
    /// <summary>
    /// Each instance serves one table, fixed by the constructor. The default constructor leaves the
    /// statements empty and GetParams unset, so only the helpers that take a Tables argument or a
    /// connection of their own work on such an instance; SynchronizeAccess and UpdateAccessRow need
    /// the Tables constructor.
    /// </summary>
    public class SyncDA : ClientSideBaseDA
    {
        /// <summary>
        /// Delegate that turns one server DataRow into the named SqlCeParameter array used by both
        /// spIns and spUpdate. UpdateAccessRow calls it for every row it writes, so its parameter
        /// names must match the placeholders in both statements for the chosen table.
        /// </summary>
        GetParameters GetParams;

        /// <summary> To get Last Modified On Column Number. </summary>
        private int LastModOnIndex = 0;

        /// <summary> SQL Server Table Select SP Name. </summary>
        private string spGet = "";

        /// <summary> SQL Authentication Database Insert SP. </summary>
        private string spIns = "";

        /// <summary> SQL Authentication Database Update SP. </summary>
        private string spUpdate = "";

        /// <summary> To determine whether the primary key Id column has Guid. </summary>
        private bool isguid = false;

        /// <summary> Default Constructor for Sync Data Access. </summary>
        public SyncDA()
        {
        }

        /// <summary>
        /// Overloaded Constructor.
        /// Constructs the stored procedure names based on the Table.
        /// Stored procs are variables.
        /// </summary>
        /// <param name="Table"> Table for which the stored procs names are to be initialized.</param>
        public SyncDA(Tables Table)
        {
            // Column position of the last-modified value inside the server DataRow.
            // SynchronizeAccess reads the server date from this position and also stores the local
            // date at the same position in its scratch row, so both sides are compared through one
            // index.
            LastModOnIndex = TableHelp.GetLastModOnIndex(Table);

            // The switch has no default branch. A Tables value without a case leaves spGet, spIns
            // and spUpdate empty, GetParams null and isguid false, and any later sync call on that
            // instance fails when it runs the empty command or invokes the null delegate.
            switch (Table)
            {
                case Tables.AppUser:
                    {
                        #region app user
                        // Each spGet selects exactly two columns, key first and last-modified
                        // second, filtered by one key parameter. SynchronizeAccess depends on that
                        // shape: it reads ordinal 0 as the key and ordinal 1 as the date.
                        spGet = "SELECT db_app_user_id, db_app_lastmod_dt FROM Tbl_App_Users WHERE db_app_user_id = @Id ";

                        // The INSERT statements list no column names, so the order of the VALUES
                        // placeholders must follow the table's physical column order. Adding a
                        // column to the table without adding a placeholder in the right position
                        // makes the insert fail.
                        spIns = "INSERT INTO tbl_app_users " +
                        "VALUES (@id, @firestat_id, @firedept_id, @name, @fname, @lname, @pwd, " +
                        "@title, @phone, @ext, @fax, @mobile, @email, @shift, " +
                        "@created_by, @created_dt, @lastmod_by, @lastmod_dt, @acctenabled, @isactive, @isuploaded, @Status)";

                        // The UPDATE statements also write the key column back to itself. The
                        // WHERE clause selects the row by that same parameter, so the key value is
                        // rewritten unchanged.
                        spUpdate = "UPDATE tbl_app_users " +
                        "SET db_app_user_id = @id, db_firestat_id = @firestat_id, db_firedept_id = @firedept_id, " +
                        "db_app_login_name = @name, db_app_user_fname = @fname, db_app_user_lname = @lname, db_app_user_pwd = @pwd, " +
                        "db_app_user_title = @title, db_app_user_phone = @phone, db_app_user_ext = @ext, db_app_user_fax = @fax, " +
                        "db_app_user_mobile = @mobile, db_app_user_email = @email, db_app_user_shift = @shift, " +
                        "db_app_created_by = @created_by, db_app_created_dt = @created_dt, " +
                        "db_app_lastmod_by = @lastmod_by, db_app_lastmod_dt = @lastmod_dt, db_app_acctenabled = @acctenabled, " +
                        "db_app_isactive = @isactive, db_app_isuploaded = @isuploaded, db_app_user_Status = @Status " +
                        "WHERE db_app_user_id = @Id ";

                        // The delegate is bound per table here. UpdateAccessRow relies on it
                        // producing every placeholder used in spIns and spUpdate; it sets no
                        // values of its own beyond the upload flag.
                        GetParams = ParamDA.GetUsersParameters;
                        break;
                        #endregion
                    }
                case Tables.RoleMember:                 // for Role_Members
                    {
                        #region Role_Members
                        spGet = "SELECT db_rolembr_sr_no, db_rolembr_lastmod_dt FROM Tbl_Role_Members " +
                        "WHERE db_rolembr_sr_no = @Id";

                        spIns = "INSERT INTO Tbl_Role_Members " +
                        "VALUES (@sr_no, @user_id, @role_id, @FireDeptId, " +
                        "@created_by, @created_dt, @lastmod_by, @lastmod_dt, @isactive, @isuploaded, @status)";

                        spUpdate = "UPDATE Tbl_Role_Members " +
                        "SET db_rolembr_sr_no = @sr_no, db_app_user_id = @user_id, " +
                        "db_rolemast_role_id = @role_id, db_firedept_id = @FireDeptId, " +
                        "db_rolembr_created_by = @created_by, db_rolembr_created_dt = @created_dt, " +
                        "db_rolembr_lastmod_by = @lastmod_by, db_rolembr_lastmod_dt = @lastmod_dt, " +
                        "db_rolembr_isactive = @isactive, db_rolembr_isuploaded = @isuploaded, db_rolembr_status = @status " +
                        "WHERE db_rolembr_sr_no = @sr_no";
                        GetParams = ParamDA.GetRoleMemberParameters;
                        break;
                        #endregion
                    }
                case Tables.Role:
                    {
                        #region  "role"
                        spGet = "SELECT db_rolemast_role_id, db_rolemast_lastmod_dt FROM Tbl_Role_Master WHERE db_rolemast_role_id = @Id";
                        spIns = "INSERT INTO Tbl_Role_Master " +
                        "VALUES (@id, @name, @desc, @FireDeptId, @created_by, @created_dt, @lastmod_by, @lastmod_dt, @isactive, @isuploaded, @status)";
                        spUpdate = "UPDATE Tbl_Role_Master " +
                        "SET db_rolemast_role_id = @id, db_rolemast_role_name = @name, db_rolemast_role_desc = @desc, " +
                        "db_firedept_id = @FireDeptId, db_rolemast_created_by = @created_by, db_rolemast_created_dt = @created_dt, " +
                        "db_rolemast_lastmod_by = @lastmod_by, db_rolemast_lastmod_dt = @lastmod_dt, db_rolemast_isactive = @isactive, " +
                        "db_rolemast_isuploaded = @isuploaded, db_rolemast_status = @status " +
                        "WHERE db_rolemast_role_id = @Id";
                        GetParams = ParamDA.GetRoleParameters;
                        break;
                        #endregion
                    }
                case Tables.RoleFunc:       // for Role_Function_Access
                    {
                        #region Role_Function_Access
                        spGet = "SELECT db_rolemast_sr_no, db_function_lastmod_dt FROM Tbl_RoleFunction_Access WHERE db_rolemast_sr_no = @id";
                        spIns = "INSERT INTO Tbl_RoleFunction_Access " +
                        "VALUES (@sr_no, @role_id, @function_id, @access, @fireDeptId, " +
                        "@created_by, @created_dt, @lastmod_by, @lastmod_dt, @isactive, @isuploaded, @status)";
                        spUpdate = "UPDATE Tbl_RoleFunction_Access SET db_rolemast_sr_no = @sr_no, " +
                        "db_rolemast_role_id = @role_id, db_function_id = @function_id, db_function_access = @access, " +
                        "db_firedept_id = @FireDeptId, db_function_created_by = @created_by, db_function_created_dt = @created_dt, " +
                        "db_function_lastmod_by = @lastmod_by, db_function_lastmod_dt = @lastmod_dt, db_function_isactive = @isactive, " +
                        "db_function_isuploaded = @isuploaded, db_function_status = @status " +
                        "WHERE db_rolemast_sr_no = @sr_no";
                        GetParams = ParamDA.GetRoleFuncParameters;
                        break;
                        #endregion
                    }
                case Tables.ResponseDistrict:
                    {
                        #region Tbl_ResponseDist_Master
                        spGet = "SELECT db_respdist_id, db_respdist_lastmod_dt FROM Tbl_ResponseDist_Master WHERE db_respdist_id = @Id";
                        spIns = "INSERT INTO Tbl_ResponseDist_Master " +
                        "VALUES (@id, @firedept_id, @code, @name, @seq_No, @created_by, @created_dt, " +
                        "@lastmod_by, @lastmod_dt, @isactive, @isuploaded, @status)";
                        spUpdate = "UPDATE Tbl_ResponseDist_Master SET db_respdist_id = @id, db_firedept_id = @firedept_id, " +
                        "db_respdist_code = @code, db_respdist_name = @name, db_seq_no = @seq_no, " +
                        "db_repsdist_created_by = @created_by, db_repsdist_created_dt = @created_dt, " +
                        "db_respdist_lastmod_by = @lastmod_by, db_respdist_lastmod_dt = @lastmod_dt, db_respdist_isactive = @isactive, " +
                        "db_respdist_isuploaded = @isuploaded, db_respdist_status = @status " +
                        "WHERE db_respdist_id = @Id";
                        GetParams = ParamDA.GetResponseDistParameters;
                        break;
                        #endregion
                    }
                case Tables.InspectionDistrict:
                    {
                        #region Tbl_InspectionDist_Master
                        spGet = "SELECT db_inspdist_id, db_inspdist_lastmod_dt FROM Tbl_InspectionDist_Master WHERE db_inspdist_id = @Id";
                        spIns = "INSERT INTO Tbl_InspectionDist_Master " +
                        "VALUES (@id, @firedept_id, @code, @name, @seq_no, @created_by, @created_dt, @lastmod_by, @lastmod_dt, " +
                        "@isactive, @isuploaded, @status)";
                        spUpdate = "UPDATE Tbl_InspectionDist_Master SET db_inspdist_id = @id, db_firedept_id = @firedept_id, " +
                        "db_inspdist_code = @code, db_inspdist_name = @name, db_seq_no = @seq_no, " +
                        "db_inspdist_created_by = @created_by, db_inspdist_created_dt = @created_dt, " +
                        "db_inspdist_lastmod_by = @lastmod_by, db_inspdist_lastmod_dt = @lastmod_dt, db_inspdist_isactive = @isactive, " +
                        "db_inspdist_isuploaded = @isuploaded, db_inspdist_status = @status " +
                        "WHERE db_inspdist_id = @Id";
                        GetParams = ParamDA.GetInspectionDistrictParameters;
                        break;
                        #endregion
                    }
                case Tables.BuildingInfo:
                    {
                        #region building lookup
                        spGet = "SELECT db_bldginfo_bldg_Id, db_bldginfo_lastmod_dt FROM Tbl_Bldg_Info WHERE db_bldginfo_bldg_Id = @Id";
                        spIns = "INSERT INTO Tbl_Bldg_Info " +
                        "VALUES (@Id, @bldg_name, @addr_no, @street_pfx, @street_name, @street_type, @addr2, @city, " +
                        "@state, @zip_code, @parcel_no, @occu_id, @preplan_dt, @firefighter, @fire_station, " +
                        "@insp_district, @response_dist, @suit, @Box, @County, @Township, @firedept_id, @Created_by, @created_dt, " +
                        "@lastmod_by, @lastmod_dt, @isactive, @isuploaded, @status)";
                        spUpdate = "UPDATE Tbl_Bldg_Info SET db_bldginfo_bldg_Id = @Id, db_bldginfo_bldg_name = @bldg_name, " +
                        "db_bldginfo_addr_no = @addr_no, db_bldginfo_street_pfx = @street_pfx, db_bldginfo_street_name = @street_name, " +
                        "db_bldginfo_street_type = @street_type, db_bldginfo_addr2 = @addr2, db_bldginfo_city = @city, " +
                        "db_bldginfo_state = @state, db_bldginfo_zip_code = @zip_code, db_bldginfo_parcel_no = @parcel_no, db_bldginfo_occu_id = @occu_id, " +
                        "db_bldginfo_preplan_dt = @preplan_dt, db_bldginfo_firefighter = @firefighter, db_bldginfo_fire_station = @fire_station, " +
                        "db_bldginfo_insp_district = @insp_district, db_bldginfo_response_dist = @response_dist, db_bldginfo_suit = @suit, db_bldginfo_Box = @Box, " +
                        "db_bldginfo_County = @County, db_bldginfo_Township = @Township, db_bldginfo_firedept_id = @firedept_id, db_bldginfo_created_by = @created_by, " +
                        "db_bldginfo_created_dt = @created_dt, db_bldginfo_lastmod_by = @lastmod_by, db_bldginfo_lastmod_dt = @lastmod_dt, " +
                        "db_bldginfo_isactive = @isactive, db_bldginfo_isuploaded = @isuploaded, db_bldginfo_status = @status WHERE db_bldginfo_bldg_Id = @Id";

                        GetParams = ParamDA.GetBldgLookupParameters;
                        // For this table and for each later case that sets isguid, the first
                        // column of the server rows must hold a Guid, because SynchronizeAccess
                        // casts column 0 to Guid and reads the local key with GetGuid.
                        isguid = true;
                        break;
                        #endregion
                    }
                case Tables.BldgData:
                    {
                        #region building details
                        spGet = "SELECT db_bldgDtls_bldg_Id, db_bldgDtls_lastmod_dt FROM Tbl_Bldg_Dtls WHERE db_bldgDtls_bldg_Id = @Id";
                        spIns = "INSERT INTO Tbl_Bldg_Dtls " +
                        "VALUES (@bldg_Id, @Keyholder_Name, @Keyholder_Ph, @Keyholder_AltPh, @Owner_Name, @Owner_Ph, @Owner_AltPh, @act_type, " +
                        "@prop_ownshp, @revenue, @no_of_emp, @other, @NFIRS_no, @stor_abv_grd, @stor_belw_grd, @prop_use, @mix_use, @struct_type, @bldg_stat, @construct_type, @roof_cover, " +
                        "@bldg_class, @expo_sep, @access, @ttl_flr_area, @lightwt_conston, @roof_type, @location, @ftprnt_area, @occupant_load, @occupant_mobil, @warn_alrm, " +
                        "@exist_sys, @reg_oversight, @human_act, @poss_res_occ, @ctrl_cap, @hazard_idx, @fire_load, @fire_flw_avbl, @fve_yrs_insp, @fve_yrs_last_insp_Date, " +
                        "@stand_pipe, @sprinklers, @per_fam_loss, @busloss_mincasual, @modeco_sevcasul, @sevecho_tx_job_loss, @maj_com_los, @FireFlow_rqd, " +
                        "@FirePump_GPM, @standpipe_conntype, @sprinkler_conntype, " +
                        "@Hyd1_Id, @Hyd1_Loc, @Hyd1_Dist, @Hyd1_GPM, @Hyd1_Latitude, @Hyd1_Longitude, @Hyd2_Id, @Hyd2_Loc, @Hyd2_Dist, " +
                        "@Hyd2_GPM, @Hyd2_Latitude, @Hyd2_Longitude, @Hyd3_Id, @Hyd3_Loc, @Hyd3_Dist, @Hyd3_GPM, @Hyd3_Latitude, @Hyd3_Longitude, " +
                        "@Hyd4_Id, @Hyd4_Loc, @Hyd4_Dist, @Hyd4_GPM, @Hyd4_Latitude, @Hyd4_Longitude, " +
                        "@firedept_id, @created_by, @created_dt, @lastmod_by, @lastmod_dt, @isactive, @isuploaded, @Status)";
                        spUpdate = "UPDATE Tbl_Bldg_Dtls SET db_bldgDtls_bldg_Id = @bldg_Id, db_bldgDtls_Keyholder_Name = @Keyholder_Name, " +
                        "db_bldgDtls_Keyholder_Ph = @Keyholder_Ph, db_bldgDtls_Keyholder_AltPh = @Keyholder_AltPh, db_bldgDtls_Owner_Name = @Owner_Name, " +
                        "db_bldgDtls_Owner_Ph = @Owner_Ph, db_bldgDtls_Owner_AltPh = @Owner_AltPh, db_bldgDtls_act_type = @act_type, " +
                        "db_bldgDtls_prop_ownshp = @prop_ownshp, db_bldgDtls_revenue = @revenue, db_bldgDtls_no_of_emp = @no_of_emp, db_bldgDtls_other = @other, " +
                        "db_bldgDtls_NFIRS_no = @NFIRS_no, db_bldgDtls_stor_abv_grd = @stor_abv_grd, db_bldgDtls_stor_belw_grd = @stor_belw_grd, db_bldgDtls_prop_use = @prop_use, " +
                        "db_bldgDtls_mix_use = @mix_use, db_bldgDtls_struct_type = @struct_type, db_bldgDtls_bldg_stat = @bldg_stat, db_bldgDtls_construct_type = @construct_type, " +
                        "db_bldgDtls_roof_cover = @roof_cover, db_bldgDtls_bldg_class = @bldg_class, db_bldgDtls_expo_sep = @expo_sep, db_bldgDtls_access = @access, " +
                        "db_bldgDtls_ttl_flr_area = @ttl_flr_area, db_bldgDtls_lightwt_conston = @lightwt_conston, db_bldgDtls_roof_type = @roof_type, " +
                        "db_bldgDtls_location = @location, db_bldgDtls_ftprnt_area = @ftprnt_area, db_bldgDtls_occupant_load = @occupant_load, " +
                        "db_bldgDtls_occupant_mobil = @occupant_mobil, db_bldgDtls_warn_alrm = @warn_alrm, db_bldgDtls_exist_sys = @exist_sys, " +
                        "db_bldgDtls_reg_oversight = @reg_oversight, db_bldgDtls_human_act = @human_act, db_bldgDtls_poss_res_occ = @poss_res_occ, " +
                        "db_bldgDtls_ctrl_cap = @ctrl_cap, db_bldgDtls_hazard_idx = @hazard_idx, db_bldgDtls_fire_load = @fire_load, db_bldgDtls_fire_flw_avbl = @fire_flw_avbl, " +
                        "db_bldgDtls_fve_yrs_insp = @fve_yrs_insp, db_bldgDtls_fve_yrs_last_insp_Date = @fve_yrs_last_insp_Date, db_bldgDtls_stand_pipe = @stand_pipe, " +
                        "db_bldgDtls_sprinklers = @sprinklers, db_bldgDtls_per_fam_loss = @per_fam_loss, db_bldgDtls_busloss_mincasual = @busloss_mincasual, " +
                        "db_bldgDtls_modeco_sevcasul = @modeco_sevcasul, db_bldgDtls_sevecho_tx_job_loss = @sevecho_tx_job_loss, db_bldgDtls_maj_com_los = @maj_com_los, " +
                        "db_bldgDtls_FireFlow_rqd = @FireFlow_rqd, db_bldgDtls_FirePump_GPM = @FirePump_GPM, db_bldgDtls_standpipe_conntype = @standpipe_conntype, " +
                        "db_bldgDtls_sprinkler_conntype = @sprinkler_conntype, " +
                        "db_bldgDtls_Hyd1_Id = @Hyd1_Id, db_bldgDtls_Hyd1_Loc = @Hyd1_Loc, db_bldgDtls_Hyd1_Dist = @Hyd1_Dist, db_bldgDtls_Hyd1_GPM = @Hyd1_GPM, " +
                        "db_bldgDtls_Hyd1_Latitude = @Hyd1_Latitude, db_bldgDtls_Hyd1_Longitude = @Hyd1_Longitude, db_bldgDtls_Hyd2_Id = @Hyd2_Id, " +
                        "db_bldgDtls_Hyd2_Loc = @Hyd2_Loc, db_bldgDtls_Hyd2_Dist = @Hyd2_Dist, db_bldgDtls_Hyd2_GPM = @Hyd2_GPM, db_bldgDtls_Hyd2_Latitude = @Hyd2_Latitude, " +
                        "db_bldgDtls_Hyd2_Longitude = @Hyd2_Longitude, db_bldgDtls_Hyd3_Id = @Hyd3_Id, db_bldgDtls_Hyd3_Loc = @Hyd3_Loc, db_bldgDtls_Hyd3_Dist = @Hyd3_Dist, " +
                        "db_bldgDtls_Hyd3_GPM = @Hyd3_GPM, db_bldgDtls_Hyd3_Latitude = @Hyd3_Latitude, db_bldgDtls_Hyd3_Longitude = @Hyd3_Longitude, " +
                        "db_bldgDtls_Hyd4_Id = @Hyd4_Id, db_bldgDtls_Hyd4_Loc = @Hyd4_Loc, db_bldgDtls_Hyd4_Dist = @Hyd4_Dist, db_bldgDtls_Hyd4_GPM = @Hyd4_GPM, " +
                        "db_bldgDtls_Hyd4_Latitude = @Hyd4_Latitude, db_bldgDtls_Hyd4_Longitude = @Hyd4_Longitude, db_bldgDtls_firedept_id = @firedept_id, " +
                        "db_bldgDtls_created_by = @created_by, db_bldgDtls_created_dt = @created_dt, db_bldgDtls_lastmod_by = @lastmod_by, db_bldgDtls_lastmod_dt = @lastmod_dt, " +
                        "db_bldgDtls_isactive = @isactive, db_bldgDtls_isuploaded = @isuploaded, db_bldgDtls_Status = @Status WHERE db_bldgDtls_bldg_Id = @bldg_Id";

                        GetParams = ParamDA.GetBldgDtlsParameters;
                        isguid = true;
                        break;
                        #endregion
                    }

                case Tables.BldgDataExtended:
                    {
                        #region "Tbl_Bldg_Dtls_Extended"
                        spGet = "SELECT db_bldginfo_bldg_Id, db_lastmod_dt FROM BldgDtlsExtended WHERE db_bldginfo_bldg_Id = @Id";
                        spIns = "INSERT INTO BldgDtlsExtended " +
                        "VALUES (@Id, @OwnerEmail, @KeyholderEmail, @Keyholder2Name, @Keyholder2Ph, @Keyholder2AltPh, @Keyholder2Email, @Keyholder3Name, @Keyholder3Ph, @Keyholder3AltPh, @Keyholder3Email, @AboveGrndTankQty, @AboveGrndTankContents, @BelowGrndTankQty, @BelowGrndTanksContents, @DeconShowersAvailable, @DeconShowersLocation, @DeconPoolAvailable, @DeconPoolLocation, @DeconFormalAvailable, @DeconFormalLocation, @isactive, @isuploaded, @status, @created_by, @created_dt, @lastmod_by, @lastmod_dt, @DeconAll, @Owner_Title, @Keyholder_Title, @Keyholder2Title, @Keyholder3Title, @firedept_id, @hazard_special_num, @hazard_reactivity_num, @hazard_health_num, @hazard_fire_num, @Addnl_hazard_material, @ftprnt_length, @ftprnt_width)";

                        spUpdate = "UPDATE BldgDtlsExtended " +
                        "SET db_bldginfo_bldg_Id = @Id, OwnerEmail = @OwnerEmail, KeyholderEmail = @KeyholderEmail, " +
                        "Keyholder2Name = @Keyholder2Name, Keyholder2Ph = @Keyholder2Ph, Keyholder2AltPh = @Keyholder2AltPh, Keyholder2Email = @Keyholder2Email, " +
                        "Keyholder3Name = @Keyholder3Name, Keyholder3Ph = @Keyholder3Ph, Keyholder3AltPh = @Keyholder3AltPh, Keyholder3Email = @Keyholder3Email, " +
                        "AboveGrndTankQty = @AboveGrndTankQty, AboveGrndTankContents = @AboveGrndTankContents, BelowGrndTankQty = @BelowGrndTankQty, " +
                        "BelowGrndTanksContents = @BelowGrndTanksContents, DeconShowersAvailable = @DeconShowersAvailable, DeconShowersLocation = @DeconShowersLocation, " +
                        "DeconPoolAvailable = @DeconPoolAvailable, DeconPoolLocation = @DeconPoolLocation, DeconFormalAvailable = @DeconFormalAvailable, DeconFormalLocation = @DeconFormalLocation, " +
                        "db_isactive = @isactive, db_isuploaded = @isuploaded, db_status = @status, db_created_by = @created_by, db_created_dt = @created_dt, " +
                        "db_lastmod_by = @lastmod_by, db_lastmod_dt = @lastmod_dt, DeconAll = @DeconAll, Owner_Title = @Owner_Title, Keyholder_Title = @Keyholder_Title, " +
                        "Keyholder2Title = @Keyholder2Title, Keyholder3Title = @Keyholder3Title, db_firedept_id = @firedept_id, db_hazard_special_num = @hazard_special_num, " +
                        "db_hazard_reactivity_num = @hazard_reactivity_num, db_hazard_health_num = @hazard_health_num, db_hazard_fire_num = @hazard_fire_num, " +
                        "Addnl_hazard_material = @Addnl_hazard_material, db_ftprnt_length = @ftprnt_length, db_ftprnt_width = @ftprnt_width " +
                        "WHERE db_bldginfo_bldg_Id = @Id";
                        GetParams = ParamDA.GetBldgDtlsExtParameters;
                        isguid = true;
                        break;
                        #endregion
                    }
                case Tables.BldgInfoExtended:
                    {
                        #region "Tbl_Bldg_Info_Extended"
                        spGet = "SELECT db_bldginfo_bldg_Id, db_lastmod_dt FROM BldgInfoExtended WHERE db_bldginfo_bldg_Id = @Id";
                        spIns = "INSERT INTO BldgInfoExtended " +
                        "VALUES (@Id, @CorpName, @CorpPhone, @SunOpen, @SunClose, @MonOpen, @MonClose, @TueOpen, @TueClose, " +
                        "@WedOpen, @WedClose, @ThuOpen, @ThuClose, @FriOpen, @FriClose, @SatOpen, @SatClose, @isactive, @isuploaded, @status, " +
                        "@created_by, @created_dt, @lastmod_by, @lastmod_dt, @SunOpenAll, @SunCloseAll, @MonOpenAll, @MonCloseAll, @TueOpenAll, " +
                        "@TueCloseAll, @WedOpenAll, @WedCloseAll, @ThuOpenAll, @ThuCloseAll, @FriOpenAll, @FriCloseAll, @SatOpenAll, @SatCloseAll, " +
                        "@firedept_id, @mailing_corp_name, @mailing_corp_phone, @mailing_name, @mailing_addr_no, @mailing_street_pfx, @mailing_street_name, " +
                        "@mailing_street_type, @mailing_addr2, @mailing_city, @mailing_state, @mailing_zip_code, @mailing_suit, @mailing_County, " +
                        "@mailing_Township, @bldginfo_isvacant, @bldginfo_preplan_type, @bldginfo_GPS, @bldginfo_color_code)";
                        spUpdate = "UPDATE BldgInfoExtended SET db_bldginfo_bldg_Id = @Id, CorpName = @CorpName, CorpPhone = @CorpPhone, " +
                        "SunOpen = @SunOpen, SunClose = @SunClose, MonOpen = @MonOpen, MonClose = @MonClose, TueOpen = @TueOpen, TueClose = @TueClose, " +
                        "WedOpen = @WedOpen, WedClose = @WedClose, ThuOpen = @ThuOpen, ThuClose = @ThuClose, FriOpen = @FriOpen, FriClose = @FriClose, " +
                        "SatOpen = @SatOpen, SatClose = @SatClose, db_isactive = @isactive, db_isuploaded = @isuploaded, db_status = @status, " +
                        "db_created_by = @created_by, db_created_dt = @created_dt, db_lastmod_by = @lastmod_by, db_lastmod_dt = @lastmod_dt, " +
                        "SunOpenAll = @SunOpenAll, SunCloseAll = @SunCloseAll, MonOpenAll = @MonOpenAll, MonCloseAll = @MonCloseAll, TueOpenAll = @TueOpenAll, " +
                        "TueCloseAll = @TueCloseAll, WedOpenAll = @WedOpenAll, WedCloseAll = @WedCloseAll, ThuOpenAll = @ThuOpenAll, ThuCloseAll = @ThuCloseAll, " +
                        "FriOpenAll = @FriOpenAll, FriCloseAll = @FriCloseAll, SatOpenAll = @SatOpenAll, SatCloseAll = @SatCloseAll, db_firedept_id = @firedept_id, " +
                        "db_mailing_corp_name = @mailing_corp_name, db_mailing_corp_phone = @mailing_corp_phone, db_mailing_name = @mailing_name, " +
                        "db_mailing_addr_no = @mailing_addr_no, db_mailing_street_pfx = @mailing_street_pfx, db_mailing_street_name = @mailing_street_name, " +
                        "db_mailing_street_type = @mailing_street_type, db_mailing_addr2 = @mailing_addr2, db_mailing_city = @mailing_city, db_mailing_state = @mailing_state, " +
                        "db_mailing_zip_code = @mailing_zip_code, db_mailing_suit = @mailing_suit, db_mailing_County = @mailing_County, " +
                        "db_mailing_Township = @mailing_Township, db_bldginfo_isvacant = @bldginfo_isvacant, db_bldginfo_preplan_type = @bldginfo_preplan_type, " +
                        "db_bldginfo_GPS = @bldginfo_GPS, db_bldginfo_color_code = @bldginfo_color_code WHERE db_bldginfo_bldg_Id = @Id";
                        GetParams = ParamDA.GetBldgInfoExtParameters;
                        isguid = true;
                        break;
                        #endregion
                    }
                case Tables.CommercialUser:
                    {
                        #region "Tbl_Commercial_User"
                        spGet = "SELECT db_user_id, db_lastmod_dt FROM CommercialUsers WHERE db_user_id = @Id";
                        // In this table the key is @user_id, the first value. @Id fills the third
                        // column, which the UPDATE names db_bldginfo_bldg_Id, so @Id carries a
                        // building reference here, not the row key.
                        spIns = "INSERT INTO CommercialUsers " +
                        "VALUES (@user_id, @firedept_id, @Id, @loginName, @email, @pwd, @firstname, @midname, @lastname, @title, @phone, @isactive, @isuploaded, @isvalidated, @status, " +
                        "@created_by, @created_dt, @lastmod_by, @lastmod_dt)";
                        spUpdate = "UPDATE CommercialUsers SET db_user_id = @user_id, db_firedept_id = @firedept_id, db_bldginfo_bldg_Id = @Id, db_loginName = @loginName, db_email = @email, " +
                        "db_pwd = @pwd, db_firstname = @firstname, db_midname = @midname, db_lastname = @lastname, db_title = @title, db_phone = @phone, db_isactive = @isactive, db_isuploaded = @isuploaded, " +
                        "db_isvalidated = @isvalidated, db_status = @status, db_created_by = @created_by, db_created_dt = @created_dt, " +
                        "db_lastmod_by = @lastmod_by, db_lastmod_dt = @lastmod_dt WHERE db_user_id = @user_id";
                        GetParams = ParamDA.GetCommercialUserParameters;
                        // The key here is an integer user id, so this case keeps the integer path
                        // in SynchronizeAccess even though the rows also hold a building
                        // reference.
                        isguid = false;
                        break;
                        #endregion
                    }
                case Tables.BldgTanks:
                    {
                        #region 
                        // The lookup and WHERE clauses use tank_ser_id as the key, while @Id fills
                        // the building column second in the VALUES list. The same split between
                        // serial key and building @Id appears in the plan, attachment and combobox
                        // cases.
                        spGet = "SELECT tank_ser_id, db_lastmod_dt FROM BldgTanks WHERE tank_ser_id = @Id";
                        spIns = "INSERT INTO BldgTanks " +
                        "VALUES (@tankSerId, @Id, @dbFiredeptId, @tankNo, @tankGalCapacity, @tankContent, @specialNotes, " +
                        "@dbIsactive, @dbIsuploaded, @dbStatus, @dbCreatedBy, @dbCreatedDt, @dbLastmodBy, @dbLastmodDt, @tank_type, @sort_order)";
                        spUpdate = "UPDATE BldgTanks SET tank_ser_id = @tankSerId, db_bldginfo_bldg_Id = @Id, db_firedept_id = @dbFiredeptId, tank_no = @tankNo, tank_gal_capacity = @tankGalCapacity, tank_content = @tankContent, " +
                        "special_notes = @specialNotes, db_isactive = @dbIsactive, db_isuploaded = @dbIsuploaded, db_status = @dbStatus, db_created_by = @dbCreatedBy, db_created_dt = @dbCreatedDt, " +
                        "db_lastmod_by = @dbLastmodBy, db_lastmod_dt = @dbLastmodDt, tank_type = @tank_type, sort_order = @sort_order WHERE tank_ser_id = @tankSerId";
                        GetParams = ParamDA.GetBldgTanksParameters;
                        isguid = true;
                        break;
                        #endregion
                    }
                case Tables.BldgLayout:
                    {
                        #region building layout
                        spGet = "SELECT db_bldginfo_bldg_Id, db_bldg_layout_lastmod_dt FROM Tbl_Bldg_Layout WHERE db_bldginfo_bldg_Id = @Id";
                        spIns = "INSERT INTO Tbl_Bldg_Layout " +
                        "VALUES (@bldg_Id, @sprink_conn, @annunciator, @facp, @roof, @knox_box, @floor, @wtr_main_off, @elect_off, " +
                        "@gas_off, @detect_presnt, @detect_type, @power_supp, @autoext_presnt, @autoext_type, @autoext_Loc, @extrm_hazard, " +
                        "@misc_note, @FirePump_Loc, @Exposures, @standpipe_loc, @firedept_id, @created_by, @created_dt, @lastmod_by, @lastmod_dt, @isactive, @isuploaded, @status)";

                        spUpdate = "UPDATE Tbl_Bldg_Layout SET db_bldginfo_bldg_Id = @bldg_Id, db_bldg_layout_sprink_conn = @sprink_conn, " +
                        "db_bldg_layout_annunciator = @annunciator, db_bldg_layout_facp = @facp, db_bldg_layout_roof = @roof, db_bldg_layout_knox_box = @knox_box, " +
                        "db_bldg_layout_floor = @floor, db_bldg_layout_wtr_main_off = @wtr_main_off, db_bldg_layout_elect_off = @elect_off, db_bldg_layout_gas_off = @gas_off, " +
                        "db_bldg_layout_detect_presnt = @detect_presnt, db_bldg_layout_detect_type = @detect_type, db_bldg_layout_power_supp = @power_supp, " +
                        "db_bldg_layout_autoext_presnt = @autoext_presnt, db_bldg_layout_autoext_type = @autoext_type, db_bldg_layout_autoext_Loc = @autoext_Loc, " +
                        "db_bldg_layout_extrm_hazard = @extrm_hazard, db_bldg_layout_misc_note = @misc_note, db_bldg_layout_FirePump_Loc = @FirePump_Loc, " +
                        "db_bldg_layout_Exposures = @Exposures, db_bldg_layout_standpipe_loc = @standpipe_loc, db_bldg_layout_firedept_id = @firedept_id, " +
                        "db_bldg_layout_created_by = @created_by, db_bldg_layout_created_dt = @created_dt, db_bldg_layout_lastmod_by = @lastmod_by, db_bldg_layout_lastmod_dt = @lastmod_dt, " +
                        "db_bldg_layout_isactive = @isactive, db_bldg_layout_isuploaded = @isuploaded, db_bldg_layout_status = @status WHERE db_bldginfo_bldg_Id = @bldg_Id";

                        GetParams = ParamDA.GetBldgLayoutParameters;
                        isguid = true;
                        break;
                        #endregion
                    }
                case Tables.BldgPlan:
                    {
                        #region building plan
                        spGet = "SELECT db_bldgplan_srno, db_bldgplan_lastmod_dt FROM Tbl_Bldg_Plan WHERE db_bldgplan_srno = @Id";
                        // The key placeholder is written @SrNo here and @srno in the UPDATE; both
                        // refer to the serial-number column used in the WHERE clause.
                        spIns = "INSERT INTO Tbl_Bldg_Plan " +
                        "VALUES (@SrNo, @Id, @plan, @sketch, @name, @sketchname, @FireDeptId, " +
                        "@created_by, @created_dt, @lastmod_by, @lastmod_dt, @isactive, @isuploaded, @status)";

                        spUpdate = "UPDATE Tbl_Bldg_Plan SET db_bldgplan_srno = @srno, db_bldginfo_bldg_Id = @Id, " +
                        "db_bldgplan_plan = @plan, db_bldgplan_sketch = @sketch, db_bldgplan_name = @name, " +
                        "db_bldgplan_sketchname = @sketchname, db_firedept_id = @firedeptid, db_bldgplan_created_by = @created_by, " +
                        "db_bldgplan_created_dt = @created_dt, db_bldgplan_lastmod_by = @lastmod_by, db_bldgplan_lastmod_dt = @lastmod_dt, " +
                        "db_bldgplan_isactive = @isactive, db_bldgplan_isuploaded = @isuploaded, db_bldgplan_status = @status WHERE db_bldgplan_srno = @srno";
                        GetParams = ParamDA.GetBldgPlanParameters;
                        isguid = true;
                        break;

                        #endregion
                    }
                case Tables.BldgPlanExtended:
                    {
                        #region "Tbl_Bldg_Plan_Extended"
                        spGet = "SELECT db_bldgplan_srno, db_bldgplan_lastmod_dt FROM BldgPlanExtended WHERE db_bldgplan_srno = @Id";
                        spIns = "INSERT INTO BldgPlanExtended " +
                        "VALUES (@SrNo, @Id, @view1, @view2, @show_order, @screen_id, @FireDeptId, " +
                        "@created_by, @created_dt, @lastmod_by, @lastmod_dt, @isactive, @isuploaded, @status)";

                        spUpdate = "UPDATE BldgPlanExtended SET db_bldgplan_srno = @srno, db_bldginfo_bldg_Id = @Id, " +
                        "db_bldgplan_view1_ind = @view1, db_bldgplan_view2_ind = @view2, db_bldgplan_show_order = @show_order, " +
                        "db_bldgplan_screen_id = @screen_id, db_firedept_id = @firedeptid, db_bldgplan_created_by = @created_by, " +
                        "db_bldgplan_created_dt = @created_dt, db_bldgplan_lastmod_by = @lastmod_by, db_bldgplan_lastmod_dt = @lastmod_dt, " +
                        "db_bldgplan_isactive = @isactive, db_bldgplan_isuploaded = @isuploaded, db_bldgplan_status = @status WHERE db_bldgplan_srno = @srno";
                        GetParams = ParamDA.GetBldgPlanExtendedParameters;
                        isguid = true;
                        break;

                        #endregion
                    }
                case Tables.BldgAttach:
                    {
                        #region building attachments
                        spGet = "SELECT db_bldginfo_sr_no, db_bldgAttach_lastmod_dt FROM Tbl_Bldg_Attachments WHERE db_bldginfo_sr_no = @Id";
                        spIns = "INSERT INTO Tbl_Bldg_Attachments " +
                        "VALUES (@sr_no, @Id, @title, @type, @size, @data, @FireDeptId, @created_by, @created_dt, @lastmod_by, @lastmod_dt, @isactive, @isuploaded, @status)";

                        spUpdate = "UPDATE Tbl_Bldg_Attachments SET db_bldginfo_sr_no = @sr_no, db_bldginfo_bldg_Id = @Id, db_bldgAttach_doc_title = @title, " +
                        "db_bldgAttach_doc_type = @type, db_bldgAttach_doc_size = @size, db_bldgAttach_data = @data, db_firedept_id = @FireDeptId, " +
                        "db_bldgAttach_created_by = @created_by, db_bldgAttach_created_dt = @created_dt, db_bldgAttach_lastmod_by = @lastmod_by, " +
                        "db_bldgAttach_lastmod_dt = @lastmod_dt, db_bldgAttach_isactive = @isactive, db_bldgAttach_isuploaded = @isuploaded, db_bldgAttach_status = @status " +
                        "WHERE db_bldginfo_sr_no = @sr_no";
                        GetParams = ParamDA.GetBldgAttachmentsParameters;
                        isguid = true;
                        break;

                        #endregion
                    }
                case Tables.BldgAttachExtended:
                    {
                        #region "Tbl_Bldg_Attach_Extended
                        spGet = "SELECT db_bldginfo_sr_no, db_bldgAttach_lastmod_dt FROM BldgAttachmentsExtended WHERE db_bldginfo_sr_no = @Id";
                        spIns = "INSERT INTO BldgAttachmentsExtended " +
                        "VALUES (@sr_no, @Id, @view1, @view2, @show_order, @screen_id, @FireDeptId, @created_by, @created_dt, @lastmod_by, @lastmod_dt, @isactive, @isuploaded, @status, @floor_no)";

                        spUpdate = "UPDATE BldgAttachmentsExtended SET db_bldginfo_sr_no = @sr_no, db_bldginfo_bldg_Id = @Id, db_bldgAttach_view1_ind = @view1, " +
                        "db_bldgAttach_view2_ind = @view2, db_bldgAttach_show_order = @show_order, db_bldgAttach_screen_id = @screen_id, " +
                        "db_firedept_id = @FireDeptId, db_bldgAttach_created_by = @created_by, db_bldgAttach_created_dt = @created_dt, " +
                        "db_bldgAttach_lastmod_by = @lastmod_by, db_bldgAttach_lastmod_dt = @lastmod_dt, db_bldgAttach_isactive = @isactive, " +
                        "db_bldgAttach_isuploaded = @isuploaded, db_bldgAttach_status = @status, db_bldgAttach_floor_no = @floor_no WHERE db_bldginfo_sr_no = @sr_no";
                        GetParams = ParamDA.GetBldgAttachmentsExtendedParameters;
                        isguid = true;
                        break;

                        #endregion
                    }
                case Tables.FiredeptAttach:
                    {
                        #region fire dept attachments
                        spGet = "SELECT db_fdAttach_sr_no, db_fdAttach_lastmod_dt FROM Tbl_FireDept_Attachments WHERE db_fdAttach_sr_no = @Id";
                        spIns = "INSERT INTO Tbl_FireDept_Attachments " +
                        "VALUES (@sr_no, @Id, @title, @type, @size, @data, @view1_ind, @view2_ind, @show_order, @screen_id, @FireDeptId, @created_by, @created_dt, @lastmod_by, @lastmod_dt, @isactive, @isuploaded, @status)";

                        spUpdate = "UPDATE Tbl_FireDept_Attachments SET db_fdAttach_sr_no = @sr_no, db_bldginfo_bldg_Id = @Id, " +
                        "db_fdAttach_doc_title = @title, db_fdAttach_doc_type = @type, db_fdAttach_doc_size = @size, db_fdAttach_data = @data, " +
                        "db_fdAttach_view1_ind = @view1_ind, db_fdAttach_view2_ind = @view2_ind, db_fdAttach_show_order = @show_order, " +
                        "db_fdAttach_screen_id = @screen_id, db_firedept_id = @FireDeptId, db_fdAttach_created_by = @created_by, " +
                        "db_fdAttach_created_dt = @created_dt, db_fdAttach_lastmod_by = @lastmod_by, db_fdAttach_lastmod_dt = @lastmod_dt, " +
                        "db_fdAttach_isactive = @isactive, db_fdAttach_isuploaded = @isuploaded, db_fdAttach_status = @status WHERE db_fdAttach_sr_no = @sr_no";
                        GetParams = ParamDA.GetFireDeptAttachmentsParameters;
                        isguid = true;
                        break;

                        #endregion
                    }
                case Tables.FireDept:
                    {

                        #region firedepartment
                        spGet = "SELECT db_firedept_id, db_firedept_lastmod_dt FROM Tbl_FireDept_Master WHERE db_firedept_id = @Id";
                        spIns = "INSERT INTO tbl_firedept_master " +
                        "VALUES (@id, @name, @addr, @addr2, @city, @state, @zipcode, @phone1, " +
                        "@ext1, @phone2, @ext2, @fax, @created_dt, @admin_id, @lastmod_by, @lastmod_dt, @isactive, @isuploaded, @status)";
                        spUpdate = "UPDATE tbl_firedept_master SET db_firedept_id = @id, db_firedept_name = @name, " +
                        "db_firedept_addr = @addr, db_firedept_addr2 = @addr2, db_firedept_city = @city, " +
                        "db_firedept_state = @state, db_firedept_zipcode = @zipcode, db_firedept_phone1 = @phone1, " +
                        "db_firedept_ext1 = @ext1, db_firedept_phone2 = @phone2, db_firedept_ext2 = @ext2, db_firedept_fax = @fax, " +
                        "db_firedept_created_dt = @created_dt, db_firedept_admin_id = @admin_id, db_firedept_lastmod_by = @lastmod_by, " +
                        "db_firedept_lastmod_dt = @lastmod_dt, db_firedept_isactive = @isactive, db_firedept_isuploaded = @isuploaded, db_firedept_status = @status " +
                        "WHERE db_firedept_id= @Id";
                        GetParams = ParamDA.GetFireDepartmentParameters;
                        break;

                        #endregion
                    }
                case Tables.FireStation:
                    {
                        #region firestation
                        spGet = "SELECT db_firestat_id, db_firestat_lastmod_dt FROM Tbl_FireStation_Master WHERE db_firestat_id = @Id";
                        spIns = "INSERT INTO Tbl_FireStation_Master " +
                        "VALUES (@id, @firedept_id, @code, @name, @addr, @addr2, @city, @fire_city, @state, @zipcode, @phone, " +
                        "@ext, @fax, @seq_no, @created_by, @created_dt, @lastmod_by, @lastmod_dt, @isactive, @isuploaded, @status)";
                        spUpdate = "UPDATE Tbl_FireStation_Master " +
                        "SET db_firestat_id = @id, db_firedept_id = @firedept_id, db_firestat_code = @code, db_firestat_name = @name, " +
                        "db_firestat_addr = @addr, db_firestat_addr2 = @addr2, db_firestat_city = @city, db_firestat_fire_city = @fire_city, " +
                        "db_firestat_state = @state, db_firestat_zipcode = @zipcode, db_firestat_phone = @phone, db_firestat_ext = @ext, " +
                        "db_firestat_fax = @fax, db_seq_no = @seq_no, db_firestat_created_by = @created_by, db_firestat_created_dt = @created_dt, " +
                        "db_firestat_lastmod_by = @lastmod_by, db_firestat_lastmod_dt = @lastmod_dt, db_firestat_isactive = @isactive, " +
                        "db_firestat_isuploaded = @isuploaded, db_firestat_status = @status WHERE db_firestat_id = @Id";
                        GetParams = ParamDA.GetFireStationParameters;
                        break;

                        #endregion
                    }
                case Tables.FireFighter:
                    {
                        #region firefighter
                        spGet = "SELECT db_firefighter_id, db_firefighter_lastmod_dt FROM Tbl_FireFighter_Master WHERE db_firefighter_id = @Id";

                        spIns = "INSERT INTO Tbl_FireFighter_Master " +
                        "VALUES (@id, @firestat_id, @firedept_id, @fname, @lname, " +
                        "@seq_No, @created_by, @created_dt, @lastmod_by, @lastmod_dt, @isactive, @isuploaded, @status)";
                        spUpdate = "UPDATE Tbl_FireFighter_Master " +
                        "SET db_firefighter_id = @id, db_firestat_id = @firestat_id, db_firedept_id = @firedept_id, " +
                        "db_firefighter_fname = @fname, db_firefighter_lname = @lname, db_seq_no = @seq_no, " +
                        "db_firefighter_created_by = @created_by, db_firefighter_created_dt = @created_dt, db_firefighter_lastmod_by = @lastmod_by, " +
                        "db_firefighter_lastmod_dt = @lastmod_dt, db_firefighter_isactive = @isactive, db_firefighter_isuploaded = @isuploaded, db_firefighter_status = @status " +
                        "WHERE db_firefighter_id = @Id";
                        GetParams = ParamDA.GetFireFighterParameters;
                        break;

                        #endregion
                    }
                case Tables.ComboboxItem:
                    {
                        #region comboBox Items
                        spGet = "SELECT db_sr_no, db_lastmod_on FROM Tbl_ComboBox_Items WHERE db_sr_no = @Id";
                        // Here @Id fills db_combobox_Id, the second column, and the row key is
                        // @sr_no, which is the column spGet filters on.
                        spIns = "INSERT INTO Tbl_ComboBox_Items " +
                        "VALUES (@sr_no, @Id, @item_name, @seq_no, @firedeptId, @lastmod_by, @created_by, @created_dt, @lastmod_on, @isactive, @isuploaded, @status)";
                        spUpdate = "UPDATE Tbl_ComboBox_Items " +
                        "SET db_sr_no = @sr_no, db_combobox_Id = @Id, db_item_name = @item_name, db_seq_no = @seq_no, db_firedeptId = @firedeptId, " +
                        "db_lastmod_by = @lastmod_by, db_created_by = @Created_by, db_created_dt = @created_dt, db_lastmod_on = @lastmod_on, " +
                            "db_isactive = @isactive, db_isuploaded = @isuploaded, db_status = @status " +
                            "WHERE db_sr_no = @sr_no";
                        GetParams = ParamDA.GetComboboxItemsParameters;
                        break;
                        #endregion
                    }
                case Tables.PreplanPDF:
                    {
                        #region
                        spGet = "SELECT db_preplanpdf_srno, db_preplanpdf_lastmod_dt FROM Tbl_PrePlan_PDF WHERE db_preplanpdf_srno = @Id";

                        // The server rows for this table carry the building id at ordinal 1 and
                        // the fire department id at ordinal 7, the same positions as in this
                        // VALUES list; RemoveOldRow reads those two ordinals directly.
                        spIns = "INSERT INTO Tbl_PrePlan_PDF " +
                        "VALUES (@db_preplanpdf_srno, @db_preplanpdf_bldg_Id, @db_preplanpdf_title, @db_preplanpdf_type, @db_preplanpdf_size, @db_preplanpdf_pdf, @db_preplanpdf_version, @db_firedept_id, " +
                        "@db_preplanpdf_created_by, @db_preplanpdf_created_dt, @db_preplanpdf_lastmod_dt, @db_preplanpdf_isactive, @db_preplanpdf_isuploaded, @db_preplanpdf_status)";

                        spUpdate = "UPDATE Tbl_PrePlan_PDF " +
                        "SET db_preplanpdf_srno = @db_preplanpdf_srno, db_preplanpdf_bldg_Id = @db_preplanpdf_bldg_Id, db_preplanpdf_title = @db_preplanpdf_title, db_preplanpdf_type = @db_preplanpdf_type, " +
                        "db_preplanpdf_size = @db_preplanpdf_size, db_preplanpdf_pdf = @db_preplanpdf_pdf, db_preplanpdf_version = @db_preplanpdf_version, " +
                        "db_firedept_id = @db_firedept_id, db_preplanpdf_created_by = @db_preplanpdf_created_by, db_preplanpdf_created_dt = @db_preplanpdf_created_dt, " +
                        "db_preplanpdf_lastmod_dt = @db_preplanpdf_lastmod_dt, db_preplanpdf_isactive = @db_preplanpdf_isactive, " +
                        "db_preplanpdf_isuploaded = @db_preplanpdf_isuploaded, db_preplanpdf_status = @db_preplanpdf_status WHERE db_preplanpdf_srno = @db_preplanpdf_srno";
                        GetParams = ParamDA.GetPrePlanPDFParameters;
                        isguid = true;
                        break;
                        #endregion
                    }
                case Tables.Categories:
                    {
                        #region
                        spGet = "SELECT db_Category_Id, db_Category_LastModified_On FROM Tbl_categories WHERE db_Category_Id = @Id";

                        spIns = "INSERT INTO tbl_Categories " +
                        "VALUES (@Id, @Name, @SeqNo, @FireDept_id, " +
                        "@Created_by, @Created_On, @LastModified_By, @LastModified_On, @IsActive, @UploadStatus, @Status)";

                        spUpdate = "UPDATE tbl_Categories SET db_Category_Id = @Id, db_Category_Name = @Name, db_Category_SeqNo = @SeqNo, " +
                        "db_Category_FireDept_id = @FireDept_id, db_Category_Created_by = @Created_by, db_Category_Created_On = @Created_On, " +
                        "db_Category_LastModified_By = @LastModified_By, db_Category_LastModified_On = @LastModified_On, db_Category_IsActive = @IsActive, " +
                        "db_Category_UploadStatus = @UploadStatus, db_Category_Status = @Status WHERE db_Category_Id = @Id";
                        GetParams = ParamDA.GetCategoriesParameters;
                        break;
                        #endregion
                    }
                case Tables.UserCategoriesAssn:
                    {
                        #region
                        spGet = "SELECT db_UserCat_id, db_UserCat_LastModified_On FROM Tbl_user_category_assn WHERE db_UserCat_id = @Id";

                        spIns = "INSERT INTO Tbl_User_Category_Assn " +
                        "VALUES (@id, @Category_id, @User_id, @FireDept_id, " +
                        "@Created_by, @Created_On, @LastModified_By, @LastModified_On, @IsActive, @UploadStatus, @Status)";

                        spUpdate = "UPDATE Tbl_User_Category_Assn SET db_UserCat_id = @id, db_UserCat_Category_id = @Category_id, db_UserCat_User_id = @User_id, " +
                        "db_UserCat_FireDept_id = @FireDept_id, db_UserCat_Created_by = @Created_by, db_UserCat_Created_On = @Created_On, " +
                        "db_UserCat_LastModified_By = @LastModified_By, db_UserCat_LastModified_On = @LastModified_On, db_UserCat_IsActive = @IsActive, " +
                        "db_UserCat_UploadStatus = @UploadStatus, db_UserCat_Status = @Status WHERE db_UserCat_id = @id";
                        GetParams = ParamDA.GetUserCategoriesAssnParameters;
                        break;
                        #endregion
                    }
                case Tables.Messages:
                    {
                        #region
                        spGet = "SELECT db_Message_id, db_Message_LastModified_On FROM Tbl_messages WHERE db_Message_id = @Id";

                        // This table has no created or last-modified-by columns, only a
                        // last-modified date. UpdateMessageStatus writes its upload flag, number
                        // and date directly instead of going through UpdateStatus.
                        spIns = "INSERT INTO Tbl_messages " +
                        "VALUES (@id, @Category, @Number, @Message, @Active, @Activated_by, @Activated_On, @DeActivated_by, @DeActivated_On, @FireDept_id, @LastModified_On, @UploadStatus, @Status)";

                        spUpdate = "UPDATE Tbl_messages SET db_Message_id = @id, db_Message_Category = @Category, db_Message_Number = @Number, db_Message = @Message, " +
                        "db_Message_Active = @Active, db_Message_Activated_by = @Activated_by, db_Message_Activated_On = @Activated_On, " +
                        "db_Message_DeActivated_by = @DeActivated_by, db_Message_DeActivated_On = @DeActivated_On, db_Message_FireDept_id = @FireDept_id, " +
                        "db_Message_LastModified_On = @LastModified_On, db_Message_UploadStatus = @UploadStatus, db_Message_Status = @Status " +
                        "WHERE db_Message_id = @id";
                        GetParams = ParamDA.GetMessageParameters;
                        isguid = true;
                        break;
                        #endregion
                    }
                case Tables.Question:
                    {
                        #region Question
                        spGet = "SELECT db_question_id, db_lastmod_dt FROM Tbl_Questions WHERE db_question_id = @Id";

                        spIns = "INSERT INTO Tbl_Questions " +
                        "VALUES (@id, @firedept_id, @db_question, @db_sequence, " +
                        "@created_by, @created_dt, @lastmod_by, @lastmod_dt, @isactive, @isuploaded, @Status)";

                        spUpdate = "UPDATE tbl_questions SET db_question_id = @Id, db_firedept_id = @firedept_id, db_question = @db_question, " +
                        "db_sequence = @db_sequence, db_created_by = @created_by, db_created_dt = @created_dt, " +
                        "db_lastmod_by = @lastmod_by, db_lastmod_dt = @lastmod_dt, db_isactive = @isactive, " +
                        "db_isuploaded = @isuploaded, db_status = @Status " +
                        "WHERE db_question_id = @Id";
                        GetParams = ParamDA.GetQuestionParameters;
                        break;
                        #endregion
                    }
                case Tables.ResOwner:
                    {
                        #region resOwner
                        spGet = "SELECT db_owner_id, db_lastmod_dt FROM Tbl_Res_Owners WHERE db_owner_id = @Id";

                        spIns = "INSERT INTO Tbl_Res_Owners " +
                        "VALUES (@id, @firedept_id, @db_email, @db_pwd, @db_firstname, @db_midname, @db_lastname, " +
                        "@db_suffix, @db_prefix, @db_dob, @db_phydesc, @db_address1, @db_address2, @db_address3, " +
                        "@db_city, @db_state, @db_zip, @db_phone, @db_resize, @db_resdesc, @db_usageinfo, " +
                        "@db_stabove_grade, @db_stbelow_grade, @db_occup_count, @db_occup_names, " +
                        "@db_occup_desc, @db_occup_ages, @db_created_by, @db_created_dt, @db_lastmod_by, " +
                        "@db_lastmod_dt, @db_isactive, @db_isuploaded, @db_Status)";

                        spUpdate = "UPDATE Tbl_Res_Owners SET db_owner_id = @Id, db_firedept_id = @firedept_id, db_email = @db_email, " +
                        "db_pwd = @db_pwd, db_firstname = @db_firstname, db_midname = @db_midname, db_lastname = @db_lastname, " +
                        "db_suffix = @db_suffix, db_prefix = @db_prefix, db_dob = @db_dob, db_phydesc = @db_phydesc, " +
                        "db_address1 = @db_address1, db_address2 = @db_address2, db_address3 = @db_address3, " +
                        "db_city = @db_city, db_state = @db_state, db_zip = @db_zip, db_phone = @db_phone, " +
                        "db_ressize = @db_resize, db_resdesc = @db_resdesc, db_usageinfo = @db_usageinfo, " +
                        "db_stabove_grade = @db_stabove_grade, db_stbelow_grade = @db_stbelow_grade, db_occup_count = @db_occup_count, " +
                        "db_occup_names = @db_occup_names, db_occup_desc = @db_occup_desc, db_occup_ages = @db_occup_ages, " +
                        "db_created_by = @db_created_by, db_created_dt = @db_created_dt, db_lastmod_by = @db_lastmod_by, " +
                        "db_lastmod_dt = @db_lastmod_dt, db_isactive = @db_isactive, db_isuploaded = @db_isuploaded, db_status = @db_status " +
                        "WHERE db_owner_id = @Id";
                        GetParams = ParamDA.GetResOwnerParameters;
                        break;
                        #endregion
                    }
                case Tables.PreplanDetails:
                    {
                        #region PreplanDetails
                        spGet = "SELECT db_respreplandtl_id, db_lastmod_dt FROM Tbl_ResPrePlan_Details WHERE db_respreplandtl_id = @Id";

                        spIns = "INSERT INTO Tbl_ResPrePlan_Details " +
                        "VALUES (@Id, @db_owner_id, @db_question_id, @db_yesno, @db_comment, @db_firedept_id, " +
                        "@db_created_by, @db_created_dt, @db_lastmod_by, @db_lastmod_dt, @db_isactive, @db_isuploaded, @db_Status)";

                        spUpdate = "UPDATE Tbl_ResPrePlan_Details " +
                        "SET db_respreplandtl_id = @id, db_owner_id = @db_owner_id, db_question_id = @db_question_id, " +
                        "db_yesno = @db_yesno, db_comment = @db_comment, db_firedept_id = @db_firedept_id, db_created_by = @db_created_by, " +
                        "db_created_dt = @db_created_dt, db_lastmod_by = @db_lastmod_by, db_lastmod_dt = @db_lastmod_dt, " +
                        "db_isactive = @db_isactive, db_isuploaded = @db_isuploaded, db_status = @db_Status " +
                        "WHERE db_respreplandtl_id = @Id";
                        GetParams = ParamDA.GetPrePlanDetailsParameters;
                        break;
                        #endregion
                    }
                case Tables.PreplanHeader:
                    {
                        #region Tbl_ResPrePlan_Header
                        spGet = "SELECT db_respreplan_id, db_lastmod_dt FROM Tbl_ResPrePlan_Header WHERE db_respreplan_id = @Id";

                        spIns = "INSERT INTO Tbl_ResPrePlan_Header " +
                        "VALUES (@id, @db_owner_id, @db_preplan_staus, @db_remarks, @db_owner_comments, @db_firedept_id, @db_submission_dt, " +
                        "@db_created_by, @db_created_dt, @db_lastmod_by, @db_lastmod_dt, @db_isactive, @db_isuploaded, @db_status)";

                        spUpdate = "UPDATE Tbl_ResPrePlan_Header " +
                        "SET db_respreplan_id = @Id, db_owner_id = @db_owner_id, db_preplan_staus = @db_preplan_staus, db_remarks = @db_remarks, " +
                        "db_owner_comments = @db_owner_comments, db_firedept_id = @db_firedept_id, db_submission_dt = @db_submission_dt, " +
                        "db_created_by = @db_created_by, db_created_dt = @db_created_dt, db_lastmod_by = @db_lastmod_by, db_lastmod_dt = @db_lastmod_dt, " +
                        "db_isactive = @db_isactive, db_isuploaded = @db_isuploaded, db_status = @db_status " +
                        "WHERE db_respreplan_id = @Id";
                        GetParams = ParamDA.GetPrePlanHeaderParameters;
                        isguid = true;
                        break;
                        #endregion
                    }
            }
        }

        /// <summary>
        /// To get the Last Sync Date based on the Fire Dept Id.
        /// </summary>
        /// <param name="FireDept"> Fire Department Id. </param>
        /// <returns> DateTime. </returns>
        public DateTime GetLastSyncDate(int FireDept)
        {
            // Returns the latest sync date recorded for a fire department across all of its
            // Tbl_LastSyncDate rows, or the fixed 1900 default when the department has none.
            IDbConnection con = null;

            SqlCeParameter paramFireDeptId = new SqlCeParameter("@firedeptid", FireDept);

            // Fixed default returned when no date is found; the same floor value is written by
            // InsertLastSyncDatesforNewDept and used in SynchronizeAccess for missing dates, so
            // callers see one consistent "never synced" value.
            DateTime dt = DateTime.Parse("1/1/1900");
            try
            {
                con = DBHelper.getConnection();
                // MAX over an empty set yields a single NULL, which comes back as DBNull rather
                // than null; the check below covers both so the default survives.
                string sql = "SELECT Max(db_last_sync_date) AS Expr1 FROM Tbl_LastSyncDate WHERE (((db_firedept_id) = @firedeptid)) ";
                object lastSync = DBHelper.ExecuteScalar(con, sql, paramFireDeptId);
                if (lastSync != null && lastSync != DBNull.Value)
                    dt = Convert.ToDateTime(lastSync);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(con);
            }
            return dt;
        }

        /// <summary>
        /// To get the Last Sync Date based on the Table and Fire Dept Id.
        /// </summary>
        /// <param name="FireDept"> Fire Department Id. </param>
        /// <param name="Table"> Table. </param>
        /// <returns> DateTime. </returns>
        public DateTime GetLastSyncDate(int FireDept, Tables Table)
        {
            // Reads the sync date of one table for one fire department. No row for the pair, or a
            // NULL date, returns the fixed 1900 default.
            IDbConnection con = null;

            // The enum value is used as db_tableId, so these rows line up with the ids written by
            // InsertLastSyncDatesforNewDept, which numbers its name list from 1.
            SqlCeParameter paramID = new SqlCeParameter("@id", (int)Table);
            SqlCeParameter paramFireDeptId = new SqlCeParameter("@FireDept", FireDept);

            DateTime dt = DateTime.Parse("1/1/1900");
            try
            {
                con = DBHelper.getConnection();
                string sql = "SELECT db_last_sync_date FROM Tbl_LastSyncDate WHERE db_tableId = @Id And db_firedept_id = @FireDept ";
                object lastSync = DBHelper.ExecuteScalar(con, sql, paramID, paramFireDeptId);
                if (lastSync != null && lastSync != DBNull.Value)
                    dt = Convert.ToDateTime(lastSync);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(con);
            }
            return dt;
        }

        /// <summary>
        /// To set the Last Sync Date based on the Table and Fire Dept Id.
        /// </summary>
        /// <param name="FireDept"> Fire Department Id. </param>
        /// <param name="Table"> Table. </param>
        /// <param name="dt"> Last Sync Date. </param>
        public void SetLastSyncDate(int FireDept, Tables Table, DateTime dt)
        {
            // Stores the sync date of one table for one department. The call runs only an UPDATE,
            // so the row must already exist.
            IDbConnection con = null;

            SqlCeParameter[] param = new SqlCeParameter[3]{new SqlCeParameter("@Date", dt)
                                                            ,new SqlCeParameter("@id", (int)Table)
                                                            ,new SqlCeParameter("@fireDeptId", FireDept)};

            try
            {
                con = DBHelper.getConnection();
                // No row is inserted when the pair is missing; the statement then changes nothing
                // and throws nothing. InsertLastSyncDatesforNewDept creates the rows that this
                // update expects.
                string sql = "UPDATE tbl_lastsyncdate SET db_last_sync_date = @Date WHERE db_tableId = @id And db_firedept_id = @fireDeptId";
                object rowsupdated = DBHelper.ExecuteNonQuery(con, sql, param);
            }
            catch (Exception ex)
            {
                logger.Error("Exception during insertion of Last Sync Date.", ex);
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(con);
            }
        }

        /// <summary>
        /// To update the Access Database with the upload status for the transfered data. 
        /// </summary>
        /// <param name="Table"> Table. </param>
        /// <param name="Id"> Id. </param>
        /// <param name="ServerDate"> Server Date. </param>
        public void UpdateStatus(Tables Table, string Id, string ServerDate)
        {
            // Marks one local row as uploaded after it has been sent, setting its upload column to
            // 'Y' and its last-modified column to the date the server returned. Table, column and
            // key names come from TableHelp, and only the two values are bound as parameters.
            IDbConnection con = null;

            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            // For a table whose TableHelp names were T, U, M and K this builds "update T set U='Y'
            // , M=@ServerDate where K=@RowId", so only the one matching row changes.
            sql.Append("update ").Append(TableHelp.GetTableName(Table)).Append(" set ")
                .Append(TableHelp.GetUploadedColName(Table)).Append("='Y' , ")
                .Append(TableHelp.GetLastModOnColName(Table)).Append("=@ServerDate")
                .Append(" where ").Append(TableHelp.GetRowIdColName(Table)).Append("=@RowId");

            string rowId;
            // For the listed Guid-keyed tables the id is wrapped in braces, so Id "X" is bound as
            // "{X}"; every other table binds the plain string, and a null Id becomes an empty
            // string, which matches no row.
            switch (Table)
            {
                case Tables.BldgInfo:
                case Tables.BldgData:
                case Tables.BldgLayout:
                case Tables.BldgDataExtended:
                case Tables.BldgInfoExtended:
                case Tables.BldgTanks:
                case Tables.BldgPlan:
                case Tables.Messages:
                case Tables.BldgAttach:
                case Tables.PreplanPDF:
                case Tables.BldgAttachExtended:
                case Tables.BldgPlanExtended:
                case Tables.FiredeptAttach:
                    rowId = "{" + Id + "}"; break;
                default:
                    rowId = Id ?? ""; break;
            }

            // A null ServerDate is bound as an empty string rather than DBNull, so the parameter
            // always has a value.
            SqlCeParameter[] param = new SqlCeParameter[] { new SqlCeParameter("@ServerDate", ServerDate ?? ""),
                                                            new SqlCeParameter("@RowId", rowId) };

            string query = sql.ToString();

            // No catch here, so database errors reach the caller unlogged; the finally still
            // closes the connection.
            try
            {
                con = DBHelper.getConnection();
                DBHelper.ExecuteNonQuery(con, query, param);
            }
            finally
            {
                DBHelper.CloseConnection(con);

                if (sql != null)
                {
                    if (sql.Length > 0)
                        sql.Remove(0, sql.Length);
                    sql = null;
                }

                query = null;
            }
        }

        /// <summary>
        /// To update the Access Database Messages transfer with the upload status for the transfered data. 
        /// </summary>
        /// <param name="Table"> Table. </param>
        /// <param name="Id"> Id. </param>
        /// <param name="Number"> Number. </param>
        /// <param name="ServerDate"> Server Date. </param>
        public void UpdateMessageStatus(Tables Table, string Id, int Number, string ServerDate)
        {
            // Same role as UpdateStatus but only for the messages table, and it also stores the
            // message number assigned during upload.
            IDbConnection con = null;

            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            // The number is appended as integer text, so Number 42 gives "db_Message_Number=42".
            // The date and id stay bound as parameters.
            sql.Append("update tbl_messages set db_Message_UploadStatus='Y',db_Message_Number=").Append(Number)
                .Append(",db_Message_LastModified_On=@ServerDate")
                .Append(" where db_Message_id=@MessageId");

            SqlCeParameter[] param = new SqlCeParameter[] { new SqlCeParameter("@ServerDate", ServerDate ?? ""),
                                                            new SqlCeParameter("@MessageId", "{" + Id + "}") };

            string query = sql.ToString();

            try
            {
                con = DBHelper.getConnection();
                DBHelper.ExecuteNonQuery(con, query, param);
            }
            finally
            {
                DBHelper.CloseConnection(con);

                if (sql != null)
                {
                    if (sql.Length > 0)
                        sql.Remove(0, sql.Length);
                    sql = null;
                }

                query = null;
            }
        }

        /// <summary>
        /// To synchronize Access Database table with the data from SQL Authentication database. 
        /// </summary>
        /// <param name="dtSql"> SQL Data. </param>
        public void SynchronizeAccess(DataTable dtSql)
        {
            //Use same connection for all queries in this function
            IDbConnection con = null;

            // Both pauses default to 0 milliseconds. If reading the settings throws, the value not
            // yet read stays 0, the problem is only logged at Info level, and the loop runs
            // without pausing.
            int timeoutSelect = 0;
            int timeoutInsert = 0;
            try
            {
                // The two settings are used as Thread.Sleep delays in milliseconds before each
                // lookup and before each write, not as connection timeouts.
                timeoutSelect = Convert.ToInt32(ConfigurationManager.GetAppSettingsValue<String>("ConnectionTimeout1", null));
                timeoutInsert = Convert.ToInt32(ConfigurationManager.GetAppSettingsValue<String>("ConnectionTimeout2", null));
            }
            catch (Exception)
            {
                logger.Info("Problems reading connection timouts.");
            }

            try
            {
                // A null or empty table returns at once without opening a connection; the finally
                // block is then called with a null connection.
                if (dtSql != null && dtSql.Rows.Count > 0)
                {
                    SqlCeParameter parameter = null;
                    DataRow drSql = null;
                    DataRow drAccess = null;   //  selected row from access table

                    // One connection serves every lookup and every write for all rows, and the
                    // two-argument UpdateAccessRow is used so it is not reopened per row.
                    con = DBHelper.getConnection();

                    // The key type decides the branch: Guid-keyed tables cast and read the key as
                    // Guid, the rest as Int32. The two loops are otherwise the same.
                    if (isguid)
                    {
                        for (int i = 0; i < dtSql.Rows.Count; ++i)
                        {
                            System.Threading.Thread.Sleep(timeoutSelect);
                            drSql = dtSql.Rows[i];
                            // Column 0 of each server row must be the key; a value of another type
                            // makes this cast throw InvalidCastException and stops the whole run.
                            Guid rowId = (Guid)drSql[0];
                            parameter = new SqlCeParameter("@id", rowId);
                            try
                            {
                                IDataReader rdr = DBHelper.ExecuteReader(con, spGet, parameter);
                                drAccess = null;

                                // At most one row is read. No row means the record does not exist
                                // locally, so drAccess stays null and the row is inserted below.
                                if (rdr.Read())
                                {
                                    // A detached row of the server table is used only as a holder
                                    // for the local key and date, so the local date sits at the
                                    // same LastModOnIndex as the server date. It is never added to
                                    // dtSql.
                                    drAccess = dtSql.NewRow();
                                    drAccess[0] = rdr.GetGuid(0);
                                    drAccess[LastModOnIndex] = (rdr.IsDBNull(1)) ? DateTime.Parse("1/1/1900") : rdr.GetDateTime(1);
                                }

                                // The reader is closed before the write because the same
                                // connection is reused for the insert or update that follows.
                                rdr.Close();
                            }
                            catch (Exception e)
                            {
                                throw e;
                            }

                            System.Threading.Thread.Sleep(timeoutInsert);
                            // Missing locally leads to an insert: UpdateAccessRow picks spIns when
                            // the action equals DataActionCode.NEWY.
                            if (drAccess == null)
                            {
                                try
                                {
                                    UpdateAccessRow(con, (int)DataActionCode.NEWY, drSql);
                                }
                                catch (Exception e)
                                {
                                    throw e;
                                }
                            }
                            else
                            {
                                // A NULL date on either side counts as the fixed 1900 floor. So a
                                // server row with a real date always wins over a local NULL, and
                                // two NULLs compare equal and are skipped.
                                DateTime posterDateSql = (drSql[LastModOnIndex] == DBNull.Value) ? DateTime.Parse("1/1/1900") : Convert.ToDateTime(drSql[LastModOnIndex]);
                                DateTime posterDateAccess = (drAccess[LastModOnIndex] == DBNull.Value) ? DateTime.Parse("1/1/1900") : Convert.ToDateTime(drAccess[LastModOnIndex]);
                                // Only a strictly newer server date triggers an update, passed as
                                // action 1, which UpdateAccessRow treats as "not NEWY" and so runs
                                // spUpdate. Equal or older rows are skipped with continue, so a
                                // local row with the same timestamp is left unchanged.
                                if (posterDateSql > posterDateAccess)
                                    UpdateAccessRow(con, 1, drSql);
                                else
                                    continue;
                            }

                            // Reached only after an insert or update, because the skip path leaves
                            // the iteration earlier through continue.
                            parameter = null;
                        }
                    }
                    else
                    {
                        // Integer-keyed tables follow the same flow; here errors simply propagate,
                        // without the inner rethrow blocks of the Guid branch.
                        for (int i = 0; i < dtSql.Rows.Count; ++i)
                        {
                            System.Threading.Thread.Sleep(timeoutSelect);
                            drSql = dtSql.Rows[i];
                            // Column 0 must hold a boxed Int32; unboxing a long or a string here
                            // throws.
                            int rowId = (int)drSql[0];
                            parameter = new SqlCeParameter("@id", rowId);
                            IDataReader rdr = DBHelper.ExecuteReader(con, spGet, parameter);

                            drAccess = null;
                            if (rdr.Read())
                            {
                                drAccess = dtSql.NewRow();
                                drAccess[0] = rdr.GetInt32(0);
                                drAccess[LastModOnIndex] = (rdr.IsDBNull(1)) ? DateTime.Parse("1/1/1900") : rdr.GetDateTime(1);
                            }

                            rdr.Close();

                            System.Threading.Thread.Sleep(timeoutInsert);

                            if (drAccess == null)
                                UpdateAccessRow(con, (int)DataActionCode.NEWY, drSql);
                            else
                            {
                                DateTime posterDateSql = (drSql[LastModOnIndex] == DBNull.Value) ? DateTime.Parse("1/1/1900") : Convert.ToDateTime(drSql[LastModOnIndex]);
                                DateTime posterDateAccess = (drAccess[LastModOnIndex] == DBNull.Value) ? DateTime.Parse("1/1/1900") : Convert.ToDateTime(drAccess[LastModOnIndex]);
                                if (posterDateSql > posterDateAccess)
                                    UpdateAccessRow(con, 1, drSql);
                                else
                                    continue;
                            }

                            parameter = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(con);
            }
        }

        /// <summary>
        /// To Update the Access database row with the new or modified data depending upon the Update Action. 
        /// </summary>
        /// <param name="UpdateAction"> Update Action. </param>
        /// <param name="dr"> DataRow. </param>
        public void UpdateAccessRow(int UpdateAction, DataRow dr)
        {
            // Opens its own connection for a single row write and closes it afterwards. Callers
            // that write many rows use the overload that takes a connection, as SynchronizeAccess
            // does.
            IDbConnection con = null;

            try
            {
                con = DBHelper.getConnection();
                UpdateAccessRow(con, UpdateAction, dr);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(con);
            }
        }

        /// <summary>
        /// To Update the Access database row with the new or modified data depending upon the Update Action. 
        /// </summary>
        /// <param name="con"> Connection. </param>
        /// <param name="UpdateAction"> Update Action. </param>
        /// <param name="dr"> DataRow. </param>
        public void UpdateAccessRow(IDbConnection con, int UpdateAction, DataRow dr)
        {
            // Writes one server row to the local table with the statements chosen by the
            // constructor. The caller owns the connection, which is neither opened nor closed
            // here.
            SqlCeParameter[] param = null;
            try
            {

                // The delegate set in the constructor builds the parameters from the row; with the
                // default constructor it is null and this line throws, which the catch logs and
                // rethrows.
                param = GetParams(dr);
                for (int i = 0; i < param.Length; ++i)
                {
                    // Any upload-flag parameter, under any of the spellings the tables use, is
                    // forced to "Y". Rows that come from the server are therefore stored as
                    // already uploaded and are not picked up by GetAccessRowsForSync, which
                    // selects only 'N'.
                    if (param[i].ParameterName.Equals("@isuploaded") ||
                        param[i].ParameterName.Equals("@dbIsuploaded") ||
                        param[i].ParameterName.Equals("@db_preplanpdf_isuploaded") ||
                        param[i].ParameterName.Equals("@db_isuploaded") ||
                        param[i].ParameterName.Equals("@UploadStatus") ||
                        param[i].ParameterName.Equals("@isUploaded"))
                    {
                        param[i].Value = "Y";
                    }
                }
                // Only DataActionCode.NEWY selects the insert; every other action value selects
                // the update.
                DBHelper.ExecuteNonQuery(
                    con,
                    ((UpdateAction == (int)DataActionCode.NEWY) ? spIns : spUpdate),
                    param
                );
            }
            catch (Exception ex)
            {
                // The log names the database of the failing connection; if the connection itself
                // were null this line would throw a NullReferenceException in place of the
                // original error.
                logger.Info("Connection database = " + con.Database);
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// To get the unprocessed Access rows for Data Transfer to SQL Authentication database. 
        /// </summary>
        /// <param name="Table"> Table. </param>
        /// <param name="fireDeptId"> Fire Department Id. </param>
        /// <returns> Dataset. </returns>
        public DataSet GetAccessRowsForSync(Tables Table, int fireDeptId)
        {
            // Returns the local rows of one table and fire department whose upload flag is 'N',
            // meaning rows not yet sent to the server. An empty result comes back as null, not as
            // an empty DataSet.
            IDbConnection con = null;
            DataSet dataset = null;

            System.Text.StringBuilder sql = new System.Text.StringBuilder();

            // Table T with upload column U and department column F and fireDeptId 12 give "select
            // * from T where U='N' and F=12"; the id is appended as integer text instead of being
            // bound.
            sql.Append("select * from ").Append(TableHelp.GetTableName(Table)).Append(" where ").Append(TableHelp.GetUploadedColName(Table))
                .Append("='N' and ").Append(TableHelp.GetFireDeptColName(Table)).Append("=").Append(fireDeptId);

            try
            {
                con = DBHelper.getConnection();
                dataset = DBHelper.ExecuteDataset(con, sql.ToString());
                // Callers must check for null; a DataSet with zero rows is never returned.
                if (dataset.Tables[0].Rows.Count == 0)
                    dataset = null;
            }
            catch
            {
                dataset = null;
                throw;
            }
            finally
            {
                DBHelper.CloseConnection(con);
                sql = null;
            }

            return dataset;
        }

        /// <summary>
        /// To insert lastSyncDates frfomDefault 1/1/1900 for New DeptsSources
        /// </summary>
        /// <returns>void</returns>        
        public void InsertLastSyncDatesforNewDept(int FireDept)
        {
            // Seeds Tbl_LastSyncDate for a department that has no rows yet, adding one row per
            // table name with the fixed 1900 date. A department that already has any row is left
            // untouched, even if some tables are missing.
            IDbConnection con = null;
            SqlCeParameter paramFireDeptId = new SqlCeParameter("@fireDeptId", FireDept);
            IDataReader rdr = null;
            IDbTransaction myTrans = null;
            try
            {
                con = DBHelper.getConnection();
                // Counting rows first makes the call safe to repeat: a second call finds a nonzero
                // count and inserts nothing.
                string sql = "SELECT count(*) FROM tbl_lastsyncdate WHERE db_firedept_id = @fireDeptId ";
                int count = 0;
                object objcount = DBHelper.ExecuteScalar(con, sql, paramFireDeptId);
                if (objcount != null && objcount != DBNull.Value)
                {
                    count = Convert.ToInt32(objcount);
                }
                // When the department already has rows, no transaction is started, so the finally
                // block has nothing to commit.
                if (count < 1)
                {
                    StringBuilder sqlBuild = new StringBuilder();
                    // Each name's position gives its db_tableId as index plus one, so 32 names
                    // give ids 1 through 32. The lookups elsewhere use (int)Table as the id, so
                    // reordering or inserting a name shifts every later table's id.
                    string[] TableNames = new string[] { "App Users", "Fire Department", "Fire Fighter", "Fire Station", "Building Info",
                        "Building Details", "Building Attachments", "Building Layout", "State Master", "Inspection District","Response District",
                        "Functions Master","Role Function Access","Role Master","Role Members","Building Plan","Combobox Items","Message Categories",
                        "User Category Association","Messages","Pre Plan PDF","Residential Owners","Questions","Residential PrePlan Header",
                        "Residential PrePlan Details","Building Details Extended","Building Info Extended","Commercial User","Building Tanks",
                        "Building Attachments Extended","Building Plan Extended","Fire Dept Attachments"};
                    // All inserts share one transaction, so a failure partway leaves no partial
                    // set of rows.
                    myTrans = DBHelper.BeginTransaction(con);
                    for (int i = 0; i < TableNames.GetLength(0); i++)
                    {
                        // For department 7 the first statement is "insert into Tbl_LastSyncDate
                        // values(1,7,'1/1/1900','App Users')"; the values follow the column order
                        // id, department, date, description.
                        sqlBuild.Append("insert into Tbl_LastSyncDate values(").Append(i + 1).Append(",")
                            .Append(FireDept).Append(",'1/1/1900','").Append(TableNames[i]).Append("')");
                        DBHelper.ExecuteNonQuery(myTrans, CommandType.Text, sqlBuild.ToString(), null);
                        // Clearing the builder after each statement keeps one statement per
                        // ExecuteNonQuery call; without it, each pass would append to the previous
                        // text.
                        sqlBuild.Remove(0, sqlBuild.Length);
                    }
                }
            }
            catch (Exception ex)
            {
                // Rolling back and setting myTrans to null keeps the finally block from committing
                // the failed transaction.
                if (myTrans != null)
                {
                    myTrans.Rollback();
                    myTrans = null;
                }
                logger.Error("Exception during insertion of Last Sync Date for a new FD.", ex);
                throw ex;
            }
            finally
            {
                // A transaction still present here exists only after a run without exceptions, so
                // this commit is the success path.
                if (myTrans != null)
                {
                    myTrans.Commit();
                    myTrans = null;
                }
                if (rdr != null)
                {
                    if (!rdr.IsClosed)
                        rdr.Close();
                    rdr = null;
                }
                DBHelper.CloseConnection(con);
            }
        }

        /// <summary> To remove Previously inserted PrePlan PDFs </summary>
        public void RemoveOldRow(DataTable dtSql)
        {
            // For each incoming PDF row it counts the building's stored PDFs and, when the count
            // is above the configured limit, looks up the serial number of the oldest active PDF
            // for that building and department.
            IDbConnection con = null;
            Guid sr_no;
            PrePlanPDFDA prePlanPDFDA = new PrePlanPDFDA();
            try
            {
                for (int i = 0; i < dtSql.Rows.Count; ++i)
                {
                    PrePlanInspectionFileDO preplanpdfDO = new PrePlanInspectionFileDO();

                    // Ordinal 1 must hold a building id that parses as a Guid and ordinal 7 the
                    // fire department id, matching the order of the PreplanPDF insert; a value
                    // that does not parse throws and stops the loop.
                    preplanpdfDO.BuildingId = new Guid(dtSql.Rows[i][1].ToString());
                    preplanpdfDO.FireDeptID = Convert.ToInt32(dtSql.Rows[i][7]);

                    // Counted per building and department by PrePlanPDFDA, so two rows for the
                    // same building each trigger their own count.
                    int pdfCount = prePlanPDFDA.GetPrePlanPDFCount(preplanpdfDO.BuildingId, preplanpdfDO.FireDeptID);

                    // The limit is read and converted on every row; a count equal to the limit
                    // does not qualify, only one strictly above it.
                    if (pdfCount > Convert.ToInt32(ConfigFunctions.GetPDFLimit()))
                    {
                        con = DBHelper.getConnection();

                        SqlCeParameter paramFireDeptId = new SqlCeParameter("@db_firedept_id", preplanpdfDO.FireDeptID);
                        SqlCeParameter paramBlgdInfoBldgId = new SqlCeParameter("@db_bldginfo_bldg_Id", preplanpdfDO.BuildingId);
                        // TOP 1 with an ascending sort on the created date picks the earliest
                        // active PDF. Inactive rows are never chosen.
                        string sql = "SELECT TOP 1 [db_preplanpdf_srno] FROM Tbl_PrePlan_PDF WHERE db_firedept_id=[@db_firedept_id] And db_preplanpdf_bldg_Id=[@db_preplanpdf_bldg_Id] And db_preplanpdf_isactive='Y' ORDER BY [db_preplanpdf_created_dt] ";
                        object oldestPdfSrNo = DBHelper.ExecuteScalar(con, sql, paramFireDeptId, paramBlgdInfoBldgId);
                        if (oldestPdfSrNo != null)
                        {
                            sr_no = (Guid)oldestPdfSrNo;
                            SqlCeParameter paramSerNo = new SqlCeParameter("@db_bldginfo_sr_no", sr_no);
                            SqlCeParameter[] parameters = { paramFireDeptId, paramBlgdInfoBldgId, paramSerNo };
                            sql = "";
                        }
                    }
                }
                prePlanPDFDA = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

                DBHelper.CloseConnection(con);
            }

        }

        /// <summary>
        /// Reports whether a PDF with the given serial exists locally with a fire department id
        /// other than 0. Any error, including a serial that does not parse as a Guid, is logged and
        /// yields false.
        /// </summary>
        public bool IfExistsPDF(string serialId)
        {
            IDbConnection con = null;
            SqlCeParameter serParam = null;
            IDataReader rdr = null;
            bool flag = false;

            try
            {
                con = DBHelper.getConnection();
                // The serial arrives as text and is converted to a Guid for the lookup; the
                // conversion happens inside the try, so a bad format becomes a false result rather
                // than an exception.
                serParam = new SqlCeParameter("@srNo", new Guid(serialId));
                string sql = "SELECT db_firedept_id FROM Tbl_PrePlan_PDF WHERE db_preplanpdf_srno = @srNo ";
                rdr = DBHelper.ExecuteReader(con, sql, serParam);
                if (rdr.Read())
                {
                    // A found row with department 0 counts as not existing, so the method returns
                    // true only for a row tied to a real department.
                    if (rdr["db_firedept_id"].ToString() != "0")
                        flag = true;
                }
            }
            catch (Exception ex)
            {
                // The error is logged and not rethrown, so callers cannot tell a failure from a
                // missing PDF.
                logger.Error("Exception during PDF existence check.", ex);
            }
            finally
            {
                if (rdr != null)
                {
                    if (!rdr.IsClosed)
                        rdr.Close();
                    rdr = null;
                }
                DBHelper.CloseConnection(con);
                serParam = null;
            }
            return flag;

        }

        /// <summary>
        /// To get the sync summary data consisting of the Local and Server record counts.
        /// </summary>
        /// <param name="DeptID"> Fire Department Id. </param>
        /// <param name="AddtlFireDeptIds"> Additional FireDepartment Ids. </param>
        /// <param name="serverRecCount"> Record Count in SQL Authentication database.</param>
        /// <returns> DataTable </returns>
        public DataTable GetSyncSummaryData(int DeptID, string[] AddtlFireDeptIds, Dictionary<string, string> serverRecCount)
        {
            // Builds the sync summary grid: one row per Tbl_LastSyncDate entry of the main and
            // additional departments, joined with local counts from GetLocalNumberOfReords and
            // server counts from the supplied dictionary. Both count sources are keyed by
            // "department_tableId".
            IDbConnection con = null;
            DataTable SyncSummaryDT = null;
            object[] DrowRow;
            string sql, FireDepts, TableId, FireDept, LocalRecCount, ServerRecCount, LastSyncDate, BackSyncHours;
            string colDesc = "";
            Hashtable ResHT = null;

            try
            {
                // Local counts for all client tables are gathered in one pass before the date
                // query, so each summary row only needs a hash lookup.
                ResHT = GetLocalNumberOfReords(TableHelp.GetClientTableList());
                SyncSummaryDT = new System.Data.DataTable();
                // All seven columns are untyped and hold strings; consumers must parse counts and
                // dates themselves.
                SyncSummaryDT.Columns.Add("TableId");
                SyncSummaryDT.Columns.Add("FireDeptId");
                SyncSummaryDT.Columns.Add("TableName");
                SyncSummaryDT.Columns.Add("LocalNumOfRecords");
                SyncSummaryDT.Columns.Add("ServerNumOfRecords");
                SyncSummaryDT.Columns.Add("LastSyncDate");
                SyncSummaryDT.Columns.Add("BackSyncHours");

                con = DBHelper.getConnection();
                List<IDbDataParameter> fireDeptParams = new List<IDbDataParameter>();
                FireDepts = "";
                // One numbered parameter is made per additional department and the main one comes
                // last, so {"5","7"} yields "@fd0,@fd1,@fdMain" with three bound values. A null
                // entry is bound as DBNull and matches nothing.
                if (AddtlFireDeptIds != null && AddtlFireDeptIds.Length > 0)
                {
                    for (int i = 0; i < AddtlFireDeptIds.Length; i++)
                    {
                        FireDepts += "@fd" + i.ToString() + ",";
                        fireDeptParams.Add(new SqlCeParameter("@fd" + i.ToString(), (object)AddtlFireDeptIds[i] ?? DBNull.Value));
                    }
                    FireDepts += "@fdMain";
                }
                else
                {
                    FireDepts = "@fdMain";
                }
                // The main department is always included, as a string, whether or not additional
                // ids were given.
                fireDeptParams.Add(new SqlCeParameter("@fdMain", DeptID.ToString()));

                // Only placeholder names are joined into the IN list, never the id values
                // themselves; results are ordered by department and then table id.
                sql = "SELECT db_tableId,db_firedept_id,db_last_sync_date,db_desc FROM Tbl_LastSyncDate WHERE db_firedept_id in (" + FireDepts + ")ORDER BY db_firedept_id, db_tableId";
                DataSet lastSDDT = DBHelper.ExecuteDataset(con, sql, fireDeptParams.ToArray());
                if (lastSDDT.Tables.Count > 0)
                {
                    foreach (DataRow dr in lastSDDT.Tables[0].Rows)
                    {
                        //Default values, incase field is empty, maybe not a problem here.
                        TableId = FireDept = "";
                        colDesc = "";
                        LocalRecCount = ServerRecCount = "0";
                        LastSyncDate = "";
                        BackSyncHours = "0";

                        // Each row starts from defaults (empty ids and date, counts "0", back-sync
                        // hours "0"), so a NULL field shows as empty or zero. BackSyncHours is
                        // never given any other value here.
                        if (dr["db_tableId"] != DBNull.Value)
                            TableId = dr["db_tableId"].ToString();
                        if (dr["db_firedept_id"] != DBNull.Value)
                            FireDept = dr["db_firedept_id"].ToString();
                        // The stored date is shown as the current culture's short date followed by
                        // short time, joined by a single space.
                        if (dr["db_last_sync_date"] != DBNull.Value)
                            LastSyncDate = Convert.ToDateTime(dr["db_last_sync_date"]).ToShortDateString() + " " + Convert.ToDateTime(dr["db_last_sync_date"]).ToShortTimeString();

                        if (dr["db_desc"] != DBNull.Value)
                        {
                            // Table id "23" always gets a "Residential PrePlan " prefix; ids "24"
                            // and "25" get "Residential " unless the stored text already starts
                            // with "Resi". So "PrePlan Header" on id 24 becomes "Residential
                            // PrePlan Header". The prefix is applied only when a description
                            // exists.
                            if (TableId == "23")
                            {
                                //preplan desc coming as plain, change it to resi preplan here
                                colDesc = "Residential PrePlan ";
                            }
                            else if ((TableId == "24" || TableId == "25") && (!(dr["db_desc"].ToString().StartsWith("Resi"))))
                            {
                                colDesc = "Residential ";
                            }
                            colDesc += dr["db_desc"].ToString();

                        }

                        // The key joins department and table id with an underscore, for example
                        // "5_20"; a missing key leaves the count at "0".
                        if (ResHT != null && ResHT.ContainsKey(FireDept + "_" + TableId))
                            LocalRecCount = ResHT[FireDept + "_" + TableId].ToString();

                        if (serverRecCount != null && serverRecCount.ContainsKey(FireDept + "_" + TableId))
                            ServerRecCount = serverRecCount[FireDept + "_" + TableId].ToString();

                        // Rows with table ids "9" and "12" are dropped from the grid, though their
                        // dates and counts are still read.
                        if (TableId != "9" && TableId != "12")
                        {
                            DrowRow = new object[] {TableId, FireDept, colDesc, LocalRecCount, 
                            ServerRecCount, LastSyncDate, BackSyncHours };

                            SyncSummaryDT.Rows.Add(DrowRow);
                            DrowRow = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(con);
            }

            return SyncSummaryDT;
        }

        /// <summary>
        /// To get the Number of records in our local tables based on Fire Dept.
        /// </summary>
        /// <param name="TablesToSync"> Tables in the Client side to be synchronized.</param>
        /// <returns> HashTable</returns>
        public Hashtable GetLocalNumberOfReords(Tables[] TablesToSync)
        {
            // Counts local rows per department for each listed table, returning a Hashtable keyed
            // "department_tableId" with the count as text. GetSyncSummaryData is its consumer.
            Hashtable retHT = new Hashtable();
            string sql = "";
            string FireDept = "";
            string LocalRecCount = "0";

            IDbConnection con = null;

            try
            {
                con = DBHelper.getConnection();
                //Start at one, to skip the AppUser table, which does not have an fdid
                for (int i = 1; i < TablesToSync.Length; i++)
                {
                    // The loop starts at index 1, so the first entry of the list is never counted,
                    // whatever table it is.
                    Tables tbl = TablesToSync[i];
                    // Tables for which TableHelp gives no department column are skipped, since the
                    // grouped query needs one.
                    if (TableHelp.GetFireDeptColName(tbl).Equals(""))
                    {
                        continue;
                    }
                    // Table T with department column F gives "SELECT count(*), F FROM T GROUP BY F
                    // ORDER BY F", one row per department present in T.
                    sql = "SELECT count(*), " + TableHelp.GetFireDeptColName(tbl) + " FROM " + TableHelp.GetTableName(tbl) +
                        " GROUP BY " + TableHelp.GetFireDeptColName(tbl) + " ORDER BY " + TableHelp.GetFireDeptColName(tbl);

                    DataSet LocalRecCountDT = DBHelper.ExecuteDataset(con, sql);
                    if (LocalRecCountDT.Tables.Count > 0)
                    {
                        foreach (DataRow dr in LocalRecCountDT.Tables[0].Rows)
                        {
                            FireDept = "";
                            LocalRecCount = "0";

                            if (dr[0] != DBNull.Value)
                                LocalRecCount = dr[0].ToString();
                            if (dr[1] != DBNull.Value)
                                FireDept = dr[1].ToString();

                            // Hashtable.Add throws on a duplicate key, so each table may appear
                            // only once in the list. A NULL department group produces a key with
                            // an empty department part, such as "_20".
                            retHT.Add(FireDept + "_" + ((int)tbl).ToString(), LocalRecCount);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(con);
            }

            return retHT;
        }

        /// <summary>
        /// To get the local record count for the specific Firedeptid and table.
        /// </summary>
        /// <param name="FireDept"> Fire Department id.</param>
        /// <param name="Table"> Table .</param>
        /// <returns> Integer</returns>
        public int GetLocalNumberOfReordsForTable(int FireDept, Tables Table)
        {
            // Counts local rows of one table for one department. Any failure is logged and returns
            // 0, so a count of 0 may also mean the query failed.
            int LocalRecCount = 0;
            string sql = "";

            IDbConnection con = null;
            SqlCeParameter paramFireDeptId = null;

            try
            {
                con = DBHelper.getConnection();
                paramFireDeptId = new SqlCeParameter("@DeptId", FireDept);
                // Table and column names come from TableHelp and are joined into the text, while
                // the department id is bound as @DeptId.
                sql = "SELECT count(*)  FROM " + TableHelp.GetTableName(Table) + " WHERE " + TableHelp.GetFireDeptColName(Table) + " = @DeptId";
                logger.Info("SQL: " + sql);
                object LocalRecCountDR = DBHelper.ExecuteScalar(con, sql, paramFireDeptId);

                if (LocalRecCountDR != null && LocalRecCountDR != DBNull.Value)
                    LocalRecCount = Convert.ToInt32(LocalRecCountDR);
            }
            catch (Exception ex)
            {
                // The exception is only logged; control reaches the return with the initial 0.
                logger.Error("Exception during table record count.", ex);

            }
            finally
            {
                DBHelper.CloseConnection(con);
                paramFireDeptId = null;
            }
            return LocalRecCount;
        }


        /// <summary>
        /// Redefines tbl_app_users.db_app_login_name as nvarchar(60) NOT NULL. Errors are not
        /// caught and reach the caller, but the connection is closed in every case.
        /// </summary>
        public void AlterTable()
        {
            IDbConnection con = null;
            string sql = "ALTER TABLE [tbl_app_users] ALTER COLUMN [db_app_login_name] nvarchar(60) NOT NULL";
            try
            {
                con = DBHelper.getConnection();
                DBHelper.ExecuteNonQuery(con, sql, null);

            }
            finally
            {
                DBHelper.CloseConnection(con);
                sql = null;
            }

        }

        /// <summary>
        /// One static log4net logger is shared by all instances; it records errors from the
        /// sync-date, row-write, PDF and count methods.
        /// </summary>
        private static readonly ILog logger = LogManager.GetLogger(typeof(SyncDA));
    }
}
