/*
 * Reads and writes the BldgInfoExtended table of a SQL Server Compact database, whose rows are
 * looked up by db_bldginfo_bldg_Id. Three save methods each write one group of columns:
 * corporation and pre-plan details, mailing address, or weekly open and close hours. Each takes an
 * Add flag that picks between an INSERT that creates the row with status 'A' and an UPDATE that
 * marks it 'M' and not uploaded. The reads return the active row as a BuildingInfoExtendedDO, just
 * its pre-plan type, or a table of building to pre-plan type for a set of fire departments.
 * AddColumnsToBuildingInfoExt1 adds the pre-plan type, GPS and color code columns when they are
 * missing, and the other methods name those columns in their SQL, so it must have run on the
 * database first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlServerCe;

using WelbeVo.DataAccess.Common;
using BraraVexLib;

namespace BraraVexDA
{
    /// <summary>
    /// Every member is static and keeps no state between calls. Each method gets its own connection
    /// from DBHelper.getConnection and releases it with DBHelper.CloseConnection in a finally
    /// block, so a failed statement still gives the connection back before the exception reaches
    /// the caller.
    /// </summary>
    public class BuildingInfoExtendedDA : ClientSideBaseDA
    {

        /// <summary>
        /// The logger is obtained for the AppConfigDA type, so its messages carry that logger's
        /// name. Only the column migration below writes to it.
        /// </summary>
        private static readonly log4net.ILog logger = log4net.LogManager.GetLogger(typeof(AppConfigDA));

        public BuildingInfoExtendedDA()
        {
        }

        /// <summary>
        /// Writes the corporation name and phone, vacancy flag, pre-plan type, GPS and color code
        /// for one building. Add must be true only when the building has no row yet. With Add false
        /// the UPDATE matches on the building id, and this method does not check how many rows
        /// ExecuteNonQuery changed, so an update for a building with no row changes nothing and
        /// reports no error.
        /// </summary>
        public static void SaveCorpInformation(bool Add, BuildingInfoExtendedDO DO)
        {
            IDbConnection conn = null;
            SqlCeParameter[] param = null;

            int ind = 0;
            string strSql = "";
            // The array length must equal the number of parameters filled below. Add needs 10 (9
            // shared plus @firedept_id) and update needs 9. A mismatch either leaves a null slot
            // or overruns the array.
            if (Add)
            {
                param = new SqlCeParameter[10];
                // The timestamps go in as the @Now parameter, like every other value.
                strSql = "INSERT INTO BldgInfoExtended (db_bldginfo_bldg_Id, CorpName, CorpPhone, db_firedept_id, db_bldginfo_isvacant, db_bldginfo_preplan_type, db_bldginfo_GPS, db_bldginfo_color_code,  db_isactive, db_isuploaded, db_status, db_created_by, db_created_dt, db_lastmod_by, db_lastmod_dt)VALUES (@db_bldginfo_bldg_Id, @CorpName, @CorpPhone, @firedept_id, @bldginfo_isvacant, @preplan_type, @bldginfo_GPS, @bldginfo_color_code,  'Y', 'N', 'A', @UserId, @Now, @UserId, @Now)";
            }
            else
            {
                param = new SqlCeParameter[9];
                // The UPDATE also sets db_bldginfo_bldg_Id to the same id it filters on, so the
                // key does not change. db_firedept_id and the created columns are left as the
                // INSERT wrote them.
                strSql = "UPDATE BldgInfoExtended set db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id, CorpName = @CorpName, CorpPhone = @CorpPhone, db_bldginfo_isvacant = @bldginfo_isvacant,  db_bldginfo_preplan_type = @preplan_type, db_bldginfo_GPS = @bldginfo_GPS, db_bldginfo_color_code = @bldginfo_color_code,  db_lastmod_by = @UserId,  db_isuploaded = 'N',  db_status = 'M', db_lastmod_dt =  @Now WHERE db_bldginfo_bldg_Id= @db_bldginfo_bldg_Id";
            }

            // Bldg Id
            param[ind++] = new SqlCeParameter("@db_bldginfo_bldg_Id", DO.BuildingId);
            param[ind++] = new SqlCeParameter("@CorpName", DO.CorpName);
            param[ind++] = new SqlCeParameter("@CorpPhone", DO.CorpPhone);
            // @firedept_id exists only in the INSERT text, so it is added only on Add to keep the
            // count at 10 versus 9.
            if (Add)
            {
                // On update the fire department stays as it was stored when the row was inserted,
                // whatever DO.FireDepartmentId holds now.
                param[ind++] = new SqlCeParameter("@firedept_id", DO.FireDepartmentId);               
            }
            param[ind++] = new SqlCeParameter("@bldginfo_isvacant", DO.bldginfo_isvacant);
            param[ind++] = new SqlCeParameter("@preplan_type", DO.bldginfo_preplan_type);
            param[ind++] = new SqlCeParameter("@bldginfo_GPS", DO.bldginfo_GPS);
            param[ind++] = new SqlCeParameter("@bldginfo_color_code", DO.bldginfo_color_code);
            param[ind++] = new SqlCeParameter("@UserId", DO.UserId);
            // On insert the single @Now value fills both db_created_dt and db_lastmod_dt, so the
            // two are identical on a new row. DateTime.Now is local machine time, not UTC.
            param[ind++] = new SqlCeParameter("@Now", DateTime.Now);
            try
            {
                // The connection is opened only after the array is full, so an index error while
                // filling the parameters never leaves a connection open.
                conn = DBHelper.getConnection();
                DBHelper.ExecuteNonQuery(conn, strSql, param);               
            }
            catch (Exception)
            {
                // The bare throw passes the original exception and stack trace up unchanged. The
                // finally block still runs first.
                throw;
            }
            finally
            {
                // Runs on success and on failure, so every path releases the connection.
                DBHelper.CloseConnection(conn);
                param = null;
            }
        }


        /// <summary>
        /// Writes the fourteen mailing-address fields for one building, with the same Add and
        /// UPDATE rules as SaveCorpInformation. When it has to create the row, CorpName and
        /// CorpPhone are filled with the literal 'Unavailable', because this method has no values
        /// for them.
        /// </summary>
        public static void SaveMailingInfo(bool Add, BuildingInfoExtendedDO DO)
        {
            IDbConnection conn = null;
            SqlCeParameter[] param = null;

            int ind = 0;
            string strSql = "";
            if (Add)
            {
                // Add needs 18 slots: building id, 14 mailing fields, @firedept_id, @UserId and
                // @Now. The update needs 17, since it has no @firedept_id.
                param = new SqlCeParameter[18];
                // CorpName and CorpPhone come from the literal 'Unavailable' in the SQL, not from
                // parameters, which keeps the count at 18 rather than 20. db_bldginfo_isvacant and
                // the pre-plan, GPS and color columns are not listed, so a row created here has
                // none of those values.
                strSql = "INSERT INTO BldgInfoExtended (db_bldginfo_bldg_Id, CorpName, CorpPhone, db_mailing_corp_name, db_mailing_corp_phone, db_mailing_name, db_mailing_addr_no, db_mailing_street_pfx, db_mailing_street_name, db_mailing_street_type, db_mailing_addr2, db_mailing_city, db_mailing_state, db_mailing_zip_code, db_mailing_suit, db_mailing_County, db_mailing_Township, db_firedept_id, db_isactive, db_isuploaded, db_status, db_created_by, db_created_dt, db_lastmod_by, db_lastmod_dt)VALUES (@db_bldginfo_bldg_Id, 'Unavailable', 'Unavailable', @mailing_corp_name, @mailing_corp_phone, @mailing_name, @mailing_addr_no, @mailing_street_pfx, @mailing_street_name, @mailing_street_type, @mailing_addr2, @mailing_city, @mailing_state, @mailing_zip_code, @mailing_suit, @mailing_County, @mailing_Township, @firedept_id, 'Y', 'N', 'A', @UserId, @Now, @UserId, @Now)";
            }
            else
            {
                param = new SqlCeParameter[17];
                // The update touches only the mailing columns and the audit columns, so
                // corporation details and hours written by the other save methods are kept.
                strSql = "UPDATE BldgInfoExtended set  db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id,  db_mailing_corp_name = @mailing_corp_name, db_mailing_corp_phone = @mailing_corp_phone, db_mailing_name = @mailing_name, db_mailing_addr_no = @mailing_addr_no, db_mailing_street_pfx = @mailing_street_pfx, db_mailing_street_name = @mailing_street_name, db_mailing_street_type = @mailing_street_type, db_mailing_addr2 = @mailing_addr2, db_mailing_city = @mailing_city, db_mailing_state = @mailing_state, db_mailing_zip_code = @mailing_zip_code, db_mailing_suit = @mailing_suit, db_mailing_County = @mailing_County, db_mailing_Township = @mailing_Township, db_lastmod_by = @UserId,  db_isuploaded = 'N',  db_status = 'M', db_lastmod_dt =  @Now WHERE db_bldginfo_bldg_Id= @db_bldginfo_bldg_Id";
            }

            // Bldg Id
            param[ind++] = new SqlCeParameter("@db_bldginfo_bldg_Id", DO.BuildingId);
            param[ind++] = new SqlCeParameter("@mailing_corp_name", DO.mailing_corp_name);
            param[ind++] = new SqlCeParameter("@mailing_corp_phone", DO.mailing_corp_phone);
            param[ind++] = new SqlCeParameter("@mailing_name", DO.mailing_name);
            param[ind++] = new SqlCeParameter("@mailing_addr_no", DO.mailing_addr_no);
            // mailing_street_pfx, mailing_street_type and mailing_state are read back with
            // GetInt32 in GetBuildingInfoExtended, and a database null becomes 0 there. The other
            // mailing fields are read back as strings, and null becomes "".
            param[ind++] = new SqlCeParameter("@mailing_street_pfx", DO.mailing_street_pfx);
            param[ind++] = new SqlCeParameter("@mailing_street_name", DO.mailing_street_name);
            param[ind++] = new SqlCeParameter("@mailing_street_type", DO.mailing_street_type);
            param[ind++] = new SqlCeParameter("@mailing_addr2", DO.mailing_addr2);
            param[ind++] = new SqlCeParameter("@mailing_city", DO.mailing_city);
            param[ind++] = new SqlCeParameter("@mailing_state", DO.mailing_state);
            param[ind++] = new SqlCeParameter("@mailing_zip_code", DO.mailing_zip_code);
            param[ind++] = new SqlCeParameter("@mailing_suit", DO.mailing_suit);
            param[ind++] = new SqlCeParameter("@mailing_County", DO.mailing_County);
            param[ind++] = new SqlCeParameter("@mailing_Township", DO.mailing_Township);
            if (Add)
            {
                // As in SaveCorpInformation, the department is written only when the row is
                // created.
                param[ind++] = new SqlCeParameter("@firedept_id", DO.FireDepartmentId);               
            }
            param[ind++] = new SqlCeParameter("@UserId", DO.UserId);
            param[ind++] = new SqlCeParameter("@Now", DateTime.Now);
            try
            {
                conn = DBHelper.getConnection();
                DBHelper.ExecuteNonQuery(conn, strSql, param);               
            }
            catch (Exception e)
            {
                string str = "Error: " + e;
                // The exception is rethrown as it was, and the text built on the line above goes
                // nowhere.
                throw;
            }
            finally
            {
                DBHelper.CloseConnection(conn);
                param = null;
            }
        }


        /// <summary>
        /// Writes the open and close values for each weekday for one building, again with the Add
        /// and UPDATE rules of the other save methods. A row created here also gets 'Unavailable'
        /// for CorpName and CorpPhone.
        /// </summary>
        public static void SaveOpenCloseInformation(bool Add, BuildingInfoExtendedDO DO)
        {
            IDbConnection conn = null;
            SqlCeParameter[] param = null;

            int ind = 0;
            string strSql = "";
            if (Add)
            {
                // Add needs 32 slots: building id, 28 hour values, @firedept_id, @UserId and @Now.
                // The update needs 31.
                param = new SqlCeParameter[32];
                // The INSERT lists 14 plain hour columns, then the 14 "All" columns, then the
                // department. Each value gets its own parameter except the literal corporation
                // fields, the flags 'Y', 'N', 'A' and the reused @UserId and @Now.
                strSql = "INSERT INTO BldgInfoExtended (db_bldginfo_bldg_Id, CorpName, CorpPhone, SunOpen, SunClose, MonOpen, MonClose, TueOpen, TueClose, WedOpen, WedClose, ThuOpen, ThuClose, FriOpen, FriClose, SatOpen, SatClose, SunOpenAll, SunCloseAll, MonOpenAll, MonCloseAll, TueOpenAll, TueCloseAll, WedOpenAll, WedCloseAll, ThuOpenAll, ThuCloseAll, FriOpenAll, FriCloseAll, SatOpenAll, SatCloseAll, db_firedept_id,  db_isactive, db_isuploaded, db_status, db_created_by, db_created_dt, db_lastmod_by, db_lastmod_dt )" +
                    " VALUES (@db_bldginfo_bldg_Id, 'Unavailable', 'Unavailable', @SunOpen, @SunClose, @MonOpen, @MonClose, @TueOpen, @TueClose, @WedOpen, @WedClose, @ThuOpen, @ThuClose, @FriOpen, @FriClose, @SatOpen, @SatClose, " +
                    "@SunOpenAll, @SunCloseAll, @MonOpenAll, @MonCloseAll, @TueOpenAll, @TueCloseAll, @WedOpenAll, @WedCloseAll, @ThuOpenAll, @ThuCloseAll, @FriOpenAll, @FriCloseAll, @SatOpenAll, @SatCloseAll, @firedept_id,   'Y', 'N', 'A', @UserId, @Now, @UserId, @Now)";
            }
            else
            {
                param = new SqlCeParameter[31];
                // The update sets all 28 hour columns at once, so a null in the DO overwrites any
                // stored value for that day.
                strSql = "UPDATE BldgInfoExtended set db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id, SunOpen = @SunOpen, SunClose = @SunClose, MonOpen = @MonOpen, MonClose = @MonClose, TueOpen = @TueOpen, TueClose = @TueClose, WedOpen = @WedOpen, WedClose = @WedClose, ThuOpen = @ThuOpen, ThuClose = @ThuClose, FriOpen = @FriOpen, FriClose = @FriClose, SatOpen = @SatOpen, SatClose = @SatClose, SunOpenAll = @SunOpenAll, SunCloseAll = @SunCloseAll, MonOpenAll = @MonOpenAll, MonCloseAll = @MonCloseAll, TueOpenAll = @TueOpenAll, TueCloseAll = @TueCloseAll, WedOpenAll = @WedOpenAll, WedCloseAll = @WedCloseAll, ThuOpenAll = @ThuOpenAll, ThuCloseAll = @ThuCloseAll, FriOpenAll = @FriOpenAll, FriCloseAll = @FriCloseAll, SatOpenAll = @SatOpenAll, SatCloseAll = @SatCloseAll,  db_lastmod_by = @UserId,  db_isuploaded = 'N',  db_status = 'M', db_lastmod_dt =  @Now WHERE db_bldginfo_bldg_Id= @db_bldginfo_bldg_Id";
            }

            // Bldg Id
            param[ind++] = new SqlCeParameter("@db_bldginfo_bldg_Id", DO.BuildingId);
            // The plain open and close values are read back as nullable Int32, and a database null
            // stays null rather than becoming 0.
            param[ind++] = new SqlCeParameter("@SunOpen", DO.SunOpen);            
            param[ind++] = new SqlCeParameter("@SunClose", DO.SunClose);
            param[ind++] = new SqlCeParameter("@MonOpen", DO.MonOpen);           
            param[ind++] = new SqlCeParameter("@MonClose", DO.MonClose);
            param[ind++] = new SqlCeParameter("@TueOpen", DO.TueOpen);   
            param[ind++] = new SqlCeParameter("@TueClose", DO.TueClose);
            param[ind++] = new SqlCeParameter("@WedOpen", DO.WedOpen);
            param[ind++] = new SqlCeParameter("@WedClose", DO.WedClose);
            param[ind++] = new SqlCeParameter("@ThuOpen", DO.ThuOpen);
            param[ind++] = new SqlCeParameter("@ThuClose", DO.ThuClose);
            param[ind++] = new SqlCeParameter("@FriOpen", DO.FriOpen);
            param[ind++] = new SqlCeParameter("@FriClose", DO.FriClose);
            param[ind++] = new SqlCeParameter("@SatOpen", DO.SatOpen);
            param[ind++] = new SqlCeParameter("@SatClose", DO.SatClose);            
            // The "All" values are read back with GetString, unlike the plain hours, and a
            // database null becomes "".
            param[ind++] = new SqlCeParameter("@SunOpenAll", DO.SunOpenAll);
            param[ind++] = new SqlCeParameter("@SunCloseAll", DO.SunCloseAll);
            param[ind++] = new SqlCeParameter("@MonOpenAll", DO.MonOpenAll);
            param[ind++] = new SqlCeParameter("@MonCloseAll", DO.MonCloseAll);
            param[ind++] = new SqlCeParameter("@TueOpenAll", DO.TueOpenAll);
            param[ind++] = new SqlCeParameter("@TueCloseAll", DO.TueCloseAll);
            param[ind++] = new SqlCeParameter("@WedOpenAll", DO.WedOpenAll);
            param[ind++] = new SqlCeParameter("@WedCloseAll", DO.WedCloseAll);
            param[ind++] = new SqlCeParameter("@ThuOpenAll", DO.ThuOpenAll);
            param[ind++] = new SqlCeParameter("@ThuCloseAll", DO.ThuCloseAll);
            param[ind++] = new SqlCeParameter("@FriOpenAll", DO.FriOpenAll);
            param[ind++] = new SqlCeParameter("@FriCloseAll", DO.FriCloseAll);
            param[ind++] = new SqlCeParameter("@SatOpenAll", DO.SatOpenAll);
            param[ind++] = new SqlCeParameter("@SatCloseAll", DO.SatCloseAll);
            if (Add)
            {
                param[ind++] = new SqlCeParameter("@firedept_id", DO.FireDepartmentId);               
            }
            param[ind++] = new SqlCeParameter("@UserId", DO.UserId);
            param[ind++] = new SqlCeParameter("@Now", DateTime.Now);
            try
            {
                conn = DBHelper.getConnection();
                // Runs as one statement, so either the whole set of 28 hour columns is written or
                // none is.
                DBHelper.ExecuteNonQuery(conn, strSql, param);               
            }
            catch (Exception e)
            {
                string str = "Error: " + e;
                throw;
            }
            finally
            {
                DBHelper.CloseConnection(conn);
                param = null;
            }
        }

        /// <summary>
        /// Loads the active row for one building into a new BuildingInfoExtendedDO, or returns null
        /// when no row with db_isactive = 'Y' matches. Columns are read by position, so ctr must
        /// stay in step with the SELECT list below.
        /// </summary>
        public static BuildingInfoExtendedDO GetBuildingInfoExtended(Guid BuildingId)
        {
            IDbConnection conn = null;
            SqlCeParameter param = null;
            BuildingInfoExtendedDO DO = null;

            IDataReader reader = null;
            try
            {
                conn = DBHelper.getConnection();

                // The SELECT lists 57 columns, numbered from 0: the id is 0, CorpName and
                // CorpPhone are 1 and 2, the hours are 3 to 16, the "All" values are 17 to 30, the
                // department is 31, and the mailing fields are 32 to 45. After those come
                // isvacant, preplan, GPS and color at 46 to 49, the three flags at 50 to 52, and
                // the created and lastmod pairs at 53 to 56. Inserting or moving a column here
                // means changing every read below it.
                string strSql = "SELECT db_bldginfo_bldg_Id, CorpName, CorpPhone, SunOpen, SunClose, MonOpen, MonClose, TueOpen, TueClose, WedOpen, WedClose, ThuOpen, ThuClose, FriOpen, FriClose, SatOpen, SatClose, SunOpenAll, SunCloseAll, MonOpenAll, MonCloseAll, TueOpenAll, TueCloseAll, WedOpenAll, WedCloseAll, ThuOpenAll, ThuCloseAll, FriOpenAll, FriCloseAll, SatOpenAll, SatCloseAll, db_firedept_id,  db_mailing_corp_name, db_mailing_corp_phone, db_mailing_name, db_mailing_addr_no, db_mailing_street_pfx, db_mailing_street_name, db_mailing_street_type, db_mailing_addr2, db_mailing_city, db_mailing_state, db_mailing_zip_code, db_mailing_suit, db_mailing_County, db_mailing_Township, db_bldginfo_isvacant, db_bldginfo_preplan_type, db_bldginfo_GPS, db_bldginfo_color_code, db_isactive, db_isuploaded, db_status, db_created_by, db_created_dt, db_lastmod_by, db_lastmod_dt " +
                                " FROM BldgInfoExtended " +
                                " WHERE db_bldginfo_bldg_Id = @Id And db_isactive ='Y'";

                param = new SqlCeParameter("@Id", BuildingId);

                reader = DBHelper.ExecuteReader(conn, strSql, param);

                // Only the first matching row is read. If the query returns nothing, DO stays null
                // and that null is returned.
                if (reader.Read())
                {
                    DO = new BuildingInfoExtendedDO();
                    int ctr = 0;
                    // The id at ordinal 0 is read with no null check. It is the column the WHERE
                    // clause matched, so a row found by it has a value there.
                    DO.BuildingId = reader.GetGuid(ctr++);

                    // The ctr++ on the else line is a separate statement after the if/else, so it
                    // runs on both branches. For example, a null CorpName sets "" and still moves
                    // ctr from 1 to 2. If braces are added around the else, ctr++ must stay
                    // outside them.
                    if (reader.IsDBNull(ctr))
                        DO.CorpName = "";
                    else
                        DO.CorpName = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.CorpPhone = "";
                    else
                        DO.CorpPhone = reader.GetString(ctr); ctr++;

                    // The hour properties accept null, so a missing time reaches the caller as
                    // null rather than as 0.
                    if (reader.IsDBNull(ctr))
                        DO.SunOpen = null;
                    else
                        DO.SunOpen = reader.GetInt32(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.SunClose = null;
                    else
                        DO.SunClose = reader.GetInt32(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.MonOpen = null;
                    else
                        DO.MonOpen = reader.GetInt32(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.MonClose = null;
                    else
                        DO.MonClose = reader.GetInt32(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.TueOpen = null;
                    else
                        DO.TueOpen = reader.GetInt32(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.TueClose = null;
                    else
                        DO.TueClose = reader.GetInt32(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.WedOpen = null;
                    else
                        DO.WedOpen = reader.GetInt32(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.WedClose = null;
                    else
                        DO.WedClose = reader.GetInt32(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.ThuOpen = null;
                    else
                        DO.ThuOpen = reader.GetInt32(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.ThuClose = null;
                    else
                        DO.ThuClose = reader.GetInt32(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.FriOpen = null;
                    else
                        DO.FriOpen = reader.GetInt32(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.FriClose = null;
                    else
                        DO.FriClose = reader.GetInt32(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.SatOpen = null;
                    else
                        DO.SatOpen = reader.GetInt32(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.SatClose = null;
                    else
                        DO.SatClose = reader.GetInt32(ctr); ctr++;

                    // Each "All" value falls back to "" rather than null, unlike the plain hours
                    // above.
                    if (reader.IsDBNull(ctr))
                        DO.SunOpenAll = "";
                    else
                        DO.SunOpenAll = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.SunCloseAll = "";
                    else
                        DO.SunCloseAll = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.MonOpenAll = "";
                    else
                        DO.MonOpenAll = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.MonCloseAll = "";
                    else
                        DO.MonCloseAll = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.TueOpenAll = "";
                    else
                        DO.TueOpenAll = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.TueCloseAll = "";
                    else
                        DO.TueCloseAll = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.WedOpenAll = "";
                    else
                        DO.WedOpenAll = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.WedCloseAll = "";
                    else
                        DO.WedCloseAll = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.ThuOpenAll = "";
                    else
                        DO.ThuOpenAll = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.ThuCloseAll = "";
                    else
                        DO.ThuCloseAll = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.FriOpenAll = "";
                    else
                        DO.FriOpenAll = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.FriCloseAll = "";
                    else
                        DO.FriCloseAll = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.SatOpenAll = "";
                    else
                        DO.SatOpenAll = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.SatCloseAll = "";
                    else
                        DO.SatCloseAll = reader.GetString(ctr); ctr++;                   

                    // A null department becomes 0.
                    if (reader.IsDBNull(ctr))
                        DO.FireDepartmentId = 0;
                    else
                        DO.FireDepartmentId = reader.GetInt32(ctr); ctr++;

                    // Mailing

                    if (reader.IsDBNull(ctr))
                        DO.mailing_corp_name = "";
                    else
                        DO.mailing_corp_name = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.mailing_corp_phone = "";
                    else
                        DO.mailing_corp_phone = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.mailing_name = "";
                    else
                        DO.mailing_name = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.mailing_addr_no = "";
                    else
                        DO.mailing_addr_no = reader.GetString(ctr); ctr++;
                    // The street prefix is numeric in this table, so null becomes 0 rather than
                    // "".
                    if (reader.IsDBNull(ctr))
                        DO.mailing_street_pfx = 0;
                    else
                        DO.mailing_street_pfx = reader.GetInt32(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.mailing_street_name = "";
                    else
                        DO.mailing_street_name = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.mailing_street_type = 0;
                    else
                        DO.mailing_street_type = reader.GetInt32(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.mailing_addr2 = "";
                    else
                        DO.mailing_addr2 = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.mailing_city = "";
                    else
                        DO.mailing_city = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.mailing_state = 0;
                    else
                        DO.mailing_state = reader.GetInt32(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.mailing_zip_code = "";
                    else
                        DO.mailing_zip_code = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.mailing_suit = "";
                    else
                        DO.mailing_suit = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.mailing_County = "";
                    else
                        DO.mailing_County = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.mailing_Township = "";
                    else
                        DO.mailing_Township = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.bldginfo_isvacant = "";
                    else
                        DO.bldginfo_isvacant = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.bldginfo_preplan_type = "";
                    else
                        DO.bldginfo_preplan_type = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.bldginfo_GPS = "";
                    else
                        DO.bldginfo_GPS = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.bldginfo_color_code = "";
                    else
                        DO.bldginfo_color_code = reader.GetString(ctr); ctr++;
                    // The null defaults 'Y', 'N' and 'A' match the literals the INSERT statements
                    // write for db_isactive, db_isuploaded and db_status on a new row.
                    if (reader.IsDBNull(ctr))
                        DO.isactive = "Y";
                    else
                        DO.isactive = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.isuploaded = "N";
                    else
                        DO.isuploaded = reader.GetString(ctr); ctr++;
                    if (reader.IsDBNull(ctr))
                        DO.status = "A";
                    else
                        DO.status = reader.GetString(ctr); ctr++;
                    // ctr is 53 here, db_created_by.
                    if (reader.IsDBNull(ctr))
                        DO.CreatedBy = 0;
                    else
                        DO.CreatedBy = reader.GetInt32(ctr); ctr++;
                    // Steps over db_created_dt at ordinal 54 without reading it, so the DO gets no
                    // creation date.
                    ctr++;
                    // Reads db_lastmod_by at ordinal 55. db_lastmod_dt at 56 is selected but never
                    // read.
                    if (reader.IsDBNull(ctr))
                        DO.LastmodBy = 0;
                    else
                        DO.LastmodBy = reader.GetInt32(ctr); ctr++;
                }
                // The reader is closed before the finally block closes the connection.
                reader.Close();

            }
            catch (Exception e)
            {
                DO = null;
                string str = "Error: " + e;
                throw;
            }
            finally
            {
                DBHelper.CloseConnection(conn);
                param = null;
            }
            // A null return means no active row. The save methods use Add to choose between INSERT
            // and UPDATE, and this null is one signal for that choice.
            return DO;
        }

        /// <summary>
        /// Returns the pre-plan type for one building, or "" both when the column is null and when
        /// no row matches. Callers cannot tell those two cases apart.
        /// </summary>
        public static string GetBuildingInfoExtendedPrePlanType(Guid BuildingId)
        {
            string preplantype = "";
            IDbConnection conn = null;
            SqlCeParameter param = null;

            IDataReader reader = null;
            try
            {
                conn = DBHelper.getConnection();

                // Unlike GetBuildingInfoExtended there is no db_isactive filter, so an inactive
                // row still supplies its pre-plan type.
                string strSql = "SELECT db_bldginfo_preplan_type " +
                                " FROM BldgInfoExtended " +
                                " WHERE db_bldginfo_bldg_Id = @Id ";

                param = new SqlCeParameter("@Id", BuildingId);

                reader = DBHelper.ExecuteReader(conn, strSql, param);

                if (reader.Read())
                {
                    // Only column 0 is selected, so the value is read by that ordinal.
                    if (reader.IsDBNull(0)) preplantype = ""; else preplantype = reader.GetString(0);
                }
                reader.Close();
            }
            catch (Exception e)
            {
                string str = "Error: " + e;
                throw;
            }
            finally
            {
                DBHelper.CloseConnection(conn);
                param = null;
            }
            return preplantype;
        }

        /// <summary>
        /// Brings an older BldgInfoExtended table up to the columns the rest of this class names.
        /// It can be run again safely: a column that is already present is only logged. It returns
        /// true whenever it returns, because any failure leaves through the rethrow.
        /// </summary>
        public static bool AddColumnsToBuildingInfoExt1()
        {
            bool result = false;
            IDbConnection conn = null;
            // Information_Schema.Columns gives 1 when the column exists and 0 when it does not.
            // The table and column names must match exactly as written here.
            string countcolumnsql = "SELECT count(*) FROM Information_Schema.Columns WHERE TABLE_NAME = 'BldgInfoExtended' and COLUMN_NAME = 'db_bldginfo_preplan_type'";         
            // db_bldginfo_preplan_type holds one character. GetBuildingsPrePlanType trims it, and
            // the other reads return it as a string.
            string altersql = "ALTER TABLE [BldgInfoExtended] ADD COLUMN [db_bldginfo_preplan_type] nvarchar(1)";

            string countcolumnsql2 = "SELECT count(*) FROM Information_Schema.Columns WHERE TABLE_NAME = 'BldgInfoExtended' and COLUMN_NAME = 'db_bldginfo_GPS'";
            // GPS text is limited to 40 characters and the color code to 20. Longer values passed
            // to SaveCorpInformation will not fit these columns.
            string altersql2 = "ALTER TABLE [BldgInfoExtended] ADD COLUMN [db_bldginfo_GPS] nvarchar(40)";

            string countcolumnsql3 = "SELECT count(*) FROM Information_Schema.Columns WHERE TABLE_NAME = 'BldgInfoExtended' and COLUMN_NAME = 'db_bldginfo_color_code'";
            string altersql3 = "ALTER TABLE [BldgInfoExtended] ADD COLUMN [db_bldginfo_color_code] nvarchar(20)";
           
            try
            {
                conn = DBHelper.getConnection();
                // ExecuteScalar returns the single count value, and Convert.ToInt32 turns it into
                // an int for the test below.
                int cnt = Convert.ToInt32(DBHelper.ExecuteScalar(conn, CommandType.Text, countcolumnsql));

                if (cnt == 0)
                {
                    logger.Info("Column: 'db_bldginfo_preplan_type' does not exist.");
                    // The ALTER has no parameters, so null is passed for the parameter array.
                    DBHelper.ExecuteNonQuery(conn, altersql, null);
                    logger.Info("Column: db_bldginfo_preplan_type - nvarchar(1) added to table BldgInfoExtended");
                }
                else
                {
                    logger.Info("Column: 'db_bldginfo_preplan_type' does  exist.");
                }

                // All three checks and any ALTER statements share the one connection opened above.
                cnt = Convert.ToInt32(DBHelper.ExecuteScalar(conn, CommandType.Text, countcolumnsql2));

                if (cnt == 0)
                {
                    logger.Info("Column: 'db_bldginfo_GPS' does not exist.");
                    DBHelper.ExecuteNonQuery(conn, altersql2, null);
                    logger.Info("Column: db_bldginfo_GPS - nvarchar(40) added to table BldgInfoExtended");
                }
                else
                {
                    logger.Info("Column: 'db_bldginfo_GPS' does  exist.");
                }

                // The three checks run in a fixed order. If one ALTER fails, the columns before it
                // stay added and the later checks do not run on this call.
                cnt = Convert.ToInt32(DBHelper.ExecuteScalar(conn, CommandType.Text, countcolumnsql3));

                if (cnt == 0)
                {
                    logger.Info("Column: 'db_bldginfo_color_code' does not exist.");
                    DBHelper.ExecuteNonQuery(conn, altersql3, null);
                    logger.Info("Column: db_bldginfo_color_code - nvarchar(20) added to table BldgInfoExtended");
                }
                else
                {
                    logger.Info("Column: 'db_bldginfo_color_code' does  exist.");
                }
                result = true;                               
            }
            catch (Exception e)
            {
                // Rethrowing skips result = true, so the caller sees the exception rather than a
                // false return.
                throw e;
            }
            finally
            {
                // Nulling the local strings has no effect beyond this method. The connection is
                // released on every path.
                DBHelper.CloseConnection(conn);
                altersql = null;
                altersql2 = null;
                altersql3 = null;
            }
            return result;         
        }

        /// <summary>
        /// Maps each building in the given fire departments to its trimmed pre-plan type, keyed by
        /// the id column's ToString() text. It returns null, not an empty table, when no row
        /// matches. Rows are not filtered on db_isactive.
        /// </summary>
        public static Hashtable GetBuildingsPrePlanType(int DeptId, string[] AddtlFireDeptIds)
        {
            Hashtable buildings = null;            
            IDbConnection conn = null;
            string deptids = "";
            List<SqlCeParameter> deptparams = new List<SqlCeParameter>();
            // Each extra department gets its own placeholder, and @deptid always goes last. For
            // example, {"7","9"} gives "@dept0,@dept1,@deptid" with @dept0 = "7" and @dept1 = "9".
            // A null or empty array gives just "@deptid".
            if (AddtlFireDeptIds != null && AddtlFireDeptIds.Length > 0)
            {
                for (int i = 0; i < AddtlFireDeptIds.Length; i++)
                {
                    deptids = deptids + "@dept" + i.ToString() + ",";
                    // A null entry is sent as DBNull. An IN list never matches a SQL NULL, so that
                    // entry selects no rows.
                    deptparams.Add(new SqlCeParameter("@dept" + i.ToString(), (object)AddtlFireDeptIds[i] ?? DBNull.Value));
                }
                deptids = deptids + "@deptid";
            }
            else
            {                
                deptids = "@deptid";
            }
            // DeptId is always included and, like the extra ids, is bound as a string.
            deptparams.Add(new SqlCeParameter("@deptid", DeptId.ToString()));

            // Only the generated placeholder names are joined into the SQL text. The department
            // values travel as parameters.
            string strSql = "SELECT db_bldginfo_bldg_Id, db_bldginfo_preplan_type " +
                                " FROM BldgInfoExtended " +
                                " WHERE db_firedept_id in (" + deptids + ")";
                      
            try
            {
                conn = DBHelper.getConnection();             

               // ExecuteDataset loads every matching row into memory before the loop starts.
               DataSet ds = DBHelper.ExecuteDataset(conn, strSql, deptparams.ToArray());
               
                if ( ds.Tables.Count > 0)
                {
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        // The row indexer looks the column up as db_bldginfo_bldg_id.
                        // DataColumnCollection falls back to a case-insensitive match, so the
                        // lowercase name finds the selected column. Rows with a null id are
                        // skipped.
                        if (row["db_bldginfo_bldg_id"] != System.DBNull.Value)
                        {
                            string bldgid = row["db_bldginfo_bldg_id"].ToString();
                            string preplantype = "";
                            // A null pre-plan type becomes "", and other values are trimmed of
                            // surrounding spaces.
                            if (row["db_bldginfo_preplan_type"] != System.DBNull.Value) preplantype = row["db_bldginfo_preplan_type"].ToString().Trim();
                            // The table is created only for the first kept row, which is why the
                            // method returns null when nothing is found.
                            if (buildings == null) buildings = new Hashtable();
                            // Hashtable.Add throws ArgumentException on a repeated key. Two rows
                            // with the same building id therefore fail the whole call rather than
                            // one overwriting the other.
                            buildings.Add(bldgid, preplantype);
                        }
                    }                 
                }
            }
            catch (Exception e)
            {
                buildings = null;
                // Callers get the exception, not the null set on the line above.
                throw e;
            }
            finally
            {
                DBHelper.CloseConnection(conn);
            }
            // The result is null when no rows matched, so callers must check for null before
            // reading it.
            return buildings;
        } 
     }
}
