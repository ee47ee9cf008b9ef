/*
 * Stores and reads one building's extended details (contacts, hazardous materials, footprint size)
 * in the local SQL Server Compact table BldgDtlsExtended. Three save methods each write only their
 * own group of columns, either inserting a new row or updating the row found by building id, and
 * they share one pattern: build the SQL text, fill a parameter array by position, then open, run
 * and close a connection through DBHelper. GetBuildingDetailExtended reads every column of an
 * active row back into a BuildingDetailExtendedDO by ordinal position. GetBuildingsHazmat scans
 * rows for a set of fire departments and reports which buildings have any hazard rating set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlServerCe;
using System.Data;
using BraraVexLib;
using WelbeVo.DataAccess.Common;

namespace BraraVexDA
{
    /// <summary>
    /// All members are static and each call opens and closes its own connection, so no state is
    /// kept between calls.
    /// </summary>
    public class BuildingDetailExtendedDA : ClientSideBaseDA
    {
        /// <summary>
        /// Add picks INSERT or UPDATE; the caller must know whether a row already exists. With Add
        /// false and no row for DO.BuildingId, the UPDATE matches nothing and the method returns
        /// without error, because the affected-row count is not checked.
        /// </summary>
        public static void SaveContactInformation(bool Add, BuildingDetailExtendedDO DO)
        {
            IDbConnection conn = null;
            SqlCeParameter[] param = null;
            int index = 0;
            string sql = "";

            // The insert needs 18 parameters: 15 contact values, @firedept_id, @UserId and @Now.
            // @UserId and @Now appear twice in the SQL but are bound once.
            if (Add)
            {
                param = new SqlCeParameter[18];
                // A new row starts active ('Y'), not uploaded ('N'), with status 'A'. The created
                // and last-modified timestamps are both @Now, a typed DateTime parameter, so no
                // culture's date format is involved.
                sql = "INSERT INTO BldgDtlsExtended" +
                    " (db_bldginfo_bldg_Id, OwnerEmail," +
                    " Owner_Title, KeyholderEmail, Keyholder_Title, " +
                    " Keyholder2Name, Keyholder2Ph, Keyholder2AltPh, Keyholder2Email," +
                    " Keyholder2Title, " +
                    " Keyholder3Name, Keyholder3Ph, Keyholder3AltPh, Keyholder3Email," +
                    " Keyholder3Title, db_firedept_id, " +
                    "  db_isactive, db_isuploaded, db_status, db_created_by, db_created_dt, " +
                    " db_lastmod_by, db_lastmod_dt)" +
                    "VALUES (@db_bldginfo_bldg_Id, @OwnerEmail, @OwnerTitle, @KeyholderEmail," +
                    " @KeyholderTitle, " +
                    " @Keyholder2Name, @Keyholder2Ph, @Keyholder2AltPh, @Keyholder2Email," +
                    " @Keyholder2Title, " +
                    " @Keyholder3Name, @Keyholder3Ph, @Keyholder3AltPh, @Keyholder3Email," +
                    " @Keyholder3Title, @firedept_id, 'Y', 'N', 'A'," +
                    " @UserId, @Now," +
                    " @UserId, @Now)";
            }
            else
            {
                // One fewer than the insert, because the update does not bind @firedept_id.
                param = new SqlCeParameter[17];
                // The update leaves the fire department, the active flag and the created columns
                // as they are. It resets db_isuploaded to 'N' and sets db_status to 'M', so a
                // changed row is again marked as not uploaded.
                sql = "UPDATE BldgDtlsExtended" +
                " set OwnerEmail = @OwnerEmail, Owner_Title = @OwnerTitle, KeyholderEmail = @KeyholderEmail," +
                " Keyholder_Title = @KeyholderTitle," +
                " Keyholder2Name = @Keyholder2Name, Keyholder2Ph = @Keyholder2Ph, Keyholder2AltPh = @Keyholder2AltPh, Keyholder2Email = @Keyholder2Email," +
                " Keyholder2Title = @Keyholder2Title," +
                " Keyholder3Name = @Keyholder3Name, Keyholder3Ph = @Keyholder3Ph, Keyholder3AltPh = @Keyholder3AltPh, Keyholder3Email = @Keyholder3Email," +
                " Keyholder3Title = @Keyholder3Title, " +
                " db_lastmod_by = @UserId, " +
                " db_isuploaded = 'N', " +
                " db_status = 'M', db_lastmod_dt = " +
                "@Now" +
                " WHERE db_bldginfo_bldg_Id= @db_bldginfo_bldg_Id";

            }
            
                       
            // Slots are filled by position through index, so each array size must equal the number
            // of assignments made on that path: 15 values, plus @firedept_id on insert, plus
            // @UserId and @Now gives 18 or 17.
            param[index++] = new SqlCeParameter("@db_bldginfo_bldg_Id", DO.BuildingId);
            param[index++] = new SqlCeParameter("@OwnerEmail", DO.OwnerEmail);
            param[index++] = new SqlCeParameter("@OwnerTitle", DO.OwnerTitle);
            param[index++] = new SqlCeParameter("@KeyholderEmail", DO.KeyHolderEmail);
            param[index++] = new SqlCeParameter("@KeyholderTitle", DO.KeyHolderTitle);
            param[index++] = new SqlCeParameter("@Keyholder2Name", DO.KeyHolder2Name);
            param[index++] = new SqlCeParameter("@Keyholder2Ph", DO.KeyHolder2Phone);
            param[index++] = new SqlCeParameter("@Keyholder2AltPh", DO.KeyHolder2AltPhone);
            param[index++] = new SqlCeParameter("@Keyholder2Email", DO.KeyHolder2Email);
            param[index++] = new SqlCeParameter("@Keyholder2Title", DO.KeyHolder2Title);
            param[index++] = new SqlCeParameter("@Keyholder3Name", DO.KeyHolder3Name);
            param[index++] = new SqlCeParameter("@Keyholder3Ph", DO.KeyHolder3Phone);
            param[index++] = new SqlCeParameter("@Keyholder3AltPh", DO.KeyHolder3AltPhone);
            param[index++] = new SqlCeParameter("@Keyholder3Email", DO.KeyHolder3Email);
            param[index++] = new SqlCeParameter("@Keyholder3Title", DO.KeyHolder3Title);
            // Adding @firedept_id on the update path would write past the 17-slot array and throw
            // IndexOutOfRangeException.
            if (Add)
            {
                param[index++] = new SqlCeParameter("@firedept_id", DO.FireDepartmentId);
            }
            param[index++] = new SqlCeParameter("@UserId", DO.UserId);
            // DateTime.Now is local machine time, and one value serves as both the created and the
            // last-modified time on insert.
            param[index++] = new SqlCeParameter("@Now", DateTime.Now);
            

            try
            {
                conn = DBHelper.getConnection();
                index = DBHelper.ExecuteNonQuery(conn, sql, param);

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Runs whether or not the command succeeded, so the connection is released on
                // errors too.
                DBHelper.CloseConnection(conn);
                param = null;
            }

        }

        /// <summary>
        /// Same flow as SaveContactInformation, for the tank, decontamination and hazard-rating
        /// columns; with Add false it likewise does nothing silently when no row exists for the
        /// building.
        /// </summary>
        public static void SaveHazMatInformation(bool Add, BuildingDetailExtendedDO DO)
        {
            IDbConnection conn = null;
            SqlCeParameter[] param = null;
            int index = 0;
            string sql = "";

            if (Add)
            {
                // 20 slots: the building id, 16 hazard values, @firedept_id, @UserId and @Now.
                param = new SqlCeParameter[20];
                sql = "INSERT INTO BldgDtlsExtended" +
                    " (db_bldginfo_bldg_Id, " +
                    " AboveGrndTankQty, AboveGrndTankContents, BelowGrndTankQty, BelowGrndTanksContents, " +
                    " DeconShowersAvailable, DeconShowersLocation, DeconPoolAvailable, DeconPoolLocation, " +
                    " DeconFormalAvailable, DeconFormalLocation, DeconAll, Addnl_hazard_material, " +
                    " db_hazard_special_num, db_hazard_reactivity_num, db_hazard_health_num, db_hazard_fire_num, " +
                    " db_firedept_id, db_isactive, db_isuploaded, db_status, db_created_by, db_created_dt, " +
                    " db_lastmod_by, db_lastmod_dt)" +
                    "VALUES (@db_bldginfo_bldg_Id, " +
                    " @AboveGrndTankQty, @AboveGrndTankContents, @BelowGrndTankQty, @BelowGrndTanksContents, " +
                    " @DeconShowersAvailable, @DeconShowersLocation, @DeconPoolAvailable, @DeconPoolLocation, " +
                    " @DeconFormalAvailable, @DeconFormalLocation, @DeconAll, @Addnl_hazard_material, " +
                    " @hazard_special_num, @hazard_reactivity_num, @hazard_health_num, @hazard_fire_num, " +
                    " @firedept_id, 'Y', 'N', 'A'," +
                    " @UserId, @Now," +
                    " @UserId, @Now)";
            }
            else
            {
                // 19 slots, the insert count less @firedept_id.
                param = new SqlCeParameter[19];
                // Setting db_bldginfo_bldg_Id to @db_bldginfo_bldg_Id assigns the value the WHERE
                // clause already matched, so the key does not change.
                sql = "UPDATE BldgDtlsExtended" +
                " set db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id," +
                " AboveGrndTankQty = @AboveGrndTankQty, AboveGrndTankContents = @AboveGrndTankContents, BelowGrndTankQty = @BelowGrndTankQty, BelowGrndTanksContents = @BelowGrndTanksContents, " +
                " DeconShowersAvailable = @DeconShowersAvailable, " +
                " DeconShowersLocation = @DeconShowersLocation, " +
                " DeconPoolAvailable = @DeconPoolAvailable, " +
                " DeconPoolLocation = @DeconPoolLocation, " +
                " DeconFormalAvailable = @DeconFormalAvailable, " +
                " DeconFormalLocation = @DeconFormalLocation, " +
                " DeconAll = @DeconAll, " +
                " Addnl_hazard_material = @Addnl_hazard_material, " +
                " db_hazard_special_num = @hazard_special_num, db_hazard_reactivity_num = @hazard_reactivity_num, db_hazard_health_num = @hazard_health_num, db_hazard_fire_num = @hazard_fire_num, " +
                " db_lastmod_by = @UserId, " +
                " db_isuploaded = 'N', " +
                " db_status = 'M', db_lastmod_dt = " +
                "@Now" +
                " WHERE db_bldginfo_bldg_Id= @db_bldginfo_bldg_Id";

            }

            param[index++] = new SqlCeParameter("@db_bldginfo_bldg_Id", DO.BuildingId);
            param[index++] = new SqlCeParameter("@AboveGrndTankQty", DO.AboveGrndTankQty);
            param[index++] = new SqlCeParameter("@AboveGrndTankContents", DO.AboveGrndTankContents);
            param[index++] = new SqlCeParameter("@BelowGrndTankQty", DO.BelowGrndTankQty);
            param[index++] = new SqlCeParameter("@BelowGrndTanksContents", DO.BelowGrndTankContents);
            param[index++] = new SqlCeParameter("@DeconShowersAvailable", DO.DeconShowersAvailable);
            param[index++] = new SqlCeParameter("@DeconShowersLocation", DO.DeconShowersLocation);
            param[index++] = new SqlCeParameter("@DeconPoolAvailable", DO.DeconPoolAvailable);
            param[index++] = new SqlCeParameter("@DeconPoolLocation", DO.DeconPoolLocation);
            param[index++] = new SqlCeParameter("@DeconFormalAvailable", DO.DeconFormalAvailable);
            param[index++] = new SqlCeParameter("@DeconFormalLocation", DO.DeconFormalLocation);
            param[index++] = new SqlCeParameter("@DeconAll", DO.DeconAll);
            param[index++] = new SqlCeParameter("@Addnl_hazard_material", DO.AddnlHazardMaterial);
            // The four rating values are written as given; GetBuildingDetailExtended reads a NULL
            // rating back as -1, and GetBuildingsHazmat treats -1 as not set.
            param[index++] = new SqlCeParameter("@hazard_special_num", DO.HazardSpecialNum);
            param[index++] = new SqlCeParameter("@hazard_reactivity_num", DO.HazardReactivityNum);
            param[index++] = new SqlCeParameter("@hazard_health_num", DO.HazardHealthNum);
            param[index++] = new SqlCeParameter("@hazard_fire_num", DO.HazardFireNum);
            // Only the insert binds @firedept_id, so the array sizes above must stay in step with
            // this branch.
            if (Add)
            {
                param[index++] = new SqlCeParameter("@firedept_id", DO.FireDepartmentId);
            }
            param[index++] = new SqlCeParameter("@UserId", DO.UserId);
            param[index++] = new SqlCeParameter("@Now", DateTime.Now);

            try
            {
                conn = DBHelper.getConnection();
                DBHelper.ExecuteNonQuery(conn, sql, param);

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                DBHelper.CloseConnection(conn);
                param = null;
            }

        }
        /// <summary>
        /// Writes only the footprint length and width, following the same insert-or-update pattern
        /// and the same rule that Add must match whether the row exists.
        /// </summary>
        public static void SaveFootPrintLengthWidth(bool Add, BuildingDetailExtendedDO DO)
        {
            IDbConnection conn = null;
            SqlCeParameter[] param = null;
            int index = 0;
            string sql = "";

            if (Add)
            {
                // 6 slots: building id, length, width, @firedept_id, @UserId and @Now.
                param = new SqlCeParameter[6];
                sql = "INSERT INTO BldgDtlsExtended" +
                    " (db_bldginfo_bldg_Id, " +
                    " db_ftprnt_length, db_ftprnt_width, " +
                    " db_firedept_id, db_isactive, db_isuploaded, db_status, db_created_by, db_created_dt, " +
                    " db_lastmod_by, db_lastmod_dt)" +
                    "VALUES (@db_bldginfo_bldg_Id, " +
                    " @db_ftprnt_length, @db_ftprnt_width, " +
                    " @firedept_id, 'Y', 'N', 'A'," +
                    " @UserId, @Now," +
                    " @UserId, @Now)";
            }
            else
            {
                // 5 slots, without @firedept_id.
                param = new SqlCeParameter[5];
                sql = "UPDATE BldgDtlsExtended" +
                " set db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id," +
                " db_ftprnt_length = @db_ftprnt_length, db_ftprnt_width = @db_ftprnt_width, " +
                " db_lastmod_by = @UserId, " +
                " db_isuploaded = 'N', " +
                " db_status = 'M', db_lastmod_dt = " +
                "@Now" +
                " WHERE db_bldginfo_bldg_Id= @db_bldginfo_bldg_Id";

            }

            // Footprint values go in as given; the read method turns a NULL length or width into
            // 0, so a stored 0 and a missing value come back the same.
            param[index++] = new SqlCeParameter("@db_bldginfo_bldg_Id", DO.BuildingId);
            param[index++] = new SqlCeParameter("@db_ftprnt_length", DO.Ftprnt_length);
            param[index++] = new SqlCeParameter("@db_ftprnt_width", DO.Ftprnt_width);
            if (Add)
            {
                param[index++] = new SqlCeParameter("@firedept_id", DO.FireDepartmentId);
            }
            param[index++] = new SqlCeParameter("@UserId", DO.UserId);
            param[index++] = new SqlCeParameter("@Now", DateTime.Now);

            try
            {
                conn = DBHelper.getConnection();
                DBHelper.ExecuteNonQuery(conn, sql, param);

            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                DBHelper.CloseConnection(conn);
                param = null;
            }

        }

        /// <summary>
        /// Returns null when no active row exists for BuildingId; otherwise only the first matching
        /// row is read. Null columns become defaults: "" for text, 0 for counts, ids and footprint,
        /// -1 for hazard ratings, and "Y", "N", "A" for the three status flags, the same values a
        /// new insert writes.
        /// </summary>
        public static BuildingDetailExtendedDO GetBuildingDetailExtended(Guid BuildingId)
        {
            IDbConnection conn = null;
            SqlCeParameter param = null;
            BuildingDetailExtendedDO ContactInfo = null;
            IDataReader reader = null;

            try
            {
                conn = DBHelper.getConnection();
                // SELECT * is read by ordinal below, so the code depends on the table's physical
                // column order, not on the order of the INSERT column lists. For example, DeconAll
                // and the title columns come after the status and audit columns.
                string sql = "SELECT * FROM BldgDtlsExtended " +
                    " WHERE db_bldginfo_bldg_Id = @Id And db_isactive ='Y'";
                param = new SqlCeParameter("@Id", BuildingId);
                reader = DBHelper.ExecuteReader(conn, sql, new IDbDataParameter[] { param });
                // If Read returns false, ContactInfo stays null and is returned as such.
                if (reader.Read())
                {
                    ContactInfo = new BuildingDetailExtendedDO();
                    int index = 0;
                    // Ordinal 0 is the building id and is read without a null check, so it must
                    // never be NULL.
                    ContactInfo.BuildingId = reader.GetGuid(index++);
                    // Each column follows the same step: test IsDBNull, use a default or the typed
                    // value, then advance index. Skipping an index++ would shift every later field
                    // by one column.
                    if (reader.IsDBNull(index))
                        ContactInfo.OwnerEmail = "";
                    else
                        ContactInfo.OwnerEmail = reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.KeyHolderEmail = "";
                    else
                        ContactInfo.KeyHolderEmail = reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.KeyHolder2Name = "";
                    else
                        ContactInfo.KeyHolder2Name = reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.KeyHolder2Phone = "";
                    else
                        ContactInfo.KeyHolder2Phone = reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.KeyHolder2AltPhone = "";
                    else
                        ContactInfo.KeyHolder2AltPhone = reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.KeyHolder2Email = "";
                    else
                        ContactInfo.KeyHolder2Email = reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.KeyHolder3Name = "";
                    else
                        ContactInfo.KeyHolder3Name = reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.KeyHolder3Phone = "";
                    else
                        ContactInfo.KeyHolder3Phone = reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.KeyHolder3AltPhone = "";
                    else
                        ContactInfo.KeyHolder3AltPhone = reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.KeyHolder3Email = "";
                    else
                        ContactInfo.KeyHolder3Email = reader.GetString(index);
                    index++;
                    // Tank quantities are read with GetInt32, so the column must hold a 32-bit
                    // integer; another type makes the reader throw.
                    if (reader.IsDBNull(index))
                        ContactInfo.AboveGrndTankQty = 0;
                    else
                        ContactInfo.AboveGrndTankQty = reader.GetInt32(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.AboveGrndTankContents = "";
                    else
                        ContactInfo.AboveGrndTankContents = reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.BelowGrndTankQty = 0;
                    else
                        ContactInfo.BelowGrndTankQty = reader.GetInt32(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.BelowGrndTankContents = "";
                    else
                        ContactInfo.BelowGrndTankContents = reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.DeconShowersAvailable = "";
                    else
                        ContactInfo.DeconShowersAvailable = reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.DeconShowersLocation = "";
                    else
                        ContactInfo.DeconShowersLocation = reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.DeconPoolAvailable = "";
                    else
                        ContactInfo.DeconPoolAvailable = reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.DeconPoolLocation = "";
                    else
                        ContactInfo.DeconPoolLocation = reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.DeconFormalAvailable = "";
                    else
                        ContactInfo.DeconFormalAvailable = reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.DeconFormalLocation = "";
                    else
                        ContactInfo.DeconFormalLocation = reader.GetString(index);
                    index++;
                    // A NULL flag is given the value a fresh insert would have stored, not an
                    // empty string.
                    if (reader.IsDBNull(index))
                        ContactInfo.isactive= "Y";
                    else
                        ContactInfo.isactive= reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.isuploaded = "N";
                    else
                        ContactInfo.isuploaded= reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.status = "A";
                    else
                        ContactInfo.status= reader.GetString(index);
                    index++;
                    // After CreatedBy the next index++ passes over one column without reading it
                    // into the object.
                    if (reader.IsDBNull(index))
                        ContactInfo.CreatedBy = 0;
                    else
                        ContactInfo.CreatedBy = reader.GetInt32(index);
                    index++;
                    // This second increment skips the column that follows CreatedBy; the same
                    // happens again after LastmodBy.
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.LastmodBy = 0;
                    else
                        ContactInfo.LastmodBy = reader.GetInt32(index);
                    index++;
                    index++;
                    // From here the order continues with DeconAll and the four title columns.
                    if (reader.IsDBNull(index))
                        ContactInfo.DeconAll = "";
                    else
                        ContactInfo.DeconAll= reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.OwnerTitle = "";
                    else
                        ContactInfo.OwnerTitle = reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.KeyHolderTitle = "";
                    else
                        ContactInfo.KeyHolderTitle = reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.KeyHolder2Title = "";
                    else
                        ContactInfo.KeyHolder2Title = reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.KeyHolder3Title = "";
                    else
                        ContactInfo.KeyHolder3Title = reader.GetString(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.FireDepartmentId = 0;
                    else
                        ContactInfo.FireDepartmentId = reader.GetInt32(index);
                    index++;
                    // -1 is the "no rating" value for all four hazard numbers; GetBuildingsHazmat
                    // ignores buildings whose ratings are all -1 or NULL.
                    if (reader.IsDBNull(index))
                        ContactInfo.HazardSpecialNum = -1;
                    else
                        ContactInfo.HazardSpecialNum = reader.GetInt32(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.HazardReactivityNum = -1;
                    else
                        ContactInfo.HazardReactivityNum = reader.GetInt32(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.HazardHealthNum = -1;
                    else
                        ContactInfo.HazardHealthNum = reader.GetInt32(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.HazardFireNum = -1;
                    else
                        ContactInfo.HazardFireNum = reader.GetInt32(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.AddnlHazardMaterial = "";
                    else
                        ContactInfo.AddnlHazardMaterial = reader.GetString(index);
                    index++;
                    // Length and width are the last columns read; any column added after them is
                    // ignored.
                    if (reader.IsDBNull(index))
                        ContactInfo.Ftprnt_length = 0;
                    else
                        ContactInfo.Ftprnt_length = reader.GetInt32(index);
                    index++;
                    if (reader.IsDBNull(index))
                        ContactInfo.Ftprnt_width = 0;
                    else
                        ContactInfo.Ftprnt_width = reader.GetInt32(index);

                }

                // The reader is closed only on the success path; the finally block closes the
                // connection either way.
                reader.Close();

            }
            catch (Exception e)
            {
                // The caught exception is thrown again, so no partial object reaches the caller.
                ContactInfo = null;
                throw e;
            }
            finally
            {
                DBHelper.CloseConnection(conn);
                param = null;
            }
            // Null means no active row for the building, not an error; errors surface as
            // exceptions.
            return ContactInfo;
        }


        /// <summary>
        /// Returns a Hashtable keyed by building id string (the Guid's ToString form) with "Y" for
        /// every building that has at least one hazard rating set. Returns null, not an empty
        /// table, when no row qualifies.
        /// </summary>
        public static Hashtable GetBuildingsHazmat(Int32 DeptId,string[] AddtlFireDeptIds)
        {
            Hashtable BuildingHazmatList = null;
            IDbConnection conn = null;
            string DeptIds = "";
            List<IDbDataParameter> deptParams = new List<IDbDataParameter>();

            // Builds a list of placeholders, one per extra department id, followed by @deptId. For
            // {"12", "15"} it makes "@dept0,@dept1,@deptId" and three parameters.
            if (AddtlFireDeptIds != null && AddtlFireDeptIds.Length > 0)
            {
                for (int i = 0; i < AddtlFireDeptIds.Length; i++)
                {
                    DeptIds = DeptIds + "@dept" + i.ToString() + ",";
                    // A null entry in the array is bound as an empty string, so it matches no
                    // department instead of failing.
                    deptParams.Add(new SqlCeParameter("@dept" + i.ToString(), (object)AddtlFireDeptIds[i] ?? ""));
                }
                // DeptId always goes last in the list, whether or not extra ids were given.
                DeptIds = DeptIds + "@deptId";
            }
            else {
                DeptIds = "@deptId";
            }
            // DeptId is bound as a string like the extra ids, so all IN-list values have the same
            // parameter type.
            deptParams.Add(new SqlCeParameter("@deptId", DeptId.ToString()));

           // Only parameter placeholders are concatenated into the SQL; the id values themselves
           // go through deptParams. Unlike GetBuildingDetailExtended, this query does not filter
           // on db_isactive.
           string sql = "SELECT db_bldginfo_bldg_id, db_hazard_special_num, db_hazard_reactivity_num, db_hazard_health_num, db_hazard_fire_num FROM BldgDtlsExtended " +
                   " WHERE db_firedept_id in (" + DeptIds + ")";
           
            try
            {
                conn = DBHelper.getConnection();
                // Only the first table of the DataSet is scanned.
                DataSet ds = DBHelper.ExecuteDataset(conn, sql, deptParams.ToArray());
                if (ds.Tables.Count > 0)
                {
                    foreach (DataRow myrow in ds.Tables[0].Rows)
                    {
                       
                        // A row counts when its building id is present and any one of the four
                        // ratings is non-NULL and not -1. For example special -1, reactivity NULL,
                        // health 2 and fire NULL passes because of health.
                        if (myrow["db_bldginfo_bldg_id"] != DBNull.Value && ((myrow["db_hazard_special_num"] != DBNull.Value && (Convert.ToInt32(myrow["db_hazard_special_num"]) != -1))
                            || (myrow["db_hazard_reactivity_num"] != DBNull.Value && (Convert.ToInt32(myrow["db_hazard_reactivity_num"]) != -1))
                            || (myrow["db_hazard_health_num"] != DBNull.Value && (Convert.ToInt32(myrow["db_hazard_health_num"]) != -1)) || (myrow["db_hazard_fire_num"] != DBNull.Value && (Convert.ToInt32(myrow["db_hazard_fire_num"]) != -1))))
                        {

                           
                            // The key is the id's ToString text, so callers must look up buildings
                            // by the same string form.
                            string BuildingId = myrow["db_bldginfo_bldg_id"].ToString();
                            if (BuildingHazmatList == null)
                                BuildingHazmatList = new Hashtable();
                            
                            // Hashtable.Add throws ArgumentException on a duplicate key, so two
                            // qualifying rows with the same building id end the call with an
                            // exception.
                            BuildingHazmatList.Add(BuildingId, "Y");


                        }
                    }

                }

            }
            catch (Exception e)
            {
                // On any failure the partial table is dropped and the exception is thrown again.
                BuildingHazmatList = null;
                throw e;
            }
            finally
            {
                DBHelper.CloseConnection(conn);
            }
            // Callers must test for null before looking up a building.
            return BuildingHazmatList;

        }

    }
}
