/* File Name		: BuildingTanksDA.cs 
 * Description		: This file handles all the database operations related with BuildingTanks.
 ***********************************************************************/
/* Import Classes */

using System; 
using System.Data; 
using System.Data.SqlServerCe; 
using BraraVexLib; 
using WelbeVo.DataAccess.Common;
using System.Collections;

namespace BraraVexDA
{
    /// <summary>
    /// Saves and reads building tank rows in the BldgTanks table of a SQL Server CE database.
    /// SaveTankInformation builds either an INSERT or an UPDATE and fills one parameter array in a
    /// fixed order. It then runs the statement through DBHelper. GetBuildingTanksByType selects one
    /// building's tanks, optionally narrowed to one tank type, and maps each row by column position
    /// into a BuildingTanksDO in an ArrayList. Each method opens its own connection and closes it
    /// in a finally block.
    /// </summary>
    public class BuildingTanksDA: ClientSideBaseDA
    {
        

        /// <summary>
        /// Add chooses the statement: true inserts a new row, and false updates the row whose tank
        /// id and building id both match the values in DO.
        /// </summary>
        public static void SaveTankInformation(bool Add, BuildingTanksDO DO)
        {
            IDbConnection objConn = null;
            SqlCeParameter[] objParam = null;
            int iParamCnt = 0;
            string Query = "";


            if (Add)
            {

                // Eleven slots: eight shared fields, the fire department id, the user id that
                // fills both created-by and last-modified-by, and the time that fills both dates.
                objParam = new SqlCeParameter[11];
                // A new row starts active ('Y'), not uploaded ('N') and with status 'A'; the
                // created and last-modified dates are the same @Now time.
                Query = "INSERT INTO BldgTanks (tank_ser_id, db_bldginfo_bldg_Id,  tank_no, tank_gal_capacity, tank_content, "
                    + "special_notes, tank_type, sort_order,  db_firedept_id,  db_isactive, db_isuploaded, db_status, "
                    + "db_created_by, db_created_dt, db_lastmod_by, db_lastmod_dt) "
                    + "VALUES (@tank_ser_id, @db_bldginfo_bldg_Id,  @tank_no, @tank_gal_capacity, @tank_content, "
                    + "@special_notes, @tank_type, @sort_order,  @firedept_id,  'Y', 'N', 'A', @UserId, @Now, @UserId, @Now)";
            }
            else
            {
                // Ten slots: the eight shared fields plus the user id and the time, which must
                // stay last to match the count.
                objParam = new SqlCeParameter[10];
                // Both key columns also appear in the SET list with their own values, so they are
                // rewritten unchanged. Fire department, active flag and creation fields are left
                // alone. The edit marks the row 'M' and resets uploaded to 'N'. The result of the
                // execute call is not read, so an update that matches no row writes nothing and
                // raises no error.
                Query = "UPDATE BldgTanks set  tank_ser_id = @tank_ser_id,  "
                    + "db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id,  "
                     + "tank_no = @tank_no,  "
                    + "tank_gal_capacity = @tank_gal_capacity,  "
                    + "tank_content = @tank_content,  "
                    + "special_notes = @special_notes,  "
                    + "tank_type = @tank_type,  "
                    + "sort_order = @sort_order,  "
                    + "db_lastmod_by = @UserId,  "
                    + "db_isuploaded = 'N',  "
                    + "db_status = 'M', "
                    + "db_lastmod_dt =  @Now "
                    + "WHERE tank_ser_id = @tank_ser_id and db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            }


            // iParamCnt walks the array in the same order for both statements, so after these
            // eight shared fields it stands at 8.
            objParam[iParamCnt++] = new SqlCeParameter("@tank_ser_id", DO.TankSerId);
            objParam[iParamCnt++] = new SqlCeParameter("@db_bldginfo_bldg_Id", DO.BuildingId);
            objParam[iParamCnt++] = new SqlCeParameter("@tank_no", DO.TankNo);
            objParam[iParamCnt++] = new SqlCeParameter("@tank_gal_capacity", DO.TankGalCapacity);
            objParam[iParamCnt++] = new SqlCeParameter("@tank_content", DO.TankContent);
            objParam[iParamCnt++] = new SqlCeParameter("@special_notes", DO.SpecialNotes);
            objParam[iParamCnt++] = new SqlCeParameter("@tank_type", DO.TankType);
            objParam[iParamCnt++] = new SqlCeParameter("@sort_order", DO.SortOrder);

            // Only the INSERT names @firedept_id. In the update path, adding it would make 11
            // parameters in a 10-slot array. The counts work out as 8+2=10 for an update and
            // 8+1+2=11 for an insert.
            if (Add)
            {
                objParam[iParamCnt++] = new SqlCeParameter("@firedept_id", DO.FireDepartmentId);

            }

            objParam[iParamCnt++] = new SqlCeParameter("@UserId", DO.UserId);
            // A single DateTime.Now value is taken here, so in an insert the created and
            // last-modified dates are identical.
            objParam[iParamCnt++] = new SqlCeParameter("@Now", DateTime.Now);

            try
            {
                // The connection lives only for this one statement and is released in the finally
                // block whether or not the execute succeeds.
                objConn = DBHelper.getConnection();
               
                DBHelper.ExecuteNonQuery(objConn, Query, objParam);

            }
            catch (Exception ex)
            {
                string strMsg = "Error: " + ex;

                throw ex;

            }

            finally
            {

                DBHelper.CloseConnection(objConn);
                objParam = null;
            }
        }

        /// <summary>
        /// Type narrows the rows only when it is exactly "Above" or "Below", compared
        /// case-sensitively. Any other string returns every tank of the building. A null Type
        /// throws at the Equals call, before any connection is opened.
        /// </summary>
        public static ArrayList GetBuildingTanksByType(Guid BuildingId, string Type)
        {

            IDbConnection objConn = null;
            SqlCeParameter objParam = null;

            ArrayList objArray = new ArrayList();
            IDataReader objReader = null;

            string strQuery = "";

            string strtype = "";

            // Only these two literal values are ever placed into the SQL text; every other Type
            // value is left out of the query.
            if (Type.Equals("Above") || Type.Equals("Below"))
            {
                strtype = " And tank_type = '" + Type + "' ";
            }

            try
            {

                objConn = DBHelper.getConnection();

                // With no type filter, rows come back grouped by their tank_type text and ordered
                // by sort_order within each group.
                strQuery = "SELECT * FROM BldgTanks "
                    + " WHERE db_bldginfo_bldg_Id = @Id "
                    + strtype + " ORDER BY tank_type, sort_order";

                objParam = new SqlCeParameter("@Id", BuildingId);

                objReader = DBHelper.ExecuteReader(objConn, strQuery, objParam);

                while (objReader.Read())
                {
                    BuildingTanksDO tank = new BuildingTanksDO();

                    // Fields are read by ordinal from SELECT *, so this walk depends on the
                    // table's own column order, not on the INSERT column list. In the table, the
                    // fire department id sits at position 2, and tank_type and sort_order come
                    // last at 14 and 15. The created date (11) and last-modified date (13) are
                    // stepped over without being read. Adding or reordering table columns shifts
                    // every later read.
                    int iFldNum = 0;

                    // The two id columns are read without a null check. Every other field falls
                    // back to a default when NULL, such as "" for text and 0 for numbers.
                    tank.TankSerId = objReader.GetGuid(iFldNum++);
                    tank.BuildingId = objReader.GetGuid(iFldNum++);

                    // Fire Department Id
                    if (objReader.IsDBNull(iFldNum)) tank.FireDepartmentId = 0;
                    else tank.FireDepartmentId = objReader.GetInt32(iFldNum); iFldNum++;

                    // Tank No
                    if (objReader.IsDBNull(iFldNum)) tank.TankNo = "";
                    else tank.TankNo = objReader.GetString(iFldNum); iFldNum++;

                    // Tank GalCapacity
                    if (objReader.IsDBNull(iFldNum)) tank.TankGalCapacity = 0;
                    else tank.TankGalCapacity = objReader.GetInt32(iFldNum); iFldNum++;

                    // Tank Content
                    if (objReader.IsDBNull(iFldNum)) tank.TankContent = "";
                    else tank.TankContent = objReader.GetString(iFldNum); iFldNum++;

                    // Special Notes
                    if (objReader.IsDBNull(iFldNum)) tank.SpecialNotes = "";
                    else tank.SpecialNotes = objReader.GetString(iFldNum); iFldNum++;

                    // Is Active
                    if (objReader.IsDBNull(iFldNum)) tank.isactive = "Y";
                    else tank.isactive = objReader.GetString(iFldNum); iFldNum++;

                    // Is Uploaded
                    if (objReader.IsDBNull(iFldNum)) tank.isuploaded = "N";
                    else tank.isuploaded = objReader.GetString(iFldNum); iFldNum++;

                    // status
                    if (objReader.IsDBNull(iFldNum)) tank.status = "A";
                    else tank.status = objReader.GetString(iFldNum); iFldNum++;

                    // created by
                    if (objReader.IsDBNull(iFldNum)) tank.CreatedBy = 0;
                    else tank.CreatedBy = objReader.GetInt32(iFldNum); iFldNum++;

                    // Created Date
                    iFldNum++;

                    // Lastmod By
                    if (objReader.IsDBNull(iFldNum)) tank.LastmodBy = 0;
                    else tank.LastmodBy = objReader.GetInt32(iFldNum); iFldNum++;

                    // Lastmod date
                    iFldNum++;

                    // TankType
                    if (objReader.IsDBNull(iFldNum)) tank.TankType = "";
                    else tank.TankType = objReader.GetString(iFldNum); iFldNum++;

                    // SortOrder
                    if (objReader.IsDBNull(iFldNum)) tank.SortOrder = 0;
                    else tank.SortOrder = objReader.GetInt32(iFldNum); iFldNum++;

                    // Each row becomes a new object, so a building with no tanks yields an empty
                    // list rather than null.
                    objArray.Add(tank);
                }

                objReader.Close();
            }
            catch (Exception ex)
            {
                objArray = null;
                string strMsg = "Error: " + ex;

                throw ex;
            }

            finally
            {
                // The connection is closed here on both the normal path and the exception path.
                DBHelper.CloseConnection(objConn);
                objParam = null;
            }

            return objArray;
        }
    }

    
}
