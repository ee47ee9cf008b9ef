/*
 * Reads and maintains the editable drop-down lists kept in a SQL Server Compact database: the list
 * definitions in Tbl_ComboBox_Fields, their items for each fire department in Tbl_ComboBox_Items,
 * and lookup lists drawn from master tables such as fire stations, fire fighters and districts.
 * Each method that touches the database gets its own connection from DBHelper.getConnection, runs
 * SQL that takes most values as SqlCeParameter objects, copies the rows into a DataTable,
 * ArrayList, Hashtable or Dictionary, and closes the connection in a finally block. No item row is
 * ever removed here: inserts, renames, deactivation and reordering all write flags, audit columns
 * or db_seq_no on the row found by its caller-supplied db_sr_no. The static GetItems overloads
 * return IdDesc pairs, in most cases led by a placeholder entry, while the dictionary methods key
 * by display text so callers can map a name back to its id.
 */
using System;
using BraraVexLib;
using System.Data;
using WelbeVo.Utility;
using System.Collections.Generic;
using WelbeVo.DataAccess.Common;
using System.Data.SqlServerCe;
using System.Collections;
using System.Text;
using System.Text.RegularExpressions;
using WelbeVo.DataAccess.Interface;

namespace BraraVexDA
{
    /// <summary>
    /// Data access for combo box definitions and items; all instance and static methods are
    /// independent and share no state besides the constant SQL below.
    /// </summary>
    public class FieldValuesDA:ClientSideBaseDA
    {
     
        /// <summary>
        /// Items of one combo for one department, in display order; the item name is trimmed on
        /// both sides in SQL, so GetFieldValues never sees padded text, and inactive items are
        /// included so they can be offered for undelete.
        /// </summary>
        const string SP_GETFIELDVALUES ="SELECT db_sr_no, LTRIM(RTRIM(db_item_name)) AS db_comboitem_name, db_isactive "
                                        + "FROM tbl_combobox_items "
                                        + "WHERE db_combobox_Id=@db_combobox_Id And db_firedeptid=@db_firedeptid "
			                            + "ORDER BY db_seq_no";
        
        /// <summary>
        /// The serial number is supplied by the caller rather than generated, created-by and
        /// last-modified-by receive the same parameter, and a new item always starts active ('Y')
        /// with status 'A' and the uploaded flag set; db_lastmod_on comes from the database clock
        /// while db_created_dt comes from a parameter.
        /// </summary>
        const string SP_INSERTFIELDVALUE = "INSERT INTO Tbl_ComboBox_Items ( db_sr_no, db_combobox_Id, db_item_name, db_seq_no, db_firedeptId, db_lastmod_by, db_lastmod_on, db_created_by, db_created_dt, db_isactive, db_isuploaded, db_status ) "
                                        + "VALUES (@db_sr_no, @db_combobox_Id, @db_item_name, @db_seq_no, @db_firedeptId, @db_lastmod_by, getdate(), @db_lastmod_by, @db_created_dt, 'Y', 'Y', 'A')";

        /// <summary>
        /// Renames an item found by serial number and marks it modified ('M'); its active flag,
        /// combo and sequence are left as they were.
        /// </summary>
        const string SP_UPDATEFIELDVALUE = "UPDATE Tbl_ComboBox_Items SET db_item_name = @db_item_name, db_lastmod_by = @db_lastmod_by, db_lastmod_on = getdate(), db_isuploaded = 'Y', db_status = 'M' WHERE db_sr_no=@db_sr_no";
        /// <summary>
        /// Despite performing no DELETE, this only rewrites the active flag with whatever value the
        /// caller passes, so the same statement both deactivates and reactivates an item.
        /// </summary>
        const string SP_DELETEFIELDVALUE = "UPDATE Tbl_ComboBox_Items SET db_isactive = @db_isactive, db_lastmod_by = @db_lastmod_by, db_lastmod_on = getdate(), db_status = 'M', db_isuploaded = 'Y' WHERE db_sr_no=@db_sr_no";
        /// <summary>
        /// Only active list definitions, sorted alphabetically by their display name.
        /// </summary>
        const string SP_GETALLCOMBOFIELDS = "SELECT db_combofield_id, db_combofield_name, db_tablefield_name, db_table_name, db_preplan_section, db_combofield_desc FROM Tbl_ComboBox_Fields WHERE db_isactive='Y' ORDER BY db_combofield_name";
        /// <summary>
        /// Touches only db_seq_no, so reordering does not change the audit columns or the status
        /// flag.
        /// </summary>
        const string SP_UPDATEFIELDSEQNO = "UPDATE Tbl_ComboBox_Items SET db_seq_no = @db_seq_no WHERE db_sr_no=@db_sr_no";

        private static readonly log4net.ILog _log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
    
        /// <summary>
        /// Builds a grid source for one combo's items in one department, one output row per stored
        /// item in db_seq_no order. Columns added by name default to string type, so the serial
        /// number ends up stored as text. A null active flag is treated the same as 'Y'.
        /// </summary>
        public DataTable GetFieldValues(int comboBoxId, int fireDeptId)
        {
            IDbConnection connection=null;
            DataTable dt=null;
            int serialNo;
            string serialItemName;
            // deleteButton and editButton are declared outside the loop, so an active flag other
            // than Y or N repeats the previous row's labels.
            string deleteButton="";
            string editButton = "";
            try
            {
                
                // Two named parameters matching the placeholders in SP_GETFIELDVALUES; SQL Server
                // Compact binds them by name, so order here does not matter.
                SqlCeParameter[] param = new SqlCeParameter[2];
                param[0] = new SqlCeParameter("@db_combobox_Id", comboBoxId);
                param[1] = new SqlCeParameter("@db_firedeptid", fireDeptId);

                // Column order must match the object array built per row below: item name, edit
                // label, delete label, serial number.
                dt = new DataTable();
                dt.Columns.Add("InputFieldValue");
                dt.Columns.Add("EditFieldValue");
                dt.Columns.Add("DeleteFieldValue");
                dt.Columns.Add("SerialNo");

                connection = DBHelper.getConnection();

                using (DataSet resultDS = DBHelper.ExecuteDataset(connection, SP_GETFIELDVALUES, param))
                {
                    // With no result table the empty, column-only DataTable is returned.
                    if (resultDS.Tables.Count > 0)
                    {
                        foreach (DataRow dr in resultDS.Tables[0].Rows)
                        {
                            // Reset per row so a null serial or name yields 0 or an empty string
                            // instead of the previous row's value.
                            serialNo = 0;
                            serialItemName = "";
                            
                            if (dr["db_sr_no"] != DBNull.Value) serialNo = Convert.ToInt32(dr["db_sr_no"]);
                            if (dr["db_comboitem_name"] != DBNull.Value) serialItemName = dr["db_comboitem_name"].ToString();

                            if (dr["db_isactive"] != DBNull.Value)
                            {
                                // Active items show both actions; an inactive one ('N') offers
                                // only "UnDelete" and an empty edit label, which matches
                                // DeleteFieldValue writing the flag back.
                                if (dr["db_isactive"].ToString() == "Y")
                                {
                                    deleteButton = "Delete";
                                    editButton = "Edit";
                                }
                                else if (dr["db_isactive"].ToString() == "N")
                                {
                                    deleteButton = "UnDelete";
                                    editButton = "";
                                }
                            }
                            else
                            {
                                deleteButton = "Delete";
                                editButton = "Edit";
                            }

                            object[] dataRow = { serialItemName, editButton, deleteButton, serialNo };
                            dt.Rows.Add(dataRow);
                        }

                    }
                }
            }
            
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                // Runs on success and on failure, so the connection taken above is released either
                // way.
                DBHelper.CloseConnection(connection);
            }
            return dt;
        }


        /// <summary>
        /// Adds a new list definition to Tbl_ComboBox_Fields using the id supplied in doField,
        /// marking it active ('Y') with status 'A'. The same user and timestamp fill both the
        /// created and last-modified columns.
        /// </summary>
        public void InsertField(FieldDO doField)
        {
            IDbConnection connection = null;
            SqlCeParameter[] param = null;
            int rowsAffected = 0;
            string STR_INSERT ="";

            try
            {

                // sysdate is computed but not used; the insert passes DateTime.Now as a
                // parameter.
                string sysdate = DateTime.Today.ToShortDateString() + " " + DateTime.Now.ToLongTimeString();

                // Eight parameters, one for each distinct placeholder; @UserId and @Now each
                // appear twice in the SQL but are bound once by name.
                param = new SqlCeParameter[8];

                // The timestamps are passed as a typed DateTime parameter, so their format does
                // not depend on the machine's regional settings.
                STR_INSERT =  "INSERT INTO Tbl_ComboBox_Fields (db_combofield_id,  db_combofield_name, db_tablefield_name, db_table_name,  db_preplan_section, db_combofield_desc, db_created_by,  db_created_dt, db_lastmod_by, db_lastmod_dt,  db_isactive, db_status ) "
                    + "VALUES (@db_combofield_id, @db_combofield_name, @db_tablefield_name, @db_table_name,  @db_preplan_section, @db_combofield_desc,  @UserId, @Now,  @UserId, @Now, 'Y', 'A' )";;



                param[0] = new SqlCeParameter("@db_combofield_id", doField.combofield_id);
                param[1] = new SqlCeParameter("@db_combofield_name", doField.combofield_name);
                param[2] = new SqlCeParameter("@db_tablefield_name", doField.tablefield_name);
                param[3] = new SqlCeParameter("@db_table_name", doField.table_name);
                param[4] = new SqlCeParameter("@db_preplan_section", doField.preplan_section);
                param[5] = new SqlCeParameter("@db_combofield_desc", doField.combofield_desc);
                param[6] = new SqlCeParameter("@UserId", doField.CreatedBy);
                param[7] = new SqlCeParameter("@Now", DateTime.Now);

                // The connection is taken only after all parameters are built, so a failure while
                // reading doField never opens one.
                connection = DBHelper.getConnection();
                rowsAffected = DBHelper.ExecuteNonQuery(connection, STR_INSERT, param);
            }
            catch (Exception e)
            {

                throw e;
            }
            finally
            {
                DBHelper.CloseConnection(connection);
            }

        }

        /// <summary>
        /// Loads one list definition by id, or returns null when no row matches. Null text columns
        /// become empty strings; of the twelve selected columns only the first six are copied into
        /// the FieldDO.
        /// </summary>
        public FieldDO GetField(int db_combofield_id)
        {
            IDbConnection connection = null;
            SqlCeParameter param = null;
            FieldDO field = null;
            IDataReader idr = null;
            string selectString = null;

            try
            {

                param = new SqlCeParameter("@db_combofield_id", db_combofield_id);
                selectString = " SELECT  db_combofield_id,  db_combofield_name, db_tablefield_name, db_table_name,  db_preplan_section, db_combofield_desc, db_created_by,  db_created_dt, db_lastmod_by, db_lastmod_dt,  db_isactive, db_status  FROM Tbl_ComboBox_Fields  WHERE db_combofield_id = @db_combofield_id";


                connection = DBHelper.getConnection();
                // The single parameter is wrapped in an array because the helper takes a parameter
                // list.
                idr = DBHelper.ExecuteReader(connection, selectString, new IDbDataParameter[] { param });

                // Only the first row is read; db_combofield_id is treated as the key, so at most
                // one row is expected.
                if (idr.Read())
                {
                    field = new FieldDO();

                    int i = 0;
                    // Column 0 is read without a null check, so the id column is assumed never to
                    // be null; the post-increment then moves i to the name column.
                    field.combofield_id = idr.GetInt32(i++);
                    if (idr.IsDBNull(i)) { field.combofield_name = ""; } else { field.combofield_name = idr.GetString(i); }
                    i++;
                    if (idr.IsDBNull(i)) { field.tablefield_name = ""; } else { field.tablefield_name = idr.GetString(i); }
                    i++;
                    if (idr.IsDBNull(i)) { field.table_name = ""; } else { field.table_name = idr.GetString(i); }
                    i++;
                    if (idr.IsDBNull(i)) { field.preplan_section = ""; } else { field.preplan_section = idr.GetString(i); }
                    i++;
                    if (idr.IsDBNull(i)) { field.combofield_desc = ""; } else { field.combofield_desc = idr.GetString(i); }
                    i++;

                }

                idr.Close();
            }
            catch
            {
                // The partly filled object is dropped before rethrowing, so a caller never
                // receives a half-loaded FieldDO through this path.
                field = null;
                throw;
            }
            finally
            {
                DBHelper.CloseConnection(connection);
            }

            return field;
        }

        /// <summary>
        /// Saves one combo item: DataActionCode.NEWY inserts it with SP_INSERTFIELDVALUE, and
        /// action 1 renames an existing item with SP_UPDATEFIELDVALUE. The parameter array is sized
        /// to match the chosen statement, seven for the insert and three for the update.
        /// </summary>
        public void InsertFieldValue(int action, FieldValuesDO doFieldValues)
        {
            string sqlCommand;
            IDbConnection connection = null;
            try
            {
                SqlCeParameter[] param = null;
                if (action == (int)DataActionCode.NEWY)
                    param = new SqlCeParameter[7];
                else
                    param = new SqlCeParameter[3];
                
                // This formatted local date and time is what the insert stores in db_created_dt,
                // so its text follows the machine's regional date and time formats.
                string sysdate = DateTime.Today.ToShortDateString() + " " + DateTime.Now.ToLongTimeString();

                if (action == (int)DataActionCode.NEWY)
                {
                    param[0] = new SqlCeParameter("@db_sr_no", doFieldValues.SerialNo);
                    param[1] = new SqlCeParameter("@db_combobox_Id", doFieldValues.ComboId);
                    param[2] = new SqlCeParameter("@db_item_name", doFieldValues.ItemName);
                    param[3] = new SqlCeParameter("@db_seq_no", doFieldValues.SequenceNo);
                    param[4] = new SqlCeParameter("@db_firedeptId", doFieldValues.FireDept);
                    // LastModifiedBy also fills db_created_by, because the insert statement reuses
                    // @db_lastmod_by for both columns.
                    param[5] = new SqlCeParameter("@db_lastmod_by", doFieldValues.LastModifiedBy);
                    param[6] = new SqlCeParameter("@db_created_dt", sysdate);

                }
                else if (action == 1)
                {
                    param[0] = new SqlCeParameter("@db_item_name", doFieldValues.ItemName);
                    param[1] = new SqlCeParameter("@db_lastmod_by", doFieldValues.LastModifiedBy);
                    param[2] = new SqlCeParameter("@db_sr_no", doFieldValues.SerialNo);
                }

                // Any action other than NEWY selects the update statement, matching the
                // three-element array created above.
                if (action == (int)DataActionCode.NEWY)
                    sqlCommand = SP_INSERTFIELDVALUE;
                else
                    sqlCommand = SP_UPDATEFIELDVALUE;

                connection = DBHelper.getConnection();
                DBHelper.ExecuteNonQuery(connection, sqlCommand, param);

               param = null;
            }

            catch (Exception e)
            {

                throw e;
            }
            finally
            {
                DBHelper.CloseConnection(connection);
            }   

        }

        /// <summary>
        /// Sets an item's active flag to isActive without removing the row, and stamps the modifier
        /// and time. GetFieldValues then shows "UnDelete" for 'N' and "Delete" for 'Y', so the same
        /// call with the opposite flag reverses it.
        /// </summary>
        public void DeleteFieldValue(int SerialNo, int LastModifiedBy, string isActive)
        {
            IDbConnection connection = null;
            try
            {

                SqlCeParameter[] param = new SqlCeParameter[3];
        
                param[0] = new SqlCeParameter("@db_isactive", isActive);
                param[1] = new SqlCeParameter("@db_lastmod_by", LastModifiedBy);
                param[2] = new SqlCeParameter("@db_sr_no", SerialNo);
            
                connection = DBHelper.getConnection();
                DBHelper.ExecuteNonQuery(connection, SP_DELETEFIELDVALUE, param);

               param = null;
            }
            catch (Exception e)
            {

                throw e;
            }
            finally
            {
                DBHelper.CloseConnection(connection);
            }

        }

        /// <summary>
        /// Returns every active list definition for a picker, led by a placeholder row with FieldId
        /// 0 and the text "&lt;select&gt;".
        /// </summary>
        public DataTable GetAllComboFields()
        {
            IDbConnection connection = null;
            DataTable dt = null;
            try
            {
                dt = new DataTable();

                dt.Columns.Add("FieldId");
                dt.Columns.Add("FieldName");
                dt.Columns.Add("TableField");
                dt.Columns.Add("TableName");
                dt.Columns.Add("PrePlanSection");
                dt.Columns.Add("FieldDesc");

                // Only four values are given for six columns, so PrePlanSection and FieldDesc of
                // the placeholder row are left as DBNull rather than empty strings.
                object[] temp = {0, "<select>", "", ""};
                dt.Rows.Add(temp);


                connection = DBHelper.getConnection();

                // The query has no parameters, so null is passed for the parameter list.
                using (DataSet resultDS = DBHelper.ExecuteDataset(connection, SP_GETALLCOMBOFIELDS, null))
                {
                    if (resultDS.Tables.Count > 0)
                    {
                        foreach (DataRow dr in resultDS.Tables[0].Rows)
                        {
                            long fldid = 0;
                            string fieldName = "";
                            string tableField = "";
                            string tableName = "";
                            string prePlanSection = "";
                            string fieldDesc = "";

                            // A null id becomes 0, the same id as the placeholder row; the value
                            // is read as a 32-bit int and then widened to long.
                            if (dr["db_combofield_id"] != DBNull.Value) fldid = Convert.ToInt32(dr["db_combofield_id"]);
                            if (dr["db_combofield_name"] != DBNull.Value) fieldName = dr["db_combofield_name"].ToString();
                            if (dr["db_tablefield_name"] != DBNull.Value) tableField = dr["db_tablefield_name"].ToString();
                            if (dr["db_table_name"] != DBNull.Value) tableName = dr["db_table_name"].ToString();
                            if (dr["db_preplan_section"] != DBNull.Value) prePlanSection = dr["db_preplan_section"].ToString();
                            if (dr["db_combofield_desc"] != DBNull.Value) fieldDesc = dr["db_combofield_desc"].ToString();
                            

                            object[] dataRow = { fldid,  fieldName, tableField, tableName, prePlanSection, fieldDesc };
                            
                            dt.Rows.Add(dataRow);
                        }

                    }
                }
           }
            
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                DBHelper.CloseConnection(connection);
            }
            return dt;

        }

        /// <summary>
        /// Convenience overload for callers that have no extra departments; it passes a null array,
        /// so AccountGroup lists only FireDeptId and gets no "All" entry.
        /// </summary>
        public static ArrayList GetItems(Combo combo, int FireDeptId)
        {
            String[] AddtlFireDeptIds = null;
            return GetItems(combo, FireDeptId, AddtlFireDeptIds);
        }

        /// <summary>
        /// Builds the list for one drop-down as IdDesc pairs. The switch picks the query and its
        /// parameters, then one pass over a reader adds a leading entry and one pair per row.
        /// Master tables (station, fire fighter, districts) are filtered to active rows of
        /// FireDeptId in db_seq_no order; State lists the whole table; any other Combo value is
        /// used as a Tbl_ComboBox_Items combo id.
        /// </summary>
        public static ArrayList GetItems(Combo combo, int FireDeptId, String[] AddtlFireDeptIds)
        {
            IDbConnection connection = null;
            ArrayList items = null;
            IDataReader idr = null;
            SqlCeParameter[] paramSQL = null;

            string query = "";
            string paramName = "@db_firedept_id";

            switch (combo)
            {
                case Combo.FireStation:
                    query = "SELECT db_firestat_id, db_firestat_code FROM Tbl_FireStation_Master WHERE db_firestat_isactive='Y' And db_firedept_id=@db_firedept_id ORDER BY db_seq_no";
                    paramSQL = new SqlCeParameter[1];
                    paramSQL[0] = new SqlCeParameter(paramName, FireDeptId);
                    break;
                case Combo.State:
                    query = "SELECT db_state_id, db_state_name FROM Tbl_State_Master";
                    break;
                case Combo.FireFighter:
                    query = "SELECT db_firefighter_id, db_firefighter_fname + ' ' + db_firefighter_lname FROM Tbl_FireFighter_Master WHERE db_firedept_id=@db_firedept_id And db_firefighter_isactive='Y' ORDER BY db_seq_no";
                    paramSQL = new SqlCeParameter[1];
                    paramSQL[0] = new SqlCeParameter(paramName, FireDeptId);
                    break;
                case Combo.InspectionDistrict:
                    query = "SELECT db_inspdist_id, db_inspdist_code FROM Tbl_InspectionDist_Master WHERE db_firedept_id=@db_firedept_id And db_inspdist_isactive='Y' ORDER BY db_seq_no ";
                    paramSQL = new SqlCeParameter[1];
                    paramSQL[0] = new SqlCeParameter(paramName, FireDeptId);
                    break;
                case Combo.ResponseDistrict:
                    query = "SELECT db_respdist_id, db_respdist_code FROM Tbl_ResponseDist_Master WHERE db_firedept_id=@db_firedept_id And db_respdist_isactive='Y' ORDER BY db_seq_no ";
                    paramSQL = new SqlCeParameter[1];
                    paramSQL[0] = new SqlCeParameter(paramName, FireDeptId);
                    break;
                // AccountGroup builds its IN list as quoted text rather than parameters; each
                // extra id has single quotes doubled and a null becomes an empty string, and
                // FireDeptId is always appended last. Example: extra ids "5" and "7" with
                // FireDeptId 3 give in ('5','7','3').
                case Combo.AccountGroup:
                    string AddtlFireDeptIdsString = "";
                    if (AddtlFireDeptIds != null && AddtlFireDeptIds.Length > 0)
                    {
                        for (int i = 0; i < AddtlFireDeptIds.Length; i++)
                        {
                            AddtlFireDeptIdsString = AddtlFireDeptIdsString + "'" + (AddtlFireDeptIds[i] ?? "").Replace("'", "''") + "',";
                        }
                        AddtlFireDeptIdsString = AddtlFireDeptIdsString + "'" + FireDeptId.ToString() + "'";
                    }
                    else
                    {
                        AddtlFireDeptIdsString = "'" + FireDeptId.ToString() + "'";
                    }

                    query = " SELECT db_firedept_id, db_firedept_name FROM Tbl_FireDept_Master where db_firedept_id in ("
                        + AddtlFireDeptIdsString + ") ORDER BY db_firedept_name";
                    break;
                default:
                    // A FireDeptId of 0 drops the department filter, so items of every department
                    // for that combo are listed; the @db_firedept_id parameter is still bound
                    // either way.
                    string fireDept = " and db_firedeptid=@db_firedept_id ";
                    if (FireDeptId == 0)
                        fireDept = "";

                    query = "SELECT db_sr_no, db_item_name FROM tbl_combobox_items WHERE db_combobox_Id=@Id And db_isactive='Y' " + fireDept + " ORDER BY db_seq_no";
                    paramSQL = new SqlCeParameter[2];
                    // The enum's numeric value is the combo id stored in db_combobox_Id, so these
                    // members must keep values that match the table.
                    paramSQL[0] = new SqlCeParameter("@Id", (int)combo);
                    paramSQL[1] = new SqlCeParameter(paramName, FireDeptId);
                    break;

            }
     
            try
            {
                connection = DBHelper.getConnection();
                idr = DBHelper.ExecuteReader(connection, query, paramSQL);
                items = new ArrayList();

                // AccountGroup gets an "All" entry with id 0 only when extra departments were
                // given and no entry otherwise; every other combo starts with a "<select>" entry
                // with id 0.
                if (combo.Equals(Combo.AccountGroup))
                {
                    if (AddtlFireDeptIds != null && AddtlFireDeptIds.Length > 0)
                    {
                        items.Add(new IdDesc(0, "All"));
                    }
                }
                else
                {
                    items.Add(new IdDesc(0, "<select>"));
                }

                while (idr.Read())
                {
                    // Column 0 must be an int and column 1 a non-null string; a null name, such as
                    // a fire fighter whose first or last name is null and so concatenates to null,
                    // makes GetString throw, and the exception is rethrown after cleanup.
                    IdDesc id = new IdDesc(idr.GetInt32(0), idr.GetString(1));
                    items.Add(id);
                }
                idr.Close();
                // Shrinks the list's capacity to its count, since the list is only read after this
                // point.
                items.TrimToSize();
            }
            catch
            {
                throw;
            }
            finally
            {
                // The reader is closed here too in case an exception came before the normal Close
                // above; IsClosed avoids closing it twice.
                paramSQL = null;
                if (idr != null)
                {
                    if (!idr.IsClosed)
                        idr.Close();
                    idr = null;
                }
                DBHelper.CloseConnection(connection);
            }

            return items;
        }


        /// <summary>
        /// Looks up display names for a comma-separated list of ids, choosing the table by combo
        /// and returning the pairs ordered by id, with no placeholder entry. SearchableList and
        /// AssignmentGroup return fixed lists without touching the database; other Combo values not
        /// named in the switch read Tbl_ComboBox_Items by db_sr_no.
        /// </summary>
        public static ArrayList GetItems(Combo combo, String Ids)
        {
            IDbConnection con = null;
            ArrayList items = null;
            IDataReader idr = null;
            StringBuilder str = new StringBuilder();
            String orderby = "";
            switch (combo)
            {
                case Combo.AppUser:
                    // A null last name is replaced with a space, so the concatenated display name
                    // stays non-null and GetString below does not fail on it.
                    str.Append("select db_app_user_id , db_app_user_fname +' '+ CASE WHEN(db_app_user_lname IS NULL) THEN ' ' ELSE db_app_user_lname END from Tbl_App_Users where db_app_user_id in (");
                    orderby = " order by db_app_user_id";
                    break;
                case Combo.State:
                    str.Append("select db_state_id , db_state_name from Tbl_State_Master where db_state_id in (");
                    orderby = " order by db_state_id";
                    break;
                case Combo.FireDept:
                    str.Append("select db_firedept_id , db_firedept_name from Tbl_FireDept_Master where db_firedept_id in (");
                    orderby = " order by db_firedept_id";
                    break;
                case Combo.FireStation:
                    str.Append("select db_firestat_id , db_firestat_code from Tbl_FireStation_Master where db_firestat_id in (");
                    orderby = " order by db_firestat_id";
                    break;
                case Combo.FireFighter:
                    str.Append("select db_firefighter_id ,db_firefighter_fname +' '+ db_firefighter_lname from Tbl_FireFighter_Master where db_firefighter_id in (");
                    orderby = " order by db_firefighter_id";
                    break;
                case Combo.InspectionDistrict:
                    str.Append("select db_inspdist_id , db_inspdist_code from Tbl_InspectionDist_Master where db_inspdist_id in (");
                    orderby = " order by db_inspdist_id";
                    break;
                case Combo.ResponseDistrict:
                    str.Append("select db_respdist_id , db_respdist_code from Tbl_ResponseDist_Master where db_respdist_id in (");
                    orderby = " order by db_respdist_id";
                    break;
                case Combo.SearchableList:
                    items = new ArrayList();
                    items.Add(new IdDesc(1, "Present"));
                    items.Add(new IdDesc(2, "Not Present"));
                    items.Add(new IdDesc(3, "Undetermined"));
                    return items;
                case Combo.AssignmentGroup:
                    items = new ArrayList();
                    items.Add(new IdDesc(1, "Present"));
                    items.Add(new IdDesc(2, "Not Present"));
                    return items;
                default:
                    str.Append("select db_sr_no , db_item_name from Tbl_ComboBox_Items where db_sr_no in (");
                    orderby = " order by db_sr_no";
                    break;

            }
            List<SqlCeParameter> idParams = new List<SqlCeParameter>();
            // Each part is trimmed of spaces and single quotes, so "'3', 7" and "3,7" both give
            // ids 3 and 7; any part that is not an integer, such as "3,x", throws
            // ArgumentException before a connection is opened.
            string[] idParts = (Ids ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < idParts.Length; i++)
            {
                string part = idParts[i].Trim().Trim('\'').Trim();
                if (part.Length == 0)
                    continue;
                int idValue;
                if (!int.TryParse(part, out idValue))
                    throw new ArgumentException("Invalid id list.", "Ids");
                // Parameter names use the part's position, so an empty part such as "3,'',7" is
                // skipped and leaves a gap (@id0, @id2); names still stay unique.
                string idParamName = "@id" + i.ToString();
                // The comma goes before every id except the first added one, producing for example
                // in (@id0,@id1).
                if (idParams.Count > 0)
                    str.Append(",");
                str.Append(idParamName);
                idParams.Add(new SqlCeParameter(idParamName, idValue));
            }
            // With no usable ids no query is run and an empty list is returned.
            if (idParams.Count == 0)
                return new ArrayList();
            // The closing parenthesis and ORDER BY are appended only once at least one id exists,
            // since an empty IN list would not be valid SQL.
            str.Append(")");
            String query = str.ToString();
            query += orderby;
            str = null;
            SqlCeParameter[] idParamArray = idParams.ToArray();
            try
            {
                con = DBHelper.getConnection();
                idr = DBHelper.ExecuteReader(con, query, idParamArray);
                items = new ArrayList();

                while (idr.Read())
                {
                    IdDesc id = new IdDesc(idr.GetInt32(0), idr.GetString(1));
                    items.Add(id);
                }
                idr.Close();
                items.TrimToSize();
            }
            catch
            {
                throw;
            }
            finally
            {
                if (idr != null)
                {
                    if (!idr.IsClosed)
                        idr.Close();
                    idr = null;
                }
                DBHelper.CloseConnection(con);
            }

            return items;
        }

        /// <summary>
        /// Returns every active row of the combo's source table as a Hashtable from id to display
        /// text, with no department filter and no placeholder. The default query has no combo
        /// filter either, so it returns active items of all combos together.
        /// </summary>
        public static Hashtable GetComboBoxItems(Combo combo)
        {
            IDbConnection connection = null;
            Hashtable items = null;
            IDataReader idr = null;
            SqlCeParameter[] paramSQL = null;

            string query = "";

            switch (combo)
            {
                case Combo.FireStation:
                    query = "SELECT db_firestat_id, db_firestat_code FROM Tbl_FireStation_Master WHERE db_firestat_isactive='Y' ORDER BY db_seq_no";
                    break;
                case Combo.State:
                    query = "SELECT db_state_id, db_state_name FROM Tbl_State_Master";
                    break;
                case Combo.FireFighter:
                    query = "SELECT db_firefighter_id, db_firefighter_fname + ' ' + db_firefighter_lname FROM Tbl_FireFighter_Master WHERE db_firefighter_isactive='Y' ORDER BY db_seq_no";
                    break;
                case Combo.InspectionDistrict:
                    query = "SELECT db_inspdist_id, db_inspdist_code FROM Tbl_InspectionDist_Master WHERE db_inspdist_isactive='Y' ORDER BY db_seq_no ";
                    break;
                case Combo.ResponseDistrict:
                    query = "SELECT db_respdist_id, db_respdist_code FROM Tbl_ResponseDist_Master WHERE db_respdist_isactive='Y' ORDER BY db_seq_no ";
                    break;
                case Combo.AccountGroup:
                    query = " SELECT db_firedept_id, db_firedept_name FROM Tbl_FireDept_Master ORDER BY db_firedept_name";
                    break;
                default:
                    query = "SELECT db_sr_no, db_item_name FROM tbl_combobox_items WHERE db_isactive='Y'  ORDER BY db_seq_no";
                    break;

            }

            try
            {
                connection = DBHelper.getConnection();
                idr = DBHelper.ExecuteReader(connection, query, paramSQL);
                items = new Hashtable();

                while (idr.Read())
                {
                    IdDesc id = new IdDesc(idr.GetInt32(0), idr.GetString(1));
                    // Hashtable.Add throws ArgumentException on a repeated id; the exception is
                    // rethrown after the reader and connection are closed.
                    items.Add(idr.GetInt32(0),idr.GetString(1));
                }
                idr.Close();
            }
            catch
            {
                throw;
            }
            finally
            {
                paramSQL = null;
                if (idr != null)
                {
                    if (!idr.IsClosed)
                        idr.Close();
                    idr = null;
                }
                DBHelper.CloseConnection(connection);
            }

            return items;
        }

        /// <summary>
        /// Lists the buildings whose given column holds comboItemId, so a user can see what a combo
        /// item is used by. Each result row carries the building's name, address parts, parcel
        /// number, occupancy id and building Guid; prefix and street type are resolved to item
        /// names by joining Tbl_ComboBox_Items twice.
        /// </summary>
        public DataTable GetAffectedBuildings(string fieldName, string tableName, int comboItemId)
        {
            IDbConnection connection = null;
            string query = "";
            DataTable dt = null;
            Guid bldgId = Guid.Empty;

            try
            {
                dt = new DataTable();

                dt.Columns.Add("BuildingName");
                dt.Columns.Add("AddressNumber");
                dt.Columns.Add("Prefix");
                dt.Columns.Add("Street");
                dt.Columns.Add("StreetType");
                dt.Columns.Add("ParcelNumber");
                dt.Columns.Add("OccupancyID");
                dt.Columns.Add("BuildingId");

                // fieldName is pasted into the SQL text as a column name, so only letters, digits,
                // underscores and dots are accepted; null or anything else throws
                // ArgumentException before any query is built.
                if (fieldName == null || !Regex.IsMatch(fieldName, @"^[A-Za-z0-9_.]+$"))
                    throw new ArgumentException("Invalid field name.", "fieldName");
               
                // For Tbl_Bldg_Info the column is tested on the building row itself; for
                // Tbl_Bldg_Dtls and Tbl_Bldg_Layout the matching building ids are found in that
                // table first and Tbl_Bldg_Info rows are selected by those ids.
                if (tableName == "Tbl_Bldg_Info")
                {
                    query = "SELECT a.db_bldginfo_bldg_Id, a.db_bldginfo_bldg_name, a.db_bldginfo_addr_no, "
                            + "b.db_item_name AS db_addr_prefix, "
                            + "a.db_bldginfo_street_name, "
                            + "c.db_item_name AS db_street_type, "
                            + "a.db_bldginfo_parcel_no, a.db_bldginfo_occu_id "
                            + "FROM " + tableName + " a, (SELECT  db_sr_no, db_item_name FROM Tbl_ComboBox_Items) b, (SELECT  db_sr_no, db_item_name FROM Tbl_ComboBox_Items) c "
                            + "WHERE " + fieldName + " = " + comboItemId + " AND b.db_sr_no = a.db_bldginfo_street_pfx AND c.db_sr_no = a.db_bldginfo_street_type ORDER BY db_bldginfo_bldg_name ";
                }
                else if (tableName == "Tbl_Bldg_Dtls")
                {
                    query = "SELECT db_bldginfo_bldg_Id, db_bldginfo_bldg_name, db_bldginfo_addr_no, db_bldginfo_parcel_no, db_bldginfo_occu_id, db_bldginfo_street_name, "
                            + "b.db_item_name AS db_addr_prefix, "
                            + "c.db_item_name AS db_street_type "
                            + "FROM Tbl_Bldg_Info  a, (SELECT  db_sr_no, db_item_name FROM Tbl_ComboBox_Items) b, (SELECT  db_sr_no, db_item_name FROM Tbl_ComboBox_Items) c "
                            + "WHERE db_bldginfo_bldg_Id IN (SELECT db_bldgDtls_bldg_Id FROM Tbl_Bldg_Dtls WHERE " + fieldName + " = " + comboItemId + ")  AND b.db_sr_no = a.db_bldginfo_street_pfx AND c.db_sr_no = a.db_bldginfo_street_type ORDER BY db_bldginfo_bldg_name ";
                }
                else if (tableName == "Tbl_Bldg_Layout")
                {
                    query = "SELECT db_bldginfo_bldg_Id, db_bldginfo_bldg_name, db_bldginfo_addr_no, db_bldginfo_parcel_no, db_bldginfo_occu_id, db_bldginfo_street_name, "
                            + "b.db_item_name AS db_addr_prefix, "
                            + "c.db_item_name AS db_street_type "
                            + "FROM Tbl_Bldg_Info a, (SELECT  db_sr_no, db_item_name FROM Tbl_ComboBox_Items) b, (SELECT  db_sr_no, db_item_name FROM Tbl_ComboBox_Items) c "
                            + "WHERE db_bldginfo_bldg_Id IN (SELECT db_bldginfo_bldg_Id FROM Tbl_Bldg_Layout WHERE " + fieldName + " = " + comboItemId + ")  AND b.db_sr_no = a.db_bldginfo_street_pfx AND c.db_sr_no = a.db_bldginfo_street_type ORDER BY db_bldginfo_bldg_name";
                }
                   
                connection = DBHelper.getConnection();

                // An empty parameter array is passed because the column name and the integer id
                // are already part of the SQL text.
                using (DataSet resultDS = DBHelper.ExecuteDataset(connection, query, new IDbDataParameter[] { }))
                {
                    if (resultDS.Tables.Count > 0)
                    {
                        foreach (DataRow dr in resultDS.Tables[0].Rows)
                        {
                            string bldgName = "";
                            string addressNo = "";
                            string prefix = "";
                            string street = "";
                            string streetType = "";
                            string parcelNo = "";
                            string occupancyId = "";
                           
                            // The id column is cast directly to Guid, so it must be a
                            // uniqueidentifier column.
                            if (dr["db_bldginfo_bldg_Id"] != DBNull.Value) bldgId = (Guid)(dr["db_bldginfo_bldg_Id"]);
                            if (dr["db_bldginfo_bldg_name"] != DBNull.Value) bldgName = dr["db_bldginfo_bldg_name"].ToString();
                            if (dr["db_bldginfo_addr_no"] != DBNull.Value) addressNo = dr["db_bldginfo_addr_no"].ToString();
                            if (dr["db_addr_prefix"] != DBNull.Value) prefix = dr["db_addr_prefix"].ToString();
                            if (dr["db_bldginfo_street_name"] != DBNull.Value) street = dr["db_bldginfo_street_name"].ToString();
                            if (dr["db_street_type"] != DBNull.Value) streetType = dr["db_street_type"].ToString();
                            if (dr["db_bldginfo_parcel_no"] != DBNull.Value) parcelNo = dr["db_bldginfo_parcel_no"].ToString();
                            if (dr["db_bldginfo_occu_id"] != DBNull.Value) occupancyId = dr["db_bldginfo_occu_id"].ToString();

                            object[] dataRow = { bldgName, addressNo, prefix, street, streetType, parcelNo, occupancyId, bldgId };

                            dt.Rows.Add(dataRow);
                        }

                    }
                }
            }

            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                DBHelper.CloseConnection(connection);
            }

            return dt;
        }
       
        /// <summary>
        /// Renumbers items in the order given: the element at index i gets db_seq_no i + 1.
        /// Example: serials [40, 12, 33] get sequence numbers 1, 2 and 3. All updates run one at a
        /// time on the same connection, so an exception partway leaves the earlier rows already
        /// renumbered.
        /// </summary>
        public void UpdateFieldSequenceNo(long[] SerialNos)
        {
            IDbConnection connection = null;
            try
            {
                connection = DBHelper.getConnection();
                SqlCeParameter[] param = new SqlCeParameter[2];

                // An empty array runs no updates; a null array throws before the loop and is
                // rethrown after the connection is closed.
                for (int i = 1; i <= SerialNos.Length; i++)
                {
                    // New parameter objects are created on each pass and stored in the same two
                    // slots, so each statement gets this element's values.
                    param[0] = new SqlCeParameter("@db_seq_no", i);
                    param[1] = new SqlCeParameter("@db_sr_no", SerialNos[i - 1]);

                    DBHelper.ExecuteNonQuery(connection, SP_UPDATEFIELDSEQNO, param);
                }

                param = null;
            }
            catch (Exception e)
            {

                throw e;
            }
            finally
            {
                DBHelper.CloseConnection(connection);
            }

        }

        /// <summary>
        /// Maps every active item of one department to its serial number, keyed by combo id and
        /// item name joined with a hyphen. Example: item "Brick" in combo 12 with serial 305 gives
        /// the entry "12-Brick" -&gt; 305.
        /// </summary>
        public static Dictionary<string, int> GetAccountAllComboBoxItems(int FireDeptId)
        {
            IDbConnection connection = null;
            Dictionary<string, int> items = null;
            IDataReader idr = null;
            SqlCeParameter[] paramSQL = null;

            string query = "SELECT db_sr_no, db_item_name, db_combobox_Id FROM tbl_combobox_items WHERE db_firedeptid=@db_firedept_id And db_isactive='Y' ORDER BY db_combobox_Id, db_seq_no";
                    paramSQL = new SqlCeParameter[1];
                    paramSQL[0] = new SqlCeParameter("@db_firedept_id", FireDeptId);

            try
            {
                connection = DBHelper.getConnection();
                idr = DBHelper.ExecuteReader(connection, query, paramSQL);
                items = new  Dictionary<string, int>();

                while (idr.Read())
                {
                    // Names are not trimmed here, and two active items with the same name in the
                    // same combo make Dictionary.Add throw, which is rethrown after cleanup.
                    items.Add(idr.GetInt32(2).ToString() + "-" + idr.GetString(1), idr.GetInt32(0));
                }
                idr.Close();
            }
            catch
            {
                throw;
            }
            finally
            {
                paramSQL = null;
                if (idr != null)
                {
                    if (!idr.IsClosed)
                        idr.Close();
                    idr = null;
                }
                DBHelper.CloseConnection(connection);
            }

            return items;
        }

        /// <summary>
        /// Maps display text to id for one of the five master-table combos, filtered to active rows
        /// of FireDeptId except for State. Because the key is the display text, two rows with the
        /// same text make Dictionary.Add throw.
        /// </summary>
        public static Dictionary<string, int> GetOtherComboItems(Combo combo, int FireDeptId)
        {
            IDbConnection connection = null;
            Dictionary<string, int> items = null;
            IDataReader idr = null;
            SqlCeParameter[] paramSQL = null;

            string query = "";
            string paramName = "@db_firedept_id";

            // Only these five combos are handled; there is no default case, so other values leave
            // the query as an empty string.
            switch (combo)
            {
                case Combo.FireStation:
                    query = "SELECT db_firestat_id, db_firestat_code FROM Tbl_FireStation_Master WHERE db_firestat_isactive='Y' And db_firedept_id=@db_firedept_id ORDER BY db_seq_no";
                    paramSQL = new SqlCeParameter[1];
                    paramSQL[0] = new SqlCeParameter(paramName, FireDeptId);
                    break;
                case Combo.State:
                    query = "SELECT db_state_id, db_state_name FROM Tbl_State_Master";
                    break;
                case Combo.FireFighter:
                    query = "SELECT db_firefighter_id, db_firefighter_fname + ' ' + db_firefighter_lname FROM Tbl_FireFighter_Master WHERE db_firedept_id=@db_firedept_id And db_firefighter_isactive='Y' ORDER BY db_seq_no";
                    paramSQL = new SqlCeParameter[1];
                    paramSQL[0] = new SqlCeParameter(paramName, FireDeptId);
                    break;
                case Combo.InspectionDistrict:
                    query = "SELECT db_inspdist_id, db_inspdist_code FROM Tbl_InspectionDist_Master WHERE db_firedept_id=@db_firedept_id And db_inspdist_isactive='Y' ORDER BY db_seq_no ";
                    paramSQL = new SqlCeParameter[1];
                    paramSQL[0] = new SqlCeParameter(paramName, FireDeptId);
                    break;
                case Combo.ResponseDistrict:
                    query = "SELECT db_respdist_id, db_respdist_code FROM Tbl_ResponseDist_Master WHERE db_firedept_id=@db_firedept_id And db_respdist_isactive='Y' ORDER BY db_seq_no ";
                    paramSQL = new SqlCeParameter[1];
                    paramSQL[0] = new SqlCeParameter(paramName, FireDeptId);
                    break;
            }

            try
            {
                connection = DBHelper.getConnection();
                idr = DBHelper.ExecuteReader(connection, query, paramSQL);
                items = new Dictionary<string,int>();

                while (idr.Read())
                {
                    items.Add(idr.GetString(1), idr.GetInt32(0));
                }
                idr.Close();
            }
            catch
            {
                throw;
            }
            finally
            {
                paramSQL = null;
                if (idr != null)
                {
                    if (!idr.IsClosed)
                        idr.Close();
                    idr = null;
                }
                DBHelper.CloseConnection(connection);
            }

            return items;
        }

    }
}
