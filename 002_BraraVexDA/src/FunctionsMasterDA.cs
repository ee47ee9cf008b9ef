/*
 * Reads every row of Tbl_Fucntions_Master in db_function_sequence order and copies it into a new
 * DataTable for callers. Both methods run the same parameterless query on their own connection and
 * close it in finally. GetAllFunctions adds Read, Write and Access columns set to false on each
 * row, while GetAllFunctionsForRole keeps only the id and the access type.
 */
using System;
using System.Data;
using WelbeVo.DataAccess.Common;

namespace BraraVexDA
{
    public class FunctionsMasterDA : ClientSideBaseDA
    {
        #region Constants
        /// <summary>
        /// Has no WHERE clause, so every row of the table is returned.
        /// </summary>
        private const string SP_GETALLFUNCTIONS = "SELECT db_function_id, db_function_name, db_typeof_access FROM Tbl_Fucntions_Master ORDER BY db_function_sequence";
        #endregion

        /// <summary>
        /// Gets all functions with empty read, write and access flags.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetAllFunctions()
        {
            IDbConnection conn = null;
            DataTable dtFunction = null;
            try
            {
                dtFunction = new DataTable();
                // Columns are untyped, so the false flags are stored as the string "False" and the
                // ids as text.
                dtFunction.Columns.Add("FunctionName");
                dtFunction.Columns.Add("Read");
                dtFunction.Columns.Add("Write");
                dtFunction.Columns.Add("Access");
                dtFunction.Columns.Add("TypeOfAccess");
                dtFunction.Columns.Add("FunctionId");

                conn = DBHelper.getConnection();
                // The null cast selects the overload that takes a parameter array, since the query
                // binds nothing.
                DataSet dsFunction = DBHelper.ExecuteDataset(conn, SP_GETALLFUNCTIONS, (IDbDataParameter[])null);
                if (dsFunction.Tables.Count > 0)
                {
                    foreach (DataRow dr in dsFunction.Tables[0].Rows)
                    {
                        string functionName = "";
                        string typeOfAccess = "";
                        int functionId = 0;
                        if (dr[Tbl_Fucntions_Master.db_function_id] != null)
                            functionId = Convert.ToInt32(dr[Tbl_Fucntions_Master.db_function_id]);
                        if (dr[Tbl_Fucntions_Master.db_function_name] != null)
                            functionName = dr[Tbl_Fucntions_Master.db_function_name].ToString();
                        if (dr[Tbl_Fucntions_Master.db_typeof_access] != null)
                            typeOfAccess = dr[Tbl_Fucntions_Master.db_typeof_access].ToString();

                        // Array order must follow the Columns.Add order above: name, three flags,
                        // access type, id.
                        object[] eachRow = new object[] { functionName, false, false, false, typeOfAccess, functionId };
                        dtFunction.Rows.Add(eachRow);
                        eachRow = null;
                    }
                }
                dsFunction.Dispose();
            }
            catch (Exception ex) { throw ex; }
            finally { DBHelper.CloseConnection(conn); }
            return dtFunction;
        }
        /// <summary>
        /// Gets the id and type of access of all functions.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable GetAllFunctionsForRole()
        {
            IDbConnection conn = null;
            DataTable dtFunction = null;
            try
            {
                dtFunction = new DataTable();
                dtFunction.Columns.Add("FunctionId");
                dtFunction.Columns.Add("TypeOfAccess");
                conn = DBHelper.getConnection();
                // Same query as GetAllFunctions, so the rows come out in the same sequence order.
                DataSet dsFunction = DBHelper.ExecuteDataset(conn, SP_GETALLFUNCTIONS, (IDbDataParameter[])null);
                if (dsFunction.Tables.Count > 0)
                {
                    foreach (DataRow dr in dsFunction.Tables[0].Rows)
                    {
                        string typeOfAccess = "";
                        int functionId = 0;
                        if (dr[Tbl_Fucntions_Master.db_function_id] != null)
                            functionId = Convert.ToInt32(dr[Tbl_Fucntions_Master.db_function_id]);
                        if (dr[Tbl_Fucntions_Master.db_typeof_access] != null)
                            typeOfAccess = dr[Tbl_Fucntions_Master.db_typeof_access].ToString();

                        object[] eachRow = new object[] { functionId, typeOfAccess };
                        dtFunction.Rows.Add(eachRow);
                        eachRow = null;
                    }
                }
                dsFunction.Dispose();
            }
            catch (Exception ex) { throw ex; }
            finally { DBHelper.CloseConnection(conn); }
            return dtFunction;
        }
    }
}
