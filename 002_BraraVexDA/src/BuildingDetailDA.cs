/*
 * Saves and loads one building's detail record in the SQL Server Compact table Tbl_Bldg_Dtls,
 * which six Save methods write in separate column groups. Each Save method takes an Add flag. True
 * runs an INSERT that stamps creator, both dates, active 'Y', uploaded 'N' and status 'A'; false
 * runs an UPDATE keyed on the building id that resets uploaded to 'N' and status to 'M'.
 * Parameters are filled into a fixed-size array in a set order and run through DBHelper, whose
 * connection is closed in finally. GetBuildingDetails reads the active row back by column position
 * into one BuildingDetailsDO, replacing nulls with defaults.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Text;
using WelbeVo.DataAccess.Common;
using WelbeVo.BraraVex.DataObject.Common;
using BraraVexLib;

namespace BraraVexDA
{
    /// <summary>
    /// Has only static methods and no fields, so calls share no state but the table itself; each
    /// call gets and closes its own connection through DBHelper.
    /// </summary>
    public class BuildingDetailDA : ClientSideBaseDA
    {

        /// <summary>
        /// Writes the general building columns of DO: activity type, ownership, revenue, employee
        /// count, storeys above and below grade, use, structure, status, construction, roof cover
        /// and class. The caller chooses Add and the method does not check whether a row exists, so
        /// an UPDATE on an id with no row changes nothing, and an INSERT on an id that already has
        /// a row adds another unless the table refuses it.
        /// </summary>
        public static void SaveBuildingInformation(bool Add, BuildingDetailsDO DO)
        {
            // conn stays null until getConnection returns; the finally block hands whatever it
            // holds to CloseConnection.
            IDbConnection conn = null;
            SqlCeParameter[] parameters = null;
            // i is the next free slot in parameters; each assignment below post-increments it, so
            // slots fill in order 0, 1, 2 and so on.
            int i = 0;
            String sqlQuery = "";

            if (Add)
            {
                // Length 18 = 16 section values + @firedept_id + @UserId. The length must equal
                // the number of assignments made on this path: one more throws
                // IndexOutOfRangeException, and one fewer leaves a null slot that is still passed
                // to ExecuteNonQuery.
                parameters = new SqlCeParameter[18];
                // New rows get their audit values from the SQL itself: @UserId fills both
                // created_by and lastmod_by, GETDATE() fills both dates, and the literals set
                // isactive 'Y', isuploaded 'N' and Status 'A'. Columns not listed, including every
                // other section's, are left to the table's defaults.
                sqlQuery = "INSERT INTO Tbl_Bldg_Dtls ( "
                            + "db_bldgDtls_bldg_Id, "
                            + "db_bldgDtls_act_type, "
                            + "db_bldgDtls_prop_ownshp, "
                            + "db_bldgDtls_revenue, "
                            + "db_bldgDtls_no_of_emp, "
                            + "db_bldgDtls_other, "
                            + "db_bldgDtls_NFIRS_no, "
                            + "db_bldgDtls_stor_abv_grd, "
                            + "db_bldgDtls_stor_belw_grd,"
                            + "db_bldgDtls_prop_use, "
                            + "db_bldgDtls_mix_use, "
                            + "db_bldgDtls_struct_type, "
                            + "db_bldgDtls_bldg_stat, "
                            + "db_bldgDtls_construct_type, "
                            + "db_bldgDtls_roof_cover, "
                            + "db_bldgDtls_bldg_class, "
                            + "db_bldgDtls_firedept_id, "
                            + "db_bldgDtls_created_by,"
                            + "db_bldgDtls_created_dt, "
                            + "db_bldgDtls_lastmod_by, "
                            + "db_bldgDtls_lastmod_dt,"
                            + "db_bldgDtls_isactive, "
                            + "db_bldgDtls_isuploaded, "
                            + "db_bldgDtls_Status "
                            + ") VALUES ("
                            + "@bldg_Id, "
                            + "@act_type, "
                            + "@prop_ownshp, "
                            + "@revenue, "
                            + "@no_of_emp, "
                            + "@other, "
                            + "@NFIRS_no, "
                            + "@stor_abv_grd, "
                            + "@stor_belw_grd, "
                            + "@prop_use, "
                            + "@mix_use, "
                            + "@struct_type, "
                            + "@bldg_stat, "
                            + "@construct_type, "
                            + "@roof_cover,"
                            + "@bldg_class, "
                            + "@firedept_id, "
                            + "@UserId,"
                            + "GETDATE(), "
                            + "@UserId, "
                            + "GETDATE(), "
                            + "'Y', "
                            + "'N', "
                            + "'A')";
            }
            else
            {
                // Length 17: the same 16 section values plus @UserId. @firedept_id is not bound
                // because the UPDATE does not write that column.
                parameters = new SqlCeParameter[17];
                // Sets db_bldgDtls_bldg_Id to @bldg_Id, which leaves it unchanged because the
                // WHERE clause matches that same value. isuploaded goes back to 'N' whatever it
                // held before, and created_by, created_dt and isactive are not written. If several
                // rows share the id, each of them gets the same values.
                sqlQuery = "UPDATE Tbl_Bldg_Dtls SET "
                          + "db_bldgDtls_bldg_Id = @bldg_Id, "
                          + "db_bldgDtls_act_type = @act_type, "
                          + "db_bldgDtls_prop_ownshp = @prop_ownshp, "
                          + "db_bldgDtls_revenue = @revenue, "
                          + "db_bldgDtls_no_of_emp = @no_of_emp, "
                          + "db_bldgDtls_other = @other, "
                          + "db_bldgDtls_NFIRS_no = @NFIRS_no, "
                          + "db_bldgDtls_stor_abv_grd = @stor_abv_grd, "
                          + "db_bldgDtls_stor_belw_grd = @stor_belw_grd, "
                          + "db_bldgDtls_prop_use = @prop_use, "
                          + "db_bldgDtls_mix_use = @mix_use, "
                          + "db_bldgDtls_struct_type = @struct_type, "
                          + "db_bldgDtls_bldg_stat = @bldg_stat, "
                          + "db_bldgDtls_construct_type = @construct_type, "
                          + "db_bldgDtls_roof_cover = @roof_cover, "
                          + "db_bldgDtls_bldg_class = @bldg_class, "
                          + "db_bldgDtls_lastmod_by = @UserId, "
                          + "db_bldgDtls_isuploaded = 'N', "
                          + "db_bldgDtls_Status = 'M' "
                          + "WHERE db_bldgDtls_bldg_Id=@bldg_Id";
            }
            // These 16 assignments run on both paths and always take slots 0 to 15; only the tail
            // depends on Add. The two-argument SqlCeParameter constructor infers the database type
            // from each value's runtime type.
            parameters[i++] = new SqlCeParameter("@bldg_Id", DO.BuildingId);
            parameters[i++] = new SqlCeParameter("@act_type", DO.ActivityType);
            parameters[i++] = new SqlCeParameter("@prop_ownshp", DO.PropertyOwnership);
            parameters[i++] = new SqlCeParameter("@revenue", DO.Revenue);
            parameters[i++] = new SqlCeParameter("@no_of_emp", DO.no_of_emp);
            parameters[i++] = new SqlCeParameter("@other", DO.Other);
            parameters[i++] = new SqlCeParameter("@NFIRS_no", DO.NFIRS);
            parameters[i++] = new SqlCeParameter("@stor_abv_grd", DO.StoreAboveGrade);
            parameters[i++] = new SqlCeParameter("@stor_belw_grd", DO.StoreBelowGrade);
            parameters[i++] = new SqlCeParameter("@prop_use", DO.PropertyUse);
            parameters[i++] = new SqlCeParameter("@mix_use", DO.MixedUse);
            parameters[i++] = new SqlCeParameter("@struct_type", DO.StructType);
            parameters[i++] = new SqlCeParameter("@bldg_stat", DO.BuildingStatus);
            parameters[i++] = new SqlCeParameter("@construct_type", DO.ConstructType);
            parameters[i++] = new SqlCeParameter("@roof_cover", DO.RoofCover);
            parameters[i++] = new SqlCeParameter("@bldg_class", DO.BuildingClass);

            // Only the INSERT names @firedept_id, so it is bound only when Add is true. Traced:
            // INSERT puts @firedept_id in slot 16 and @UserId in slot 17; UPDATE puts @UserId in
            // slot 16.
            if (Add)
            {
                parameters[i++] = new SqlCeParameter("@firedept_id", DO.FireDepartmentId);
            }
            // @UserId appears twice in the INSERT and once in the UPDATE but is added once,
            // matched to the SQL by name.
            parameters[i++] = new SqlCeParameter("@UserId", DO.UserId);

            // Nothing is read back from the execute call, so this method cannot report whether an
            // UPDATE matched a row.
            try
            {
                conn = DBHelper.getConnection();
                DBHelper.ExecuteNonQuery(conn, sqlQuery, parameters);
            }
            catch (Exception ex)
            {
                // Any failure, from opening the connection or from the statement, reaches the
                // caller after finally has run; nothing is retried or logged here.
                throw (ex);
            }
            finally
            {
                // Runs on success and on failure, so the connection is always handed back to
                // DBHelper. Setting parameters to null only drops the local reference.
                DBHelper.CloseConnection(conn);
                parameters = null;
            }
        }

        /// <summary>
        /// Writes the building factor columns of DO: exposure separation, access, total floor area,
        /// lightweight construction, roof type, location, footprint area, occupant load and
        /// mobility, warning alarm and existing systems. It uses the same Add, INSERT or UPDATE and
        /// audit-flag scheme as SaveBuildingInformation, with its own column set.
        /// </summary>
        public static void SaveBuildingFactor(bool Add, BuildingDetailsDO DO)
        {
            IDbConnection conn = null;
            SqlCeParameter[] parameters = null;
            int i = 0;
            String sqlQuery = "";

            // Add decides the statement text, the array length and whether @firedept_id is bound;
            // all three must change together.
            if (Add)
            {
                // Length 14 = 12 section values (including @bldg_Id) + @firedept_id + @UserId; the
                // UPDATE branch uses 13 because it drops @firedept_id.
                parameters = new SqlCeParameter[14];
                // The INSERT creates a row holding only this group's columns plus the audit
                // columns. Columns written by the other Save methods keep the table's defaults
                // unless those methods later UPDATE the same id.
                sqlQuery = "INSERT INTO Tbl_Bldg_Dtls ( "
                          + "db_bldgDtls_bldg_Id, "
                          + "db_bldgDtls_expo_sep, "
                          + "db_bldgDtls_access, "
                          + "db_bldgDtls_ttl_flr_area, "
                          + "db_bldgDtls_lightwt_conston, "
                          + "db_bldgDtls_roof_type, "
                          + "db_bldgDtls_location, "
                          + "db_bldgDtls_ftprnt_area, "
                          + "db_bldgDtls_occupant_load, "
                          + "db_bldgDtls_occupant_mobil, "
                          + "db_bldgDtls_warn_alrm, "
                          + "db_bldgDtls_exist_sys, "
                          + "db_bldgDtls_firedept_id, "
                          + "db_bldgDtls_created_by,"
                          + "db_bldgDtls_created_dt,"
                          + "db_bldgDtls_lastmod_by,"
                          + "db_bldgDtls_lastmod_dt,"
                          + "db_bldgDtls_isactive,"
                          + "db_bldgDtls_isuploaded, "
                          + "db_bldgDtls_Status "
                          + ") VALUES ("
                          + "@bldg_Id, "
                          + "@expo_sep, "
                          + "@access, "
                          + "@ttl_flr_area, "
                          + "@lightwt_conston, "
                          + "@roof_type, "
                          + "@location, "
                          + "@ftprnt_area, "
                          + "@occupant_load, "
                          + "@occupant_mobil, "
                          + "@warn_alrm, "
                          + "@exist_sys,"
                          + "@firedept_id,"
                          + "@userId, "
                          + "GETDATE(),"
                          + "@userId, "
                          + "GETDATE(),"
                          + " 'Y',"
                          + " 'N',"
                          + " 'A'"
                          + ")";
            }
            else
            {
                // The UPDATE never rewrites db_bldgDtls_firedept_id, so the row keeps the
                // department set when it was inserted.
                parameters = new SqlCeParameter[13];
                // Keyed only on db_bldgDtls_bldg_Id; created_by, created_dt and isactive keep
                // their values.
                sqlQuery = "UPDATE Tbl_Bldg_Dtls SET "
                          + "db_bldgDtls_bldg_Id = @bldg_Id, "
                          + "db_bldgDtls_expo_sep = @expo_sep, "
                          + "db_bldgDtls_access = @access, "
                          + "db_bldgDtls_ttl_flr_area = @ttl_flr_area, "
                          + "db_bldgDtls_lightwt_conston = @lightwt_conston, "
                          + "db_bldgDtls_roof_type = @roof_type, "
                          + "db_bldgDtls_location = @location, "
                          + "db_bldgDtls_ftprnt_area = @ftprnt_area, "
                          + "db_bldgDtls_occupant_load = @occupant_load, "
                          + "db_bldgDtls_occupant_mobil = @occupant_mobil, "
                          + "db_bldgDtls_warn_alrm = @warn_alrm, "
                          + "db_bldgDtls_exist_sys = @exist_sys,"
                          + "db_bldgDtls_lastmod_by = @userId, "
                          + "db_bldgDtls_isuploaded = 'N', "
                          + "db_bldgDtls_Status = 'M' "
                          + "WHERE db_bldgDtls_bldg_Id = @bldg_Id";
            }
            // GetBuildingDetails reads TotalFloorArea as a string and FootPrintArea as a double,
            // so the column types behind these parameters must stay what those reads expect for a
            // value to load back.
            parameters[i++] = new SqlCeParameter("@bldg_Id", DO.BuildingId);
            parameters[i++] = new SqlCeParameter("@expo_sep", DO.ExposureSepration);
            parameters[i++] = new SqlCeParameter("@access", DO.Access);
            parameters[i++] = new SqlCeParameter("@ttl_flr_area", DO.TotalFloorArea);
            parameters[i++] = new SqlCeParameter("@lightwt_conston", DO.LightWtConstruction);
            parameters[i++] = new SqlCeParameter("@roof_type", DO.RoofType);
            parameters[i++] = new SqlCeParameter("@location", DO.Location);
            parameters[i++] = new SqlCeParameter("@ftprnt_area", DO.FootPrintArea);
            parameters[i++] = new SqlCeParameter("@occupant_load", DO.OccupantLoad);
            parameters[i++] = new SqlCeParameter("@occupant_mobil", DO.OccupantMobility);
            parameters[i++] = new SqlCeParameter("@warn_alrm", DO.WarningAlrm);
            parameters[i++] = new SqlCeParameter("@exist_sys", DO.ExistSys);
            // Same slot rule as the other Save methods. Traced: INSERT puts @firedept_id in slot
            // 12 and @UserId in slot 13; UPDATE puts @UserId in slot 12.
            if (Add)
            {
                parameters[i++] = new SqlCeParameter("@firedept_id", DO.FireDepartmentId);
            }
            parameters[i++] = new SqlCeParameter("@UserId", DO.UserId);

            // Get a connection, run the statement, and let finally return the connection whether
            // or not this succeeds.
            try
            {
                conn = DBHelper.getConnection();
                DBHelper.ExecuteNonQuery(conn, sqlQuery, parameters);
            }
            catch (Exception ex)
            {
                // The exception goes on to the caller after finally has closed the connection.
                throw (ex);
            }
            finally
            {
                // Runs on every exit; clearing parameters only drops the local reference.
                DBHelper.CloseConnection(conn);
                parameters = null;
            }
        }

        /// <summary>
        /// Writes the risk columns of DO: RegulatoryOversight, HumanActivity, PossibleResponseOccu,
        /// CapacityToControl, HazardIndex and FireLoad. GetBuildingDetails reads all six back as
        /// integers and turns a null into 0.
        /// </summary>
        public static void SaveRiskInformation(bool Add, BuildingDetailsDO DO)
        {
            IDbConnection conn = null;
            SqlCeParameter[] parameters = null;
            int i = 0;
            String sqlQuery = "";

            if (Add)
            {
                // Length 9 = 7 section values (including @bldg_Id) + @firedept_id + @UserId.
                parameters = new SqlCeParameter[9];
                // New rows are stamped like the other INSERTs: creator and modifier are the user,
                // both dates are GETDATE(), and the flags are 'Y', 'N' and 'A'.
                sqlQuery = "INSERT INTO tbl_bldg_dtls "
                               + "("
                               + "db_bldgDtls_bldg_Id, "
                               + "db_bldgDtls_reg_oversight, "
                               + "db_bldgDtls_human_act, "
                               + "db_bldgDtls_poss_res_occ, "
                               + "db_bldgDtls_ctrl_cap, "
                               + "db_bldgDtls_hazard_idx, "
                               + "db_bldgDtls_fire_load, "
                               + "db_bldgDtls_firedept_id, "
                               + "db_bldgDtls_created_by,"
                               + "db_bldgDtls_created_dt,"
                               + "db_bldgDtls_lastmod_by, "
                               + "db_bldgDtls_lastmod_dt,"
                               + "db_bldgDtls_isactive, "
                               + "db_bldgDtls_isuploaded, "
                               + "db_bldgDtls_Status "
                               + ") VALUES ("
                               + "@bldg_id, "
                               + "@reg_oversight, "
                               + "@human_act, "
                               + "@poss_res_occ, "
                               + "@ctrl_cap,"
                               + "@hazard_idx, "
                               + "@fire_load,"
                               + "@fireDept_id,"
                               + "@userId, "
                               + "GETDATE(),"
                               + "@UserId, "
                               + "GETDATE(),"
                               + "'Y',"
                               + "'N',"
                               + "'A'"
                               + ")";
            }
            else
            {
                // Length 8: the 7 section values plus @UserId; the fire-department id is not part
                // of the UPDATE.
                parameters = new SqlCeParameter[8];
                // Resets isuploaded to 'N' and Status to 'M' on every save, even if no risk value
                // actually changed.
                sqlQuery = "UPDATE tbl_bldg_dtls SET "
                          + "db_bldgDtls_bldg_Id = @bldg_id, "
                          + "db_bldgDtls_reg_oversight = @reg_oversight, "
                          + "db_bldgDtls_human_act = @human_act, "
                          + "db_bldgDtls_poss_res_occ = @poss_res_occ, "
                          + "db_bldgDtls_ctrl_cap = @ctrl_cap, "
                          + "db_bldgDtls_hazard_idx = @hazard_idx,"
                          + "db_bldgDtls_fire_load = @fire_load,"
                          + "db_bldgDtls_lastmod_by = @UserId, "
                          + "db_bldgDtls_isuploaded = 'N', "
                          + "db_bldgDtls_Status = 'M' "
                          + "WHERE db_bldgDtls_bldg_Id=@bldg_Id";
            }
            // Slots 0 to 6 hold the building id and the six risk values on both paths.
            parameters[i++] = new SqlCeParameter("@bldg_Id", DO.BuildingId);
            parameters[i++] = new SqlCeParameter("@reg_oversight", DO.RegulatoryOversight);
            parameters[i++] = new SqlCeParameter("@human_act", DO.HumanActivity);
            parameters[i++] = new SqlCeParameter("@poss_res_occ", DO.PossibleResponseOccu);
            parameters[i++] = new SqlCeParameter("@ctrl_cap", DO.CapacityToControl);
            parameters[i++] = new SqlCeParameter("@hazard_idx", DO.HazardIndex);
            parameters[i++] = new SqlCeParameter("@fire_load", DO.FireLoad);

            // Traced: INSERT puts @firedept_id in slot 7 and @UserId in slot 8; UPDATE puts
            // @UserId in slot 7, filling length 8 exactly.
            if (Add)
            {
                parameters[i++] = new SqlCeParameter("@firedept_id", DO.FireDepartmentId);
            }
            parameters[i++] = new SqlCeParameter("@UserId", DO.UserId);

            // A single statement on a new connection; it is not grouped with the other Save
            // methods into one transaction.
            try
            {
                conn = DBHelper.getConnection();
                DBHelper.ExecuteNonQuery(conn, sqlQuery, parameters);
            }
            catch (Exception ex)
            {
                // Failures propagate to the caller once finally has closed the connection.
                throw (ex);
            }
            finally
            {
                // Runs on success and on failure; clearing parameters only drops the local
                // reference.
                DBHelper.CloseConnection(conn);
                parameters = null;
            }
        }

        /// <summary>
        /// Writes the value-factor columns of DO: PersonalFamilyLoss, BusinessLoss,
        /// ModerateEconomicImpact, SevereEconomicImpact and MajorLoss. It follows the same Add
        /// scheme and audit stamping as the other Save methods.
        /// </summary>
        public static void SaveValueFactor(bool Add, BuildingDetailsDO DO)
        {
            IDbConnection conn = null;
            SqlCeParameter[] parameters = null;
            int i = 0;
            String sqlQuery = "";

            if (Add)
            {
                // Length 8 = 6 values (the building id plus five loss columns) + @firedept_id +
                // @UserId.
                parameters = new SqlCeParameter[8];
                // Column list and VALUES list must stay in the same order, since each value lands
                // in the column at its position.
                sqlQuery = "INSERT INTO Tbl_Bldg_Dtls ( "
                          + "db_bldgDtls_bldg_Id, "
                          + "db_bldgDtls_per_fam_loss, "
                          + "db_bldgDtls_busloss_mincasual, "
                          + "db_bldgDtls_modeco_sevcasul,"
                          + "db_bldgDtls_sevecho_tx_job_loss, "
                          + "db_bldgDtls_maj_com_los, "
                          + "db_bldgDtls_firedept_id, "
                          + "db_bldgDtls_created_by,"
                          + "db_bldgDtls_created_dt,"
                          + "db_bldgDtls_lastmod_by, "
                          + "db_bldgDtls_lastmod_dt,"
                          + "db_bldgDtls_isactive, "
                          + "db_bldgDtls_isuploaded, "
                          + "db_bldgDtls_Status "
                          + ") VALUES ("
                          + "@bldg_Id, "
                          + "@per_fam_loss, "
                          + "@busloss_mincasual, "
                          + "@modeco_sevcasul,"
                          + "@sevecho_tx_job_loss, "
                          + "@maj_com_los,"
                          + "@firedept_id,"
                          + "@UserId, "
                          + "GETDATE(), "
                          + "@UserId, "
                          + "GETDATE(), "
                          + "'Y', "
                          + "'N', "
                          + "'A'"
                          + ")";
            }
            else
            {
                // Length 7: the six values plus @UserId.
                parameters = new SqlCeParameter[7];
                // Rewrites the five loss columns and the modifier for the matching id and sets
                // isuploaded 'N' and Status 'M'.
                sqlQuery = "UPDATE Tbl_Bldg_Dtls SET "
                          + "db_bldgDtls_bldg_Id = @bldg_Id, "
                          + "db_bldgDtls_per_fam_loss = @per_fam_loss, "
                          + "db_bldgDtls_busloss_mincasual = @busloss_mincasual, "
                          + "db_bldgDtls_modeco_sevcasul = @modeco_sevcasul, "
                          + "db_bldgDtls_sevecho_tx_job_loss = @sevecho_tx_job_loss, "
                          + "db_bldgDtls_maj_com_los = @maj_com_los,"
                          + "db_bldgDtls_lastmod_by = @UserId, "
                          + "db_bldgDtls_isuploaded = 'N', "
                          + "db_bldgDtls_Status = 'M' "
                          + "WHERE db_bldgDtls_bldg_Id=@bldg_Id";
            }
            // Slots 0 to 5 hold the building id and the five loss values on both paths.
            parameters[i++] = new SqlCeParameter("@bldg_Id", DO.BuildingId);
            parameters[i++] = new SqlCeParameter("@per_fam_loss", DO.PersonalFamilyLoss);
            parameters[i++] = new SqlCeParameter("@busloss_mincasual", DO.BusinessLoss);
            parameters[i++] = new SqlCeParameter("@modeco_sevcasul", DO.ModerateEconomicImpact);
            parameters[i++] = new SqlCeParameter("@sevecho_tx_job_loss", DO.SevereEconomicImpact);
            parameters[i++] = new SqlCeParameter("@maj_com_los", DO.MajorLoss);
            // Traced: INSERT fills slots 6 and 7 with @firedept_id and @UserId; UPDATE fills slot
            // 6 with @UserId.
            if (Add)
            {
                parameters[i++] = new SqlCeParameter("@firedept_id", DO.FireDepartmentId);
            }
            parameters[i++] = new SqlCeParameter("@UserId", DO.UserId);

            // Open, execute and close per call; the connection is not kept between calls.
            try
            {
                conn = DBHelper.getConnection();
                DBHelper.ExecuteNonQuery(conn, sqlQuery, parameters);
            }
            catch (Exception ex)
            {
                // The exception reaches the caller after finally has run.
                throw (ex);
            }
            finally
            {
                // Runs on every exit; clearing parameters only drops the local reference.
                DBHelper.CloseConnection(conn);
                parameters = null;
            }
        }

        /// <summary>
        /// Writes the water-demand columns of DO: fire flow available and required, five-year
        /// inspection and its last date, standpipe, sprinklers, pump GPM, connection types, and
        /// four fixed hydrant slots of six columns each. Hydrants are columns, not rows, so this
        /// table holds at most four per building.
        /// </summary>
        public static void SaveWaterDemand(bool Add, BuildingDetailsDO DO)
        {
            IDbConnection conn = null;
            SqlCeParameter[] parameters = null;
            int i = 0;
            String sqlQuery = "";

            if (Add)
            {
                // Length 36 = 10 general values + 4 hydrants × 6 values + @firedept_id + @UserId;
                // the UPDATE uses 35.
                parameters = new SqlCeParameter[36];
                // Here created_by and lastmod_by come before the two date columns, and the VALUES
                // list matches with @UserId, @UserId, GETDATE(), GETDATE(); both lists must move
                // together if reordered.
                sqlQuery = "INSERT INTO Tbl_Bldg_Dtls ( "
                        + "db_bldgDtls_bldg_Id, "
                        + "db_bldgDtls_fire_flw_avbl, "
                        + "db_bldgDtls_fve_yrs_insp, "
                        + "db_bldgDtls_fve_yrs_last_insp_Date, "
                        + "db_bldgDtls_stand_pipe, "
                        + "db_bldgDtls_sprinklers, "
                        + "db_bldgDtls_FireFlow_rqd, "
                        + "db_bldgDtls_FirePump_GPM, "
                        + "db_bldgDtls_sprinkler_conntype, "
                        + "db_bldgDtls_standpipe_conntype, "
                        + "db_bldgDtls_Hyd1_Id, "
                        + "db_bldgDtls_Hyd1_Loc, "
                        + "db_bldgDtls_Hyd1_Dist, "
                        + "db_bldgDtls_Hyd1_GPM, "
                        + "db_bldgDtls_Hyd1_Latitude, "
                        + "db_bldgDtls_Hyd1_Longitude, "
                        + "db_bldgDtls_Hyd2_Id, "
                        + "db_bldgDtls_Hyd2_Loc, "
                        + "db_bldgDtls_Hyd2_Dist, "
                        + "db_bldgDtls_Hyd2_GPM, "
                        + "db_bldgDtls_Hyd2_Latitude, "
                        + "db_bldgDtls_Hyd2_Longitude, "
                        + "db_bldgDtls_Hyd3_Id, "
                        + "db_bldgDtls_Hyd3_Loc, "
                        + "db_bldgDtls_Hyd3_Dist, "
                        + "db_bldgDtls_Hyd3_GPM, "
                        + "db_bldgDtls_Hyd3_Latitude, "
                        + "db_bldgDtls_Hyd3_Longitude, "
                        + "db_bldgDtls_Hyd4_Id, "
                        + "db_bldgDtls_Hyd4_Loc, "
                        + "db_bldgDtls_Hyd4_Dist, "
                        + "db_bldgDtls_Hyd4_GPM, "
                        + "db_bldgDtls_Hyd4_Latitude, "
                        + "db_bldgDtls_Hyd4_Longitude, "
                        + "db_bldgDtls_firedept_id, "
                        + "db_bldgDtls_created_by, "
                        + "db_bldgDtls_lastmod_by, "
                        + "db_bldgDtls_created_dt, "
                        + "db_bldgDtls_lastmod_dt, "
                        + "db_bldgDtls_isactive, "
                        + "db_bldgDtls_isuploaded, "
                        + "db_bldgDtls_Status "
                        + ") VALUES ("
                        + "@bldg_Id, "
                        + "@fire_flw_avbl, "
                        + "@fve_yrs_insp, "
                        + "@fve_yrs_last_insp_Date, "
                        + "@stand_pipe, "
                        + "@sprinklers, "
                        + "@FireFlowReqd, "
                        + "@FirePumpGPM, "
                        + "@SprinklerConnType, "
                        + "@StandPipeConnType, "
                        + "@Hyd1_Id, "
                        + "@Hyd1_Loc, "
                        + "@Hyd1_Dist, "
                        + "@Hyd1_GPM, "
                        + "@Hyd1_Latitude, "
                        + "@Hyd1_Longitude, "
                        + "@Hyd2_Id, "
                        + "@Hyd2_Loc, "
                        + "@Hyd2_Dist, "
                        + "@Hyd2_GPM, "
                        + "@Hyd2_Latitude, "
                        + "@Hyd2_Longitude, "
                        + "@Hyd3_Id, "
                        + "@Hyd3_Loc, "
                        + "@Hyd3_Dist, "
                        + "@Hyd3_GPM, "
                        + "@Hyd3_Latitude, "
                        + "@Hyd3_Longitude, "
                        + "@Hyd4_Id, "
                        + "@Hyd4_Loc, "
                        + "@Hyd4_Dist, "
                        + "@Hyd4_GPM, "
                        + "@Hyd4_Latitude, "
                        + "@Hyd4_Longitude, "
                        + "@firedept_id, "
                        + "@UserId, "
                        + "@UserId, "
                        + "GETDATE(), "
                        + "GETDATE(), "
                        + "'Y',"
                        + "'N', "
                        + "'A'"
                        + ")";
            }
            else
            {
                // Length 35: 34 section values plus @UserId, with no fire-department id.
                parameters = new SqlCeParameter[35];
                // Rewrites all four hydrant slots at once, so a slot left empty in DO overwrites
                // whatever that slot held before.
                sqlQuery = "UPDATE Tbl_Bldg_Dtls SET "
                          + "db_bldgDtls_bldg_Id = @bldg_Id, "
                          + "db_bldgDtls_fire_flw_avbl = @fire_flw_avbl, "
                          + "db_bldgDtls_fve_yrs_insp = @fve_yrs_insp, "
                          + "db_bldgDtls_fve_yrs_last_insp_Date = @fve_yrs_last_insp_Date, "
                          + "db_bldgDtls_stand_pipe = @stand_pipe, "
                          + "db_bldgDtls_sprinklers = @sprinklers, "
                          + "db_bldgDtls_FireFlow_rqd = @FireFlowReqd, "
                          + "db_bldgDtls_FirePump_GPM = @FirePumpGPM, "
                          + "db_bldgDtls_sprinkler_conntype = @SprinklerConnType, "
                          + "db_bldgDtls_standpipe_conntype = @StandPipeConnType, "
                          + "db_bldgDtls_Hyd1_Id = @Hyd1_Id, "
                          + "db_bldgDtls_Hyd1_Loc = @Hyd1_Loc, "
                          + "db_bldgDtls_Hyd1_Dist = @Hyd1_Dist, "
                          + "db_bldgDtls_Hyd1_GPM = @Hyd1_GPM, "
                          + "db_bldgDtls_Hyd1_Latitude = @Hyd1_Latitude, "
                          + "db_bldgDtls_Hyd1_Longitude = @Hyd1_Longitude, "
                          + "db_bldgDtls_Hyd2_Id = @Hyd2_Id, "
                          + "db_bldgDtls_Hyd2_Loc = @Hyd2_Loc, "
                          + "db_bldgDtls_Hyd2_Dist = @Hyd2_Dist, "
                          + "db_bldgDtls_Hyd2_GPM = @Hyd2_GPM, "
                          + "db_bldgDtls_Hyd2_Latitude = @Hyd2_Latitude, "
                          + "db_bldgDtls_Hyd2_Longitude = @Hyd2_Longitude, "
                          + "db_bldgDtls_Hyd3_Id = @Hyd3_Id, "
                          + "db_bldgDtls_Hyd3_Loc = @Hyd3_Loc, "
                          + "db_bldgDtls_Hyd3_Dist = @Hyd3_Dist, "
                          + "db_bldgDtls_Hyd3_GPM = @Hyd3_GPM, "
                          + "db_bldgDtls_Hyd3_Latitude = @Hyd3_Latitude, "
                          + "db_bldgDtls_Hyd3_Longitude = @Hyd3_Longitude, "
                          + "db_bldgDtls_Hyd4_Id = @Hyd4_Id, "
                          + "db_bldgDtls_Hyd4_Loc = @Hyd4_Loc, "
                          + "db_bldgDtls_Hyd4_Dist = @Hyd4_Dist, "
                          + "db_bldgDtls_Hyd4_GPM = @Hyd4_GPM, "
                          + "db_bldgDtls_Hyd4_Latitude = @Hyd4_Latitude, "
                          + "db_bldgDtls_Hyd4_Longitude = @Hyd4_Longitude, "
                          + "db_bldgDtls_lastmod_by = @UserId, "
                          + "db_bldgDtls_isuploaded = 'N', "
                          + "db_bldgDtls_Status = 'M' "
                          + "WHERE db_bldgDtls_bldg_Id=@bldg_Id";
            }
            // Slots 0 to 9 hold the general values, in this order, on both paths.
            parameters[i++] = new SqlCeParameter("@bldg_Id", DO.BuildingId);
            parameters[i++] = new SqlCeParameter("@fire_flw_avbl", DO.FireFlowAvailable);
            parameters[i++] = new SqlCeParameter("@fve_yrs_insp", DO.FiveYrsInspection);
            // FiveYearLastInspDate is stored as a date. On load, a null value comes back as
            // 1/1/1900, which is saved as null again, so no inspection date is made up.
            parameters[i++] = new SqlCeParameter("@fve_yrs_last_insp_Date", DO.FiveYearLastInspDate == DateTime.Parse("1/1/1900") ? (object)DBNull.Value : DO.FiveYearLastInspDate);
            parameters[i++] = new SqlCeParameter("@stand_pipe", DO.StandPipe);
            parameters[i++] = new SqlCeParameter("@sprinklers", DO.Sprinklers);
            parameters[i++] = new SqlCeParameter("@FireFlowReqd", DO.FireFlow_reqd);
            parameters[i++] = new SqlCeParameter("@FirePumpGPM", DO.FirePumpGPM);
            parameters[i++] = new SqlCeParameter("@SprinklerConnType", DO.SprinklerConnType);
            parameters[i++] = new SqlCeParameter("@StandPipeConnType", DO.StandPipeConnType);
            // Each hydrant binds six values in the fixed order Id, Loc, Dist, GPM, Latitude,
            // Longitude, taking slots 10 to 15, 16 to 21, 22 to 27 and 28 to 33.
            parameters[i++] = new SqlCeParameter("@Hyd1_Id", DO.Hydrant1Id);
            parameters[i++] = new SqlCeParameter("@Hyd1_Loc", DO.Hydrant1Loc);
            parameters[i++] = new SqlCeParameter("@Hyd1_Dist", DO.Hydrant1Dist);
            parameters[i++] = new SqlCeParameter("@Hyd1_GPM", DO.Hydrant1GPM);
            parameters[i++] = new SqlCeParameter("@Hyd1_Latitude", DO.Hydrant1Latitude);
            parameters[i++] = new SqlCeParameter("@Hyd1_Longitude", DO.Hydrant1Longitude);
            parameters[i++] = new SqlCeParameter("@Hyd2_Id", DO.Hydrant2Id);
            parameters[i++] = new SqlCeParameter("@Hyd2_Loc", DO.Hydrant2Loc);
            parameters[i++] = new SqlCeParameter("@Hyd2_Dist", DO.Hydrant2Dist);
            parameters[i++] = new SqlCeParameter("@Hyd2_GPM", DO.Hydrant2GPM);
            parameters[i++] = new SqlCeParameter("@Hyd2_Latitude", DO.Hydrant2Latitude);
            parameters[i++] = new SqlCeParameter("@Hyd2_Longitude", DO.Hydrant2Longitude);
            parameters[i++] = new SqlCeParameter("@Hyd3_Id", DO.Hydrant3Id);
            parameters[i++] = new SqlCeParameter("@Hyd3_Loc", DO.Hydrant3Loc);
            parameters[i++] = new SqlCeParameter("@Hyd3_Dist", DO.Hydrant3Dist);
            parameters[i++] = new SqlCeParameter("@Hyd3_GPM", DO.Hydrant3GPM);
            parameters[i++] = new SqlCeParameter("@Hyd3_Latitude", DO.Hydrant3Latitude);
            parameters[i++] = new SqlCeParameter("@Hyd3_Longitude", DO.Hydrant3Longitude);
            parameters[i++] = new SqlCeParameter("@Hyd4_Id", DO.Hydrant4Id);
            parameters[i++] = new SqlCeParameter("@Hyd4_Loc", DO.Hydrant4Loc);
            parameters[i++] = new SqlCeParameter("@Hyd4_Dist", DO.Hydrant4Dist);
            parameters[i++] = new SqlCeParameter("@Hyd4_GPM", DO.Hydrant4GPM);
            parameters[i++] = new SqlCeParameter("@Hyd4_Latitude", DO.Hydrant4Latitude);
            parameters[i++] = new SqlCeParameter("@Hyd4_Longitude", DO.Hydrant4Longitude);

            // Traced: INSERT puts @firedept_id in slot 34 and @UserId in slot 35; UPDATE puts
            // @UserId in slot 34, filling length 35.
            if (Add)
            {
                parameters[i++] = new SqlCeParameter("@firedept_id", DO.FireDepartmentId);
            }
            parameters[i++] = new SqlCeParameter("@UserId", DO.UserId);

            // Executes on a new connection obtained for this call alone.
            try
            {
                conn = DBHelper.getConnection();
                DBHelper.ExecuteNonQuery(conn, sqlQuery, parameters);
            }
            catch (Exception ex)
            {
                // The exception reaches the caller after finally has run.
                throw (ex);
            }
            finally
            {
                // Runs on every exit; clearing parameters only drops the local reference.
                DBHelper.CloseConnection(conn);
                parameters = null;
            }
        }

        /// <summary>
        /// Writes key-holder and owner names and phone numbers of DO. Its INSERT lists lastmod_dt
        /// last, and its UPDATE also sets db_bldgDtls_lastmod_dt to GETDATE() and does not reassign
        /// db_bldgDtls_bldg_Id.
        /// </summary>
        public static void SaveBuildingContactInformation(bool Add, BuildingDetailsDO DO)
        {
            IDbConnection conn = null;
            SqlCeParameter[] parameters = null;
            int i = 0;
            String sqlQuery = "";

            if (Add)
            {
                // Length 9 = 7 values (the building id plus six contact fields) + @firedept_id +
                // @UserId.
                parameters = new SqlCeParameter[9];
                // The column list puts db_bldgDtls_Status before db_bldgDtls_lastmod_dt, and
                // VALUES follows with 'A' then GETDATE(); moving one list without the other would
                // put the timestamp into the status column.
                sqlQuery = "INSERT INTO Tbl_Bldg_Dtls "
                           + "("
                           + "db_bldgDtls_bldg_Id, "
                           + " db_bldgDtls_Keyholder_Name,"
                           + "db_bldgDtls_Keyholder_Ph,"
                           + "db_bldgDtls_Keyholder_AltPh, "
                           + " db_bldgDtls_Owner_Name,"
                           + "db_bldgDtls_Owner_Ph,"
                           + "db_bldgDtls_Owner_AltPh, "
                           + "db_bldgDtls_firedept_id,"
                           + "db_bldgDtls_created_by,"
                           + "db_bldgDtls_created_dt, " + " "
                           + "db_bldgDtls_lastmod_by,"
                           + "db_bldgDtls_isactive, "
                           + "db_bldgDtls_isuploaded, "
                           + "db_bldgDtls_Status,"
                           + "db_bldgDtls_lastmod_dt "
                           + ") VALUES ("
                           + "@bldg_Id, "
                           + "@Keyholder_Name, "
                           + "@Keyholder_Ph, "
                           + "@Keyholder_AltPh, "
                           + " @Owner_Name, "
                           + "@Owner_Ph, "
                           + "@Owner_AltPh, "
                           + " @firedept_id,"
                           + "@UserId,"
                           + "GETDATE(), "
                           + " @UserId,"
                           + " 'Y',"
                           + " 'N',"
                           + " 'A'," +
                              "GETDATE() "
                           + ")";
            }
            else
            {
                // Length 8: @bldg_Id is still bound though it appears only in the WHERE clause,
                // plus six contact values and @UserId.
                parameters = new SqlCeParameter[8];
                // Besides the contact fields, this UPDATE writes the modifier and the modified
                // date and sets isuploaded 'N' and Status 'M'.
                sqlQuery = "UPDATE Tbl_Bldg_Dtls SET "
                          + " db_bldgDtls_Keyholder_Name = @Keyholder_Name, "
                          + "db_bldgDtls_Keyholder_Ph = @Keyholder_Ph, "
                          + "db_bldgDtls_Keyholder_AltPh = @Keyholder_AltPh, "
                          + " db_bldgDtls_Owner_Name = @Owner_Name, "
                          + "db_bldgDtls_Owner_Ph = @Owner_Ph, "
                          + "db_bldgDtls_Owner_AltPh = @Owner_AltPh, "
                          + " db_bldgDtls_lastmod_by = @UserId, "
                          + "db_bldgDtls_isuploaded = 'N', "
                          + "db_bldgDtls_Status = 'M', db_bldgDtls_lastmod_dt = " +
                           "GETDATE() "
                          + "WHERE db_bldgDtls_bldg_Id= @bldg_Id";
            }

            // Slots 0 to 6 hold the building id and the six contact values on both paths.
            parameters[i++] = new SqlCeParameter("@bldg_Id", DO.BuildingId);
            parameters[i++] = new SqlCeParameter("@Keyholder_Name", DO.KeyHolderName);
            parameters[i++] = new SqlCeParameter("@Keyholder_Ph", DO.KeyHolderPhone);
            parameters[i++] = new SqlCeParameter("@Keyholder_AltPh", DO.KeyHolderAltPhone);
            parameters[i++] = new SqlCeParameter("@Owner_Name", DO.OwnerName);
            parameters[i++] = new SqlCeParameter("@Owner_Ph", DO.OwnerPhone);
            parameters[i++] = new SqlCeParameter("@Owner_AltPh", DO.OwnerAltPhone);

            // Traced: INSERT puts @firedept_id in slot 7 and @UserId in slot 8; UPDATE puts
            // @UserId in slot 7.
            if (Add)
            {
                parameters[i++] = new SqlCeParameter("@firedept_id", DO.FireDepartmentId);
            }
            parameters[i++] = new SqlCeParameter("@UserId", DO.UserId);


            // One statement on a new connection for this call.
            try
            {
                conn = DBHelper.getConnection();
                DBHelper.ExecuteNonQuery(conn, sqlQuery, parameters);
            }
            catch (Exception ex)
            {
                // The exception reaches the caller after finally has run.
                throw (ex);
            }
            finally
            {
                // Runs on every exit; clearing parameters only drops the local reference.
                DBHelper.CloseConnection(conn);
                parameters = null;
            }


        }

        /// <summary>
        /// Loads the row for BuildingId into a new BuildingDetailsDO, or returns null when no row
        /// has that id with isactive 'Y'. Rows with any other isactive value are not returned.
        /// </summary>
        public static BuildingDetailsDO GetBuildingDetails(Guid BuildingId)
        {
            IDbConnection conn = null;
            SqlCeParameter parameter = null;
            // DO stays null unless a row is read, and null is what the caller gets for an unknown
            // or inactive id.
            BuildingDetailsDO DO = null;
            IDataReader reader = null;

            try
            {
                conn = DBHelper.getConnection();
                parameter = new SqlCeParameter("@Id", BuildingId);
                // SELECT * returns the columns in table order, and the reads below address them by
                // position, not by name, so adding, dropping or reordering a table column shifts
                // every later position.
                String sqlQuery = "SELECT * FROM Tbl_Bldg_Dtls WHERE db_bldgDtls_bldg_Id=@Id And db_bldgDtls_isactive='Y'";

                reader = DBHelper.ExecuteReader(conn, sqlQuery, new IDbDataParameter[] { parameter });
                // Only the first matching row is read; any further active rows with the same id
                // are ignored.
                if (reader.Read())
                {
                    DO = new BuildingDetailsDO();
                    // i is the current column position: each statement reads column i, then
                    // increments it. Traced, the row spans 0 to 76: 0 id, 1 to 6 contact, 7 to 21
                    // general, 22 to 32 factor, 33 to 38 risk, 39 to 43 first water part, 44 to 48
                    // value, 49 to 76 rest of water. Fire-department and audit columns are never
                    // read, so they must sit after 76.
                    int i = 0;
                    // No null check is needed here: a matched row equals @Id on this column, so it
                    // holds a value.
                    DO.BuildingId = reader.GetGuid(i++);
                    // A null text column becomes an empty string, so these properties never come
                    // back null; a stored empty string and a missing value look the same
                    // afterwards.
                    if (reader.IsDBNull(i)) DO.KeyHolderName = ""; else DO.KeyHolderName = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.KeyHolderPhone = ""; else DO.KeyHolderPhone = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.KeyHolderAltPhone = ""; else DO.KeyHolderAltPhone = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.OwnerName = ""; else DO.OwnerName = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.OwnerPhone = ""; else DO.OwnerPhone = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.OwnerAltPhone = ""; else DO.OwnerAltPhone = reader.GetString(i); i++;
                    // A null integer column becomes 0, which looks the same as a stored 0.
                    if (reader.IsDBNull(i)) DO.ActivityType = 0; else DO.ActivityType = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.PropertyOwnership = 0; else DO.PropertyOwnership = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.Revenue = 0; else DO.Revenue = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.no_of_emp = 0; else DO.no_of_emp = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.Other = ""; else DO.Other = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.NFIRS = ""; else DO.NFIRS = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.StoreAboveGrade = 0; else DO.StoreAboveGrade = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.StoreBelowGrade = 0; else DO.StoreBelowGrade = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.PropertyUse = 0; else DO.PropertyUse = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.MixedUse = ""; else DO.MixedUse = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.StructType = 0; else DO.StructType = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.BuildingStatus = 0; else DO.BuildingStatus = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.ConstructType = 0; else DO.ConstructType = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.RoofCover = 0; else DO.RoofCover = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.BuildingClass = 0; else DO.BuildingClass = reader.GetInt32(i); i++;

                    // Factor columns: TotalFloorArea is read as text and FootPrintArea as a
                    // double; a Get call on a column of another type throws instead of converting,
                    // and the catch below then passes that exception on.
                    if (reader.IsDBNull(i)) DO.ExposureSepration = 0; else DO.ExposureSepration = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.Access = 0; else DO.Access = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.TotalFloorArea = ""; else DO.TotalFloorArea = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.LightWtConstruction = 0; else DO.LightWtConstruction = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.RoofType = 0; else DO.RoofType = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.Location = 0; else DO.Location = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.FootPrintArea = 0.0; else DO.FootPrintArea = reader.GetDouble(i); i++;
                    if (reader.IsDBNull(i)) DO.OccupantLoad = 0; else DO.OccupantLoad = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.OccupantMobility = 0; else DO.OccupantMobility = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.WarningAlrm = 0; else DO.WarningAlrm = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.ExistSys = 0; else DO.ExistSys = reader.GetInt32(i); i++;


                    // Risk columns, six integers at positions 33 to 38.
                    if (reader.IsDBNull(i)) DO.RegulatoryOversight = 0; else DO.RegulatoryOversight = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.HumanActivity = 0; else DO.HumanActivity = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.PossibleResponseOccu = 0; else DO.PossibleResponseOccu = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.CapacityToControl = 0; else DO.CapacityToControl = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.HazardIndex = 0; else DO.HazardIndex = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.FireLoad = 0; else DO.FireLoad = reader.GetInt32(i); i++;

                    // The water-demand columns are split: these five sit before the value-factor
                    // columns, and the rest resume at position 49, so the reads follow that split.
                    if (reader.IsDBNull(i)) DO.FireFlowAvailable = 0; else DO.FireFlowAvailable = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.FiveYrsInspection = 0; else DO.FiveYrsInspection = reader.GetInt32(i); i++;
                    // A null inspection date becomes 1/1/1900 at midnight, which SaveWaterDemand
                    // turns back into DBNull. The i++ on its own line works the same as on the
                    // other lines.
                    if (reader.IsDBNull(i)) DO.FiveYearLastInspDate = DateTime.Parse("1/1/1900"); else DO.FiveYearLastInspDate = reader.GetDateTime(i);
                    i++;
                    if (reader.IsDBNull(i)) DO.StandPipe = 0; else DO.StandPipe = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.Sprinklers = 0; else DO.Sprinklers = reader.GetInt32(i); i++;


                    // Value-factor columns, five integers at positions 44 to 48.
                    if (reader.IsDBNull(i)) DO.PersonalFamilyLoss = 0; else DO.PersonalFamilyLoss = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.BusinessLoss = 0; else DO.BusinessLoss = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.ModerateEconomicImpact = 0; else DO.ModerateEconomicImpact = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.SevereEconomicImpact = 0; else DO.SevereEconomicImpact = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.MajorLoss = 0; else DO.MajorLoss = reader.GetInt32(i); i++;

                    // FireFlow_reqd and FirePumpGPM are held as text, positions 49 and 50.
                    if (reader.IsDBNull(i)) DO.FireFlow_reqd = ""; else DO.FireFlow_reqd = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.FirePumpGPM = ""; else DO.FirePumpGPM = reader.GetString(i); i++;
                    // StandPipeConnType is read before SprinklerConnType, the reverse of the order
                    // SaveWaterDemand binds them; reads follow column position, while those binds
                    // are matched by name.
                    if (reader.IsDBNull(i)) DO.StandPipeConnType = 0; else DO.StandPipeConnType = reader.GetInt32(i); i++;
                    if (reader.IsDBNull(i)) DO.SprinklerConnType = 0; else DO.SprinklerConnType = reader.GetInt32(i); i++;
                    // Hydrant slots follow at 53 to 76 in the order Id, Loc, Dist, GPM, Latitude,
                    // Longitude, all read as strings, so the coordinates are text here too.
                    if (reader.IsDBNull(i)) DO.Hydrant1Id = ""; else DO.Hydrant1Id = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant1Loc = ""; else DO.Hydrant1Loc = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant1Dist = ""; else DO.Hydrant1Dist = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant1GPM = ""; else DO.Hydrant1GPM = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant1Latitude = ""; else DO.Hydrant1Latitude = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant1Longitude = ""; else DO.Hydrant1Longitude = reader.GetString(i); i++;

                    if (reader.IsDBNull(i)) DO.Hydrant2Id = ""; else DO.Hydrant2Id = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant2Loc = ""; else DO.Hydrant2Loc = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant2Dist = ""; else DO.Hydrant2Dist = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant2GPM = ""; else DO.Hydrant2GPM = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant2Latitude = ""; else DO.Hydrant2Latitude = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant2Longitude = ""; else DO.Hydrant2Longitude = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant3Id = ""; else DO.Hydrant3Id = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant3Loc = ""; else DO.Hydrant3Loc = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant3Dist = ""; else DO.Hydrant3Dist = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant3GPM = ""; else DO.Hydrant3GPM = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant3Latitude = ""; else DO.Hydrant3Latitude = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant3Longitude = ""; else DO.Hydrant3Longitude = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant4Id = ""; else DO.Hydrant4Id = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant4Loc = ""; else DO.Hydrant4Loc = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant4Dist = ""; else DO.Hydrant4Dist = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant4GPM = ""; else DO.Hydrant4GPM = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant4Latitude = ""; else DO.Hydrant4Latitude = reader.GetString(i); i++;
                    if (reader.IsDBNull(i)) DO.Hydrant4Longitude = ""; else DO.Hydrant4Longitude = reader.GetString(i); i++;


                }
                // The reader is closed before the connection; if a read throws, control goes
                // straight to the catch and skips this line.
                reader.Close();
            }
            catch (Exception ex)
            {
                // On failure the exception is passed to the caller, so no partly filled DO is ever
                // returned.
                DO = null;
                throw (ex);

            }
            finally
            {
                // Runs whether a row was found, none was found, or an exception occurred.
                DBHelper.CloseConnection(conn);
                parameter = null;
            }
            // The result is either a fully populated object or null.
            return DO;

        }


    }
}
