/*
 * Saves and loads one building's layout record in the local Tbl_Bldg_Layout table through SQL
 * Server Compact parameters. SaveBuildingLayout either inserts a new row or updates the row keyed
 * by building id, binding every layout field as a named parameter. GetBuildingLayout reads the
 * active row back into a new layout object by fixed column position. The insert supplies values
 * positionally and the read uses ordinals, so both depend on the same table column order. Each
 * call gets its own connection from DBHelper and hands it back to DBHelper.CloseConnection in
 * finally.
 */
using System;
using WelbeVo.DataAccess.Common;
using System.Data.SqlServerCe;


namespace BraraVexDA
{
    /// <summary>
    /// Holds no state of its own; both members are static and share nothing between calls.
    /// </summary>
    public class BuildingLayoutDA : ClientSideBaseDA
    {
        /// <summary>
        /// Add chooses an INSERT of a new row or an UPDATE of the row whose building id matches;
        /// either way the row is written with isactive 'Y', isuploaded 'N' and status 'A'.
        /// </summary>
        public static void SaveBuildingLayout(bool Add, BraraVexLib.BuildingLayoutDO DO)
        {
            System.Data.IDbConnection connection = null;
            SqlCeParameter[] workParams = null;
            try
            {
                // Sizes must match the parameters added below exactly: 22 common fields plus the
                // two lastmod values gives 24 for an update, and the two creation values raise it
                // to 26 for an insert. Adding a field without raising both counts throws
                // IndexOutOfRangeException.
                workParams = Add ? new System.Data.SqlServerCe.SqlCeParameter[26] : new System.Data.SqlServerCe.SqlCeParameter[24];
                int i = 0;

                workParams[i++] = new SqlCeParameter("@bldg_Id", DO.BuildingId);
                workParams[i++] = new SqlCeParameter("@sprink_conn", DO.SprinklerConnection);
                workParams[i++] = new SqlCeParameter("@annunciator", DO.Annunciator);
                workParams[i++] = new SqlCeParameter("@facp", DO.FACP);
                workParams[i++] = new SqlCeParameter("@roof", DO.Roof);
                workParams[i++] = new SqlCeParameter("@knox_box", DO.KnoxBox);
                workParams[i++] = new SqlCeParameter("@floor", DO.Floor);
                workParams[i++] = new SqlCeParameter("@wtr_main_off", DO.WaterMainOff);
                workParams[i++] = new SqlCeParameter("@elect_off", DO.ElectricOff);
                workParams[i++] = new SqlCeParameter("@gas_off", DO.GasOff);
                workParams[i++] = new SqlCeParameter("@detect_presnt", DO.DetectorPresence);
                workParams[i++] = new SqlCeParameter("@detect_type", DO.DetectorType);
                workParams[i++] = new SqlCeParameter("@power_supp", DO.PowerSupply);
                workParams[i++] = new SqlCeParameter("@autoext_presnt", DO.AutoExtPresence);
                workParams[i++] = new SqlCeParameter("@autoext_type", DO.AutoExtType);
                workParams[i++] = new SqlCeParameter("@autoext_Loc", DO.AutoExitLoc);
                workParams[i++] = new SqlCeParameter("@extrm_hazard", DO.Extrmhazard);
                workParams[i++] = new SqlCeParameter("@misc_note", DO.MiscNote);
                workParams[i++] = new SqlCeParameter("@FirePump_Loc", DO.firePumpLoc);
                workParams[i++] = new SqlCeParameter("@Exposures", DO.Exposures);
                workParams[i++] = new SqlCeParameter("@standpipe_loc", DO.StandpipeLoc);
                workParams[i++] = new SqlCeParameter("@firedept_id", DO.FireDepartmentId);
                // Creation stamps are bound only for an insert, so an update never touches the
                // created columns.
                if (Add)
                {
                    workParams[i++] = new System.Data.SqlServerCe.SqlCeParameter("@created_by", DO.UserId);
                    workParams[i++] = new System.Data.SqlServerCe.SqlCeParameter("@Created_on", System.DateTime.Now);
                }

                string strSQL = "";
                if (Add)
                {
                    // VALUES without a column list fills columns strictly by position, so this
                    // order must follow the table's column order. The last-modified date comes
                    // from getdate() here rather than from @lastmod_dt. The three constants are
                    // the same isactive, isuploaded and status values the update writes.
                    strSQL = "INSERT INTO Tbl_Bldg_Layout VALUES (@bldg_Id, @sprink_conn, @annunciator, @facp, @roof, @knox_box, @floor, @wtr_main_off, @elect_off, @gas_off, @detect_presnt, @detect_type, @power_supp, @autoext_presnt, @autoext_type, @autoext_Loc, @extrm_hazard, @misc_note, @FirePump_Loc, @Exposures, @standpipe_loc, @firedept_id, @created_by, @Created_on, @lastmod_by, getdate(), 'Y', 'N', 'A')";
                }
                else
                {
                    // The key column is set to its own value, and isuploaded goes back to 'N' on
                    // every edit.
                    strSQL = "UPDATE Tbl_Bldg_Layout SET db_bldginfo_bldg_Id = @bldg_Id, db_bldg_layout_sprink_conn = @sprink_conn, db_bldg_layout_annunciator = @annunciator, db_bldg_layout_facp = @facp, db_bldg_layout_roof = @roof, db_bldg_layout_knox_box = @knox_box, db_bldg_layout_floor = @floor, db_bldg_layout_wtr_main_off = @wtr_main_off, db_bldg_layout_elect_off = @elect_off, db_bldg_layout_gas_off = @gas_off, db_bldg_layout_detect_presnt = @detect_presnt, db_bldg_layout_detect_type = @detect_type, db_bldg_layout_power_supp = @power_supp, db_bldg_layout_autoext_presnt = @autoext_presnt, db_bldg_layout_autoext_type = @autoext_type, db_bldg_layout_autoext_Loc = @autoext_Loc, db_bldg_layout_extrm_hazard = @extrm_hazard, db_bldg_layout_misc_note = @misc_note, db_bldg_layout_FirePump_Loc = @FirePump_Loc, db_bldg_layout_Exposures = @Exposures, db_bldg_layout_standpipe_loc = @standpipe_loc, db_bldg_layout_firedept_id = @firedept_id, db_bldg_layout_lastmod_by = @lastmod_by, db_bldg_layout_lastmod_dt = @lastmod_dt, db_bldg_layout_isactive = 'Y', db_bldg_layout_isuploaded = 'N', db_bldg_layout_status = 'A' WHERE db_bldginfo_bldg_Id=@bldg_Id";
                }

                connection = DBHelper.getConnection();

                // The lastmod values go last for both branches, which is what brings i to exactly
                // 24 or 26.
                workParams[i++] = new System.Data.SqlServerCe.SqlCeParameter("@lastmod_by", DO.UserId);
                workParams[i++] = new System.Data.SqlServerCe.SqlCeParameter("@lastmod_dt", System.DateTime.Now);

                // Parameters are matched to the SQL by name, so their order in the array need not
                // follow the order in the statement text.
                DBHelper.ExecuteNonQuery(connection, strSQL, workParams);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs after success or failure; if the failure came before getConnection,
                // connection is still null when passed here.
                DBHelper.CloseConnection(connection);
                workParams = null;
            }
        }

        /// <summary>
        /// Returns null when the building has no row with isactive 'Y'.
        /// </summary>
        public static BraraVexLib.BuildingLayoutDO GetBuildingLayout(Guid BuildingId)
        {
            System.Data.IDbConnection connection = null;
            SqlCeParameter workParams = null;
            BraraVexLib.BuildingLayoutDO DO = null;
            System.Data.IDataReader oDataReader = null;
            try
            {
                connection = DBHelper.getConnection();
                workParams = new SqlCeParameter("@Id", BuildingId);
                // SELECT * is read by ordinal below, so the column order of the table decides
                // which value lands in which field.
                oDataReader = DBHelper.ExecuteReader(
                    connection
                    , "SELECT * FROM tbl_bldg_layout WHERE db_bldginfo_bldg_Id=@id And db_bldg_layout_isactive='Y'"
                    , new System.Data.IDbDataParameter[] { workParams });
                // Only the first matching row is read; any further rows for the same building are
                // ignored.
                if (oDataReader.Read())
                {
                    DO = new BraraVexLib.BuildingLayoutDO();

                    // j walks the columns in table order. For example, after the Guid at 0 and the
                    // nine text columns 1 to 9, DetectorPresence is read at ordinal 10.
                    int j = 0;
                    DO.BuildingId = oDataReader.GetGuid(j++);
                    // A NULL text column becomes an empty string, so callers never see null in
                    // these fields.
                    if (oDataReader.IsDBNull(j))
                        DO.SprinklerConnection = "";
                    else
                        DO.SprinklerConnection = oDataReader.GetString(j);
                    j++;
                    if (oDataReader.IsDBNull(j))
                        DO.Annunciator = "";
                    else
                        DO.Annunciator = oDataReader.GetString(j);
                    j++;
                    if (oDataReader.IsDBNull(j))
                        DO.FACP = "";
                    else
                        DO.FACP = oDataReader.GetString(j);
                    j++;
                    if (oDataReader.IsDBNull(j))
                        DO.Roof = "";
                    else
                        DO.Roof = oDataReader.GetString(j);
                    j++;
                    if (oDataReader.IsDBNull(j))
                        DO.KnoxBox = "";
                    else
                        DO.KnoxBox = oDataReader.GetString(j);
                    j++;
                    if (oDataReader.IsDBNull(j))
                        DO.Floor = "";
                    else
                        DO.Floor = oDataReader.GetString(j);
                    j++;
                    if (oDataReader.IsDBNull(j))
                        DO.WaterMainOff = "";
                    else
                        DO.WaterMainOff = oDataReader.GetString(j);
                    j++;
                    if (oDataReader.IsDBNull(j))
                        DO.ElectricOff = "";
                    else
                        DO.ElectricOff = oDataReader.GetString(j);
                    j++;
                    if (oDataReader.IsDBNull(j))
                        DO.GasOff = "";
                    else
                        DO.GasOff = oDataReader.GetString(j);
                    j++;
                    // Ordinals 10 to 14 are integer columns; NULL becomes 0, which cannot then be
                    // told apart from a stored 0.
                    if (oDataReader.IsDBNull(j))
                        DO.DetectorPresence = 0;
                    else
                        DO.DetectorPresence = oDataReader.GetInt32(j);
                    j++;
                    if (oDataReader.IsDBNull(j))
                        DO.DetectorType = 0;
                    else
                        DO.DetectorType = oDataReader.GetInt32(j);
                    j++;
                    if (oDataReader.IsDBNull(j))
                        DO.PowerSupply = 0;
                    else
                        DO.PowerSupply = oDataReader.GetInt32(j);
                    j++;
                    if (oDataReader.IsDBNull(j))
                        DO.AutoExtPresence = 0;
                    else
                        DO.AutoExtPresence = oDataReader.GetInt32(j);
                    j++;
                    if (oDataReader.IsDBNull(j))
                        DO.AutoExtType = 0;
                    else
                        DO.AutoExtType = oDataReader.GetInt32(j);
                    j++;
                    if (oDataReader.IsDBNull(j))
                        DO.AutoExitLoc = "";
                    else
                        DO.AutoExitLoc = oDataReader.GetString(j);
                    j++;
                    if (oDataReader.IsDBNull(j))
                        DO.Extrmhazard = "";
                    else
                        DO.Extrmhazard = oDataReader.GetString(j);
                    j++;
                    if (oDataReader.IsDBNull(j))
                        DO.MiscNote = "";
                    else
                        DO.MiscNote = oDataReader.GetString(j);
                    j++;
                    if (oDataReader.IsDBNull(j))
                        DO.firePumpLoc = "";
                    else
                        DO.firePumpLoc = oDataReader.GetString(j);
                    j++;
                    if (oDataReader.IsDBNull(j))
                        DO.Exposures = "";
                    else
                        DO.Exposures = oDataReader.GetString(j);
                    j++;
                    if (oDataReader.IsDBNull(j))
                        DO.StandpipeLoc = "";
                    else
                        DO.StandpipeLoc = oDataReader.GetString(j);
                    // j ends at 21. The fire department id column and everything after it are not
                    // read, so FireDepartmentId keeps whatever default the new object has.
                    j++;
                }

                // The reader is closed only on this success path; when an exception is thrown,
                // only the connection is closed in finally.
                oDataReader.Close();
            }
            catch (Exception ex)
            {
                DO = null;
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(connection);
                workParams = null;
            }
            // Is null if no row matched, otherwise the object filled from the first row.
            return DO;
        }
    }
}
