/*
 * Reads fire department records from Tbl_fireDept_Master and maps each row to a
 * FireDepartmentMaster that carries only the department id and name. The query methods select
 * departments by state name, by state id, or by state id limited to departments configured with
 * UsesCpp = 'Y'. Other methods check that setting for one department or fetch one department by
 * id. Every method opens its own SqlConnection, runs a parameterised text query through
 * DBHelper.ExecuteReader, and closes the connection in finally. Every row-to-object step goes
 * through the single private mapper at the end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ResidentialPrePlanDO;
using WelbeVo.DataAccess.Server;

namespace ResidentialPrePlanDA
{
    public class FireDepartmentMasterDA : ServerSideBaseDA
    {
        /// <summary>
        /// Returns an empty list when no department's state text equals db_firedept_state.
        /// </summary>
        public List<FireDepartmentMaster> GetFireDepartmentMasterListByStateName(String db_firedept_state)
        {
            List<FireDepartmentMaster> fireDeptList = new List<FireDepartmentMaster>();
            SqlDataReader reader;
            List<SqlParameter> prmList = new List<SqlParameter>();
            SqlConnection conn = null;
            try
            {
                prmList.Add(DBHelper.GetSqlParameter<String>("db_firedept_state", db_firedept_state));
                // Matching is an equality test on the stored state text, so the caller must pass
                // the name exactly as stored.
                string strSelect = @"Select * from Tbl_fireDept_Master where db_firedept_state = @db_firedept_state";
                conn = new SqlConnection(serverSideConnectionString);
                conn.Open();
                reader = DBHelper.ExecuteReader(conn, CommandType.Text, strSelect, prmList.ToArray());
                while (reader.Read())
                {
                    fireDeptList.Add(GetFireDepartmentMaster(reader));
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                prmList = null;
                // The connection is closed only if it was opened. If conn.Open throws, conn stays
                // non-null but not Open, and the block is skipped.
                if (conn != null && conn.State == ConnectionState.Open)
                {
                    conn.Close();
                    conn.Dispose();
                    conn = null;
                }
            }
            return fireDeptList;
        }
        /// <summary>
        /// Translates the state id into state names through Tbl_State_Master and then matches
        /// departments on the name, so departments are linked to states by name and not by id.
        /// </summary>
        public List<FireDepartmentMaster> GetFireDepartmentMasterListByStateId(Int32 db_state_id)
        {
            List<FireDepartmentMaster> fireDeptList = new List<FireDepartmentMaster>();
            SqlDataReader reader;
            List<SqlParameter> prmList = new List<SqlParameter>();
            SqlConnection conn = null;
            try
            {
                prmList.Add(DBHelper.GetSqlParameter<Int32>("db_state_id", db_state_id));
                // If no state has this id, the subquery is empty and the list comes back empty.
                string strSelect = @"Select * from Tbl_fireDept_Master where db_firedept_state in (select db_state_name from Tbl_State_Master where db_state_id = @db_state_id)";
                conn = new SqlConnection(serverSideConnectionString);
                conn.Open();
                reader = DBHelper.ExecuteReader(conn, CommandType.Text, strSelect, prmList.ToArray());
                while (reader.Read())
                {
                    fireDeptList.Add(GetFireDepartmentMaster(reader));
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                prmList = null;
                if (conn != null && conn.State == ConnectionState.Open)
                {
                    conn.Close();
                    conn.Dispose();
                    conn = null;
                }
            }
            return fireDeptList;
        }
        /// <summary>
        /// Same state lookup as the method above, narrowed to departments with a FireDeptConfig row
        /// whose UsesCpp is 'Y'.
        /// </summary>
        public List<FireDepartmentMaster> GetFireDepartmentMasterListByStateIdAndUse(Int32 db_state_id)
        {
            List<FireDepartmentMaster> fireDeptList = new List<FireDepartmentMaster>();
            SqlDataReader reader;
            List<SqlParameter> prmList = new List<SqlParameter>();
            SqlConnection conn = null;
            try
            {
                prmList.Add(DBHelper.GetSqlParameter<Int32>("db_state_id", db_state_id));
                // The inner join drops departments with no config row. A department with several
                // matching config rows would appear once per row.
                string strSelect = @"Select f.* from Tbl_fireDept_Master f join FireDeptConfig c on c.db_firedept_id = f.db_firedept_id where f.db_firedept_state in (select db_state_name from Tbl_State_Master where db_state_id = @db_state_id) and c.UsesCpp = 'Y'";
                conn = new SqlConnection(serverSideConnectionString);
                conn.Open();
                reader = DBHelper.ExecuteReader(conn, CommandType.Text, strSelect, prmList.ToArray());
                while (reader.Read())
                {
                    fireDeptList.Add(GetFireDepartmentMaster(reader));
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                prmList = null;
                if (conn != null && conn.State == ConnectionState.Open)
                {
                    conn.Close();
                    conn.Dispose();
                    conn = null;
                }
            }
            return fireDeptList;
        }
        /// <summary>
        /// Returns true if at least one joined config row for this department has UsesCpp = 'Y',
        /// and false if the department is missing or not configured that way.
        /// </summary>
        public bool IsFireDepartmentEnrolledToCppp(Int32 db_firedept_id)
        {
            bool enrolled = false;
            SqlDataReader reader;
            List<SqlParameter> prmList = new List<SqlParameter>();
            SqlConnection conn = null;
            try
            {
                prmList.Add(DBHelper.GetSqlParameter<Int32>("db_firedept_id", db_firedept_id));
                // The extra c.db_firedept_id test repeats what the join condition already implies,
                // so the result depends only on the department id and the UsesCpp flag.
                string strSelect = @"Select f.* from Tbl_fireDept_Master f join FireDeptConfig c on c.db_firedept_id = f.db_firedept_id where f.db_firedept_id = @db_firedept_id" +
                                   @"  and c.db_firedept_id = @db_firedept_id" +
                                   @"  and c.UsesCpp = 'Y'";
                conn = new SqlConnection(serverSideConnectionString);
                conn.Open();
                reader = DBHelper.ExecuteReader(conn, CommandType.Text, strSelect, prmList.ToArray());
                // Any row sets the flag. The loop still reads to the end, so the number of rows
                // does not change the result.
                while (reader.Read())
                {
                    enrolled = true;
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                prmList = null;
                if (conn != null && conn.State == ConnectionState.Open)
                {
                    conn.Close();
                    conn.Dispose();
                    conn = null;
                }
            }
            return enrolled;
        }
        /// <summary>
        /// Returns a single department, not a list, or null when the id does not exist.
        /// </summary>
        public FireDepartmentMaster GetFireDepartmentMasterListByFireDeptId(Int32 db_firedept_id)
        {
            FireDepartmentMaster fireDept = null;
            SqlDataReader reader;
            List<SqlParameter> prmList = new List<SqlParameter>();
            SqlConnection conn = null;
            try
            {
                prmList.Add(DBHelper.GetSqlParameter<Int32>("db_firedept_id", db_firedept_id));
                string strSelect = @"Select * from Tbl_fireDept_Master where db_firedept_id = @db_firedept_id";
                conn = new SqlConnection(serverSideConnectionString);
                conn.Open();
                reader = DBHelper.ExecuteReader(conn, CommandType.Text, strSelect, prmList.ToArray());
                // Each row overwrites fireDept, so if several rows matched, the last one read
                // would be returned.
                while (reader.Read())
                {
                    fireDept = GetFireDepartmentMaster(reader);
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                prmList = null;
                if (conn != null && conn.State == ConnectionState.Open)
                {
                    conn.Close();
                    conn.Dispose();
                    conn = null;
                }
            }
            return fireDept;
        }

        /// <summary>
        /// This method is helping to create a new Sql Data reader instance populated with the current data
        /// </summary>
        /// <param name="reader">IDataReader:Sql Data Reader to use in creating a new instance</param>
        /// <returns>FireDepartmentMaster:returns a new instance of FireDepartmentMaster</returns>

        private static FireDepartmentMaster GetFireDepartmentMaster(IDataReader reader)
        {
            // Only the id and name are mapped. Any other FireDepartmentMaster properties keep
            // their default values whichever query produced the row.
            FireDepartmentMaster item = new FireDepartmentMaster();
            item.db_firedept_id = DBHelper.GetColumnValue<Int32>(reader, "db_firedept_id");
            item.db_firedept_name = DBHelper.GetColumnValue<String>(reader, "db_firedept_name");

            return item;
        }
    }
}
