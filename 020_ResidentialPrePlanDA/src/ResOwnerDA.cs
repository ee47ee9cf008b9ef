/*
 * Reads and writes owner rows in Tbl_Res_owners through parameterized SQL. The two public fetch
 * methods differ only in whether a fire-department filter is added, and they share one private
 * query routine. That routine opens its own connection, selects rows with db_isactive = 'Y' and
 * maps each row through GetResOwner. Account creation encrypts the password and binds every field
 * into one batch, which gets a new id from sp_getNextId and inserts the row. Account update
 * rewrites the active row, and optionally its password, inside one transaction. Each method opens
 * and closes its own connection, and the only shared state is the connection string inherited from
 * ServerSideBaseDA.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using WelbeVo.DataAccess.Server;
using ResidentialPrePlanDO;
using Password;
/********************************************************
 * Naming Convention for Objects inside Res PrePlan
 * The Object will always be named in the following fashion.
 * 
 * For Insert Uspdates Delete Select operations Object Name should be: 
 * DatabaseObjectArchetype+"DA"+"Prefix"+"DatabaseObjectName"
 * 
 * where Prefix can be:
 * For Bool functions 
 * It....: if boolean its always a Is hence like ItIsReferenceCodeNumberAvailable

 * Get...:if its a funtion returning a value
 * Gets ...:if its a function returning a non specific type of values (non preferable)
 * All.... if its a function returning array
 * Rpt....: if its a function returning a report;
*********************************************************/
namespace ResidentialPrePlanDA
{
    /// <summary>
    /// The class has no fields of its own. Every method builds its own parameters and connection,
    /// so calls do not depend on each other or on any call order.
    /// </summary>
    public class ResOwnerDA : ServerSideBaseDA
    {
        #region Public Functions
        /// <summary>
        /// fetch the active record from Tbl_Res_Owners, given a loginName, there will only be one
        /// record that is active
        /// </summary>
        public ResOwner GetActiveResOwnerByLoginName(string loginName)
        {
            SqlDataReader reader;
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Left null until it is created, so the finally block can tell whether there is a
            // connection to close.
            SqlConnection connection = null;
            ResOwner resOwner = null;
            try
            {
                /* Add Parameters - Start */
                parameters.Add(DBHelper.GetSqlParameter<String>("db_loginName", loginName));
                // build the query string
                String queryString = "select * from Tbl_Res_owners where db_loginName = @db_loginName and "
                    + " db_isactive = 'Y'";

                // initialize the connection
                connection = new SqlConnection(ServerSideBaseDA.serverSideConnectionString);
                // The connection string comes from the static
                // ServerSideBaseDA.serverSideConnectionString. A failure here falls to the catch
                // block before any reader exists.
                connection.Open();

                // execute the query
                reader = DBHelper.ExecuteReader(connection, CommandType.Text, queryString, parameters.ToArray());

                // loop through our datareader and gets the full resowner object
                while (reader.Read())
                {
                    // Each row read replaces the previous object, so if more than one active row
                    // matches, the last row read is returned. With no rows the variable stays
                    // null.
                    resOwner = GetResOwner(reader);
                }

                // clean up
                reader.Close();
            }
            catch (Exception ex)
            {
                // Any failure in opening, executing or mapping is passed on to the caller, and the
                // finally block still runs before it leaves the method.
                throw ex;
            }
            finally
            {
                parameters = null;
                // Only an open connection is closed and disposed. If Open itself threw, the state
                // is not Open and nothing is done here.
                if (connection != null && connection.State == ConnectionState.Open)
                {
                    connection.Close();
                    connection.Dispose();
                    connection = null;
                }
            }
            // Null when no active row has this login name.
            return resOwner;
        }

        /// <summary>
        /// fetch the active record from Tbl_Res_Owners, given a ownerId, there will only be one
        /// record that is active
        /// </summary>
        public ResOwner GetActiveResOwnerByOwnerId(int ownerID)
        {
            // Passing null means the private routine adds neither the fire-department parameter
            // nor its clause, so the match is on owner id and active flag alone.
            return GetActiveResOwnerByOwnerIdFireDeptId(ownerID, null);
        }
        
        /// <summary>
        /// fetch the active record from Tbl_Res_Owners, given a ownerId and fireDeptId, there will only be one
        /// record that is active
        /// </summary>
        public ResOwner GetActiveResOwnerByOwnerIdFireDeptId(int ownerId, int fireDeptId)
        {
            // Wrapping the value in int? makes the private routine add the db_firedept_id filter.
            // A caller who passes 0 therefore filters on department 0 rather than skipping the
            // filter.
            return GetActiveResOwnerByOwnerIdFireDeptId(ownerId, new int?(fireDeptId));
        }

        /// <summary>
        /// fetch the active record from Tbl_Res_Owners, given a ownerId, there will only be one
        /// record that is active
        /// </summary>
        private ResOwner GetActiveResOwnerByOwnerIdFireDeptId(int ownerId, int? fireDeptId)
        {
            SqlDataReader reader;
            List<SqlParameter> parameters = new List<SqlParameter>();
            SqlConnection connection = null;
            ResOwner resOwner = null;
            try
            {
                /* Add Parameters - Start */
                parameters.Add(DBHelper.GetSqlParameter<int>("db_owner_id", ownerId));
                // The parameter here and the clause below are both guarded by the same null test
                // and must stay in step. A clause naming @db_firedept_id with no matching
                // parameter would fail when SQL Server runs it.
                if (fireDeptId != null)
                {
                    // The cast cannot fail because the null case was excluded just above.
                    parameters.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", (int)fireDeptId));
                }

                // build the query string
                string queryString = "select * from Tbl_Res_owners where db_owner_id=@db_owner_id and  db_isactive = 'Y'";
                if (fireDeptId != null)
                {
                    // Example: ownerId 7 and fireDeptId 3 give "... where db_owner_id=@db_owner_id
                    // and  db_isactive = 'Y' and db_firedept_id=@db_firedept_id", bound to 7 and
                    // 3. With a null fireDeptId the query ends at the active-flag test.
                    queryString += " and db_firedept_id=@db_firedept_id";
                }

                // initialize the connection
                connection = new SqlConnection(ServerSideBaseDA.serverSideConnectionString);
                connection.Open();

                // execute the query
                reader = DBHelper.ExecuteReader(connection, CommandType.Text, queryString, parameters.ToArray());

                // loop through our datareader and gets the full resowner object
                while (reader.Read())
                {
                    // As in the login-name lookup, each row read overwrites the result, so several
                    // matching rows leave the last one read.
                    resOwner = GetResOwner(reader);
                }

                // clean up
                reader.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                parameters = null;
                // Closes only a connection that reached the Open state. A failed Open leaves
                // nothing to release here.
                if ((connection != null) && (connection.State == ConnectionState.Open))
                {
                    connection.Close();
                    connection.Dispose();
                    connection = null;
                }
            }
            // Null when no active row matches the owner id and, when given, the fire department.
            return resOwner;
        }

        /// <summary>
        /// Inserts a new active owner row. When IsAdmin is 'Y', the caller's UserID is recorded as
        /// creator and last modifier. For any other value, the new owner's own id is recorded in
        /// both places. The new id is created inside SQL and is not returned to the caller.
        /// </summary>
        public void CreateResOwnerAccount(WebUserDO objWebUserDO, ResOwner objResOwnerDO, Char IsAdmin)
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            SqlConnection connection = null;
            // Used only to encrypt the password before it is bound. The plain password is never
            // put into a parameter.
            PassManipulation objPassManipulation = new PassManipulation();
            try
            {
                /* Add Parameters - Start */
                string EncryptedPassword = objPassManipulation.passEncrypted(objWebUserDO.Password);
                // A null or empty Email is replaced by LoginName before binding, so the db_email
                // column gets the login name in that case.
                if ((objWebUserDO.Email == null) || (objWebUserDO.Email.Length == 0))
                {
                    objWebUserDO.Email = objWebUserDO.LoginName;
                }
                parameters.Add(DBHelper.GetSqlParameter<String>("db_email", objWebUserDO.Email));
                parameters.Add(DBHelper.GetSqlParameter<String>("db_pwd", EncryptedPassword));
                parameters.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", objWebUserDO.FireDeptID));
                parameters.Add(DBHelper.GetSqlParameter<String>("db_firstname", objResOwnerDO.db_firstname));
                parameters.Add(DBHelper.GetSqlParameter<String>("db_midname", objResOwnerDO.db_midname));
                parameters.Add(DBHelper.GetSqlParameter<String>("db_lastname", objResOwnerDO.db_lastname));
                parameters.Add(DBHelper.GetSqlParameter<String>("db_suffix", objResOwnerDO.db_suffix));
                parameters.Add(DBHelper.GetSqlParameter<String>("db_prefix", objResOwnerDO.db_prefix));
                // DateTime.MinValue is year 1, which is below the smallest value a SQL Server
                // datetime accepts. An unset date of birth is therefore stored as 1753-01-01, that
                // smallest value, instead of causing an error.
                if (objResOwnerDO.db_dob == DateTime.MinValue)
                {
                    objResOwnerDO.db_dob = new DateTime(1753, 1, 1);
                }
                parameters.Add(DBHelper.GetSqlParameter<DateTime>("db_dob", objResOwnerDO.db_dob));
                parameters.Add(DBHelper.GetSqlParameter<String>("db_phydesc", objResOwnerDO.db_phydesc));
                parameters.Add(DBHelper.GetSqlParameter<String>("db_address1", objResOwnerDO.db_address1));
                parameters.Add(DBHelper.GetSqlParameter<String>("db_address2", objResOwnerDO.db_address2));
                parameters.Add(DBHelper.GetSqlParameter<String>("db_address3", objResOwnerDO.db_address3));
                parameters.Add(DBHelper.GetSqlParameter<String>("db_city", objResOwnerDO.db_city));
                parameters.Add(DBHelper.GetSqlParameter<int>("db_state", objResOwnerDO.db_state));
                parameters.Add(DBHelper.GetSqlParameter<String>("db_zip", objResOwnerDO.db_zip));
                parameters.Add(DBHelper.GetSqlParameter<String>("db_phone", objResOwnerDO.db_phone));
                // Residence size and the above-grade and below-grade storey counts are bound as
                // nullable types, so these fields can be left empty.
                parameters.Add(DBHelper.GetSqlParameter<Single?>("db_ressize", objResOwnerDO.db_ressize));
                parameters.Add(DBHelper.GetSqlParameter<String>("db_resdesc", objResOwnerDO.db_resdesc));
                parameters.Add(DBHelper.GetSqlParameter<String>("db_usageinfo", objResOwnerDO.db_usageinfo));
                parameters.Add(DBHelper.GetSqlParameter<int?>("db_stabove_grade", objResOwnerDO.db_stabove_grade));
                parameters.Add(DBHelper.GetSqlParameter<int?>("db_stbelow_grade", objResOwnerDO.db_stbelow_grade));
                parameters.Add(DBHelper.GetSqlParameter<int>("db_occup_count", objResOwnerDO.db_occup_count));
                parameters.Add(DBHelper.GetSqlParameter<String>("db_occup_names", objResOwnerDO.db_occup_names));
                parameters.Add(DBHelper.GetSqlParameter<String>("db_occup_desc", objResOwnerDO.db_occup_desc));
                parameters.Add(DBHelper.GetSqlParameter<String>("db_occup_ages", objResOwnerDO.db_occup_ages));
                parameters.Add(DBHelper.GetSqlParameter<int>("db_created_by", objWebUserDO.UserID));
                // DateTime.Now is read separately for db_created_dt and db_lastmod_dt, so the two
                // timestamps can differ slightly. Both use the server's local time.
                parameters.Add(DBHelper.GetSqlParameter<DateTime>("db_created_dt", DateTime.Now));
                parameters.Add(DBHelper.GetSqlParameter<int>("db_lastmod_by", objWebUserDO.UserID));
                parameters.Add(DBHelper.GetSqlParameter<DateTime>("db_lastmod_dt", DateTime.Now));
                // The char bound here is compared with 'Y' inside the batch to decide which id
                // fills the audit columns.
                parameters.Add(DBHelper.GetSqlParameter<Char>("db_is_admin", IsAdmin));
                parameters.Add(DBHelper.GetSqlParameter<String>("db_loginName", objWebUserDO.LoginName));
                /* Add Parameters - End */
                // initialize the connection
                connection = new SqlConnection(ServerSideBaseDA.serverSideConnectionString);
                // The connection is opened only after all parameters are built, so an error in
                // encryption or binding never opens one.
                connection.Open();
                // build the insert query string
                string queryString = "declare @db_owner_Id int, @db_CREATEDBY int ";
                queryString += "begin";
                // The stored procedure's return value is captured as the new owner id. The
                // @WhichTable argument is passed as it stands.
                queryString += "    execute @db_owner_Id = sp_getNextId @WhichTable=22   ";
                // Example: with IsAdmin 'Y' and UserID 40, db_created_by and db_lastmod_by both
                // get 40. With 'N' and a new id of 912, both get 912.
                queryString += "    if (@db_is_admin='Y') ";
                queryString += "        set @db_CREATEDBY=@db_created_by  ";
                queryString += "    else ";
                queryString += "        set @db_CREATEDBY=@db_owner_Id  ";
                queryString += "    insert into Tbl_Res_Owners ( ";
                // The column list and the values list must stay in the same order and have the
                // same count. Each value lands in the column at its position.
                queryString += "        db_owner_id,db_firedept_id,db_email,db_pwd,db_firstname,db_midname,db_lastname,db_suffix, ";
                queryString += "        db_prefix,db_dob,db_phydesc,db_address1,db_address2,db_address3,db_city,db_state,db_zip, ";
                queryString += "        db_phone,db_ressize,db_resdesc,db_usageinfo,db_stabove_grade,db_stbelow_grade,db_occup_count, ";
                queryString += "        db_occup_names,db_occup_desc,db_occup_ages,db_created_by,db_created_dt,db_lastmod_by,db_lastmod_dt, ";
                queryString += "        db_isactive,db_isuploaded,db_status, db_loginName)  ";
                queryString += "    values (";
                queryString += " @db_owner_id,@db_firedept_id,@db_email,@db_pwd,@db_firstname,@db_midname,@db_lastname, ";
                queryString += "        @db_suffix,@db_prefix,@db_dob,@db_phydesc,@db_address1,@db_address2,@db_address3,@db_city, ";
                queryString += "        @db_state,@db_zip,@db_phone,@db_ressize,@db_resdesc,@db_usageinfo,@db_stabove_grade, ";
                // @db_CREATEDBY fills both db_created_by and db_lastmod_by, so both audit columns
                // follow the admin rule above.
                queryString += "        @db_stbelow_grade,@db_occup_count,@db_occup_names,@db_occup_desc,@db_occup_ages,@db_CREATEDBY, ";
                // Literal flags make every new row active ('Y'), uploaded ('Y') and status 'A'.
                queryString += "        @db_created_dt,@db_CREATEDBY,@db_lastmod_dt,'Y','Y','A',@db_loginName ) ";
                queryString += "end";
                // Runs the whole batch, id generation and insert, in one call. Any SQL error
                // surfaces here and goes through the catch block.
                DBHelper.ExecuteNonQuery(connection, CommandType.Text, queryString, parameters.ToArray());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                parameters = null;
                if ((connection != null) && (connection.State == ConnectionState.Open))
                {
                    connection.Close();
                    connection.Dispose();
                    connection = null;
                }
            }
        }


        /// <summary>
        /// Updates the active owner record in Tbl_Res_Owners and, when a new password is given,
        /// its password, both within one transaction.
        /// </summary>
        public void UpdateResAccount(WebUserDO objWebUserDO, ResOwner objResOwnerDO, int OwnerID)
        {
            // The array size must equal the number of parameters filled below, indexes 0 to 27.
            // Adding a field means growing the array and adding its index.
            SqlParameter[] parameters = new SqlParameter[28];
            // Holds the five parameters of the optional password update.
            SqlParameter[] parametersPassword = new SqlParameter[5];
            // Created before the try block so the finally block can always test and release it.
            SqlConnection connection = new SqlConnection(ServerSideBaseDA.serverSideConnectionString);
            string EncryptedPassword = "";
            PassManipulation objPassManipulation = new PassManipulation();
            try
            {
                connection.Open();
                // Both the owner update and the password update run in this transaction, so either
                // both are saved or neither is.
                SqlTransaction transaction = connection.BeginTransaction();
                try
                {
                    #region update Owner table fields
                    parameters[0] = new SqlParameter("@db_owner_id", SqlDbType.VarChar);
                    parameters[0].Value = OwnerID;
                    parameters[1] = new SqlParameter("@db_firedept_id", SqlDbType.Int);
                    parameters[1].Value = objWebUserDO.FireDeptID;
                    parameters[2] = new SqlParameter("@db_firstname", SqlDbType.VarChar);
                    parameters[2].Value = objResOwnerDO.db_firstname;
                    parameters[3] = new SqlParameter("@db_midname", SqlDbType.VarChar);
                    parameters[3].Value = objResOwnerDO.db_midname;
                    parameters[4] = new SqlParameter("@db_lastname", SqlDbType.VarChar);
                    parameters[4].Value = objResOwnerDO.db_lastname;
                    parameters[5] = new SqlParameter("@db_suffix", SqlDbType.VarChar);
                    parameters[5].Value = objResOwnerDO.db_suffix;
                    parameters[6] = new SqlParameter("@db_prefix", SqlDbType.VarChar);
                    parameters[6].Value = objResOwnerDO.db_prefix;
                    parameters[7] = new SqlParameter("@db_dob", SqlDbType.DateTime);
                    // As in the create path, an unset DateTime.MinValue is sent as 1753-01-01,
                    // the smallest value a SQL Server datetime column accepts.
                    parameters[7].Value = (objResOwnerDO.db_dob == DateTime.MinValue) ? new DateTime(1753, 1, 1) : objResOwnerDO.db_dob;
                    parameters[8] = new SqlParameter("@db_phydesc", SqlDbType.VarChar);
                    parameters[8].Value = objResOwnerDO.db_phydesc;                               
                    parameters[9] = new SqlParameter("@db_address1", SqlDbType.VarChar);
                    parameters[9].Value = objResOwnerDO.db_address1;
                    parameters[10] = new SqlParameter("@db_address2", SqlDbType.VarChar);
                    parameters[10].Value = objResOwnerDO.db_address2;
                    parameters[11] = new SqlParameter("@db_address3", SqlDbType.VarChar);
                    parameters[11].Value = objResOwnerDO.db_address3;
                    parameters[12] = new SqlParameter("@db_city", SqlDbType.VarChar);
                    parameters[12].Value = objResOwnerDO.db_city;
                    parameters[13] = new SqlParameter("@db_state", SqlDbType.Int);
                    parameters[13].Value = objResOwnerDO.db_state;
                    parameters[14] = new SqlParameter("@db_zip", SqlDbType.VarChar);
                    parameters[14].Value = objResOwnerDO.db_zip;
                    parameters[15] = new SqlParameter("@db_phone", SqlDbType.VarChar);
                    parameters[15].Value = objResOwnerDO.db_phone;
                    // Built through DBHelper like the create path, unlike its neighbours. It still
                    // passes through the null-to-DBNull loop below.
                    parameters[16] = DBHelper.GetSqlParameter<Single?>("db_ressize", objResOwnerDO.db_ressize);
                    parameters[17] = new SqlParameter("@db_resdesc", SqlDbType.VarChar);
                    parameters[17].Value = objResOwnerDO.db_resdesc;
                    parameters[18] = new SqlParameter("@db_usageinfo", SqlDbType.VarChar);
                    parameters[18].Value = objResOwnerDO.db_usageinfo;
                    parameters[19] = new SqlParameter("@db_stabove_grade", SqlDbType.Int);
                    parameters[19].Value = objResOwnerDO.db_stabove_grade;
                    parameters[20] = new SqlParameter("@db_stbelow_grade", SqlDbType.Int);
                    parameters[20].Value = objResOwnerDO.db_stbelow_grade;
                    parameters[21] = new SqlParameter("@db_occup_count", SqlDbType.Int);
                    parameters[21].Value = objResOwnerDO.db_occup_count;
                    parameters[22] = new SqlParameter("@db_occup_names", SqlDbType.VarChar);
                    parameters[22].Value = objResOwnerDO.db_occup_names;
                    parameters[23] = new SqlParameter("@db_occup_desc", SqlDbType.VarChar);
                    parameters[23].Value = objResOwnerDO.db_occup_desc;
                    parameters[24] = new SqlParameter("@db_occup_ages", SqlDbType.VarChar);
                    parameters[24].Value = objResOwnerDO.db_occup_ages;
                    parameters[25] = new SqlParameter("@db_lastmod_by", SqlDbType.Int);
                    parameters[25].Value = objWebUserDO.UserID;
                    parameters[26] = new SqlParameter("@db_lastmod_dt", SqlDbType.DateTime);
                    parameters[26].Value = DateTime.Now;
                    parameters[27] = new SqlParameter("@db_email", SqlDbType.VarChar);
                    // Same email fallback as account creation, but here only the parameter is set
                    // and the passed-in object keeps its Email.
                    if (objWebUserDO.Email != null && objWebUserDO.Email.Length > 0)
                    {
                        parameters[27].Value = objWebUserDO.Email;
                    }
                    else
                    {
                        parameters[27].Value = objWebUserDO.LoginName;
                    }
                    // ADO.NET does not send a parameter whose Value is null, and SQL Server then
                    // reports it as missing. So every null field is converted to DBNull.Value,
                    // which stores a NULL in the column.
                    foreach (SqlParameter parameter in parameters)
                    {
                        if (parameter.Value == null)
                        {
                            parameter.Value = DBNull.Value;
                        }
                    }
                    // build the query string
                    string queryString = "update Tbl_Res_Owners set db_firstname = @db_firstname, " +
                        "  db_midname = @db_midname, " +
                        "  db_lastname = @db_lastname, " +
                        "  db_suffix = @db_suffix, " +
                        "  db_prefix =@db_prefix, " +
                        "  db_dob = @db_dob, " +
                        "  db_phydesc = @db_phydesc, " +
                        "  db_address1 = @db_address1, " +
                        "  db_address2 = @db_address2, " +
                        "  db_address3 = @db_address3, " +
                        "  db_city  = @db_city, " +
                        "  db_state = @db_state, " +
                        "  db_zip = @db_zip, " +
                        "  db_phone = @db_phone, " +
                        "  db_ressize = @db_ressize, " +
                        "  db_resdesc=@db_resdesc, " +
                        "  db_usageinfo = @db_usageinfo, " +
                        "  db_stabove_grade = @db_stabove_grade, " +
                        "  db_stbelow_grade = @db_stbelow_grade, " +
                        "  db_occup_count = @db_occup_count, " +
                        "  db_occup_names = @db_occup_names, " +
                        "  db_occup_desc = @db_occup_desc, " +
                        "  db_occup_ages =@db_occup_ages, " +
                        "  db_lastmod_by = @db_lastmod_by, " +
                        "  db_lastmod_dt = @db_lastmod_dt, " +
                        "  db_isactive = 'Y', " +
                        "  db_isuploaded = 'Y', " +
                        "  db_status = 'M', " +
                        "  db_email = @db_email " +
                        "  where db_owner_id = @db_owner_id " +
                        "  and db_firedept_id = @db_firedept_id " +
                        "  and db_isactive='Y'";

                    // execute the query
                    DBHelper.ExecuteNonQuery(transaction, CommandType.Text, queryString, parameters);
                    #endregion

                    // check if the password is being updated, if so run a separate update for it
                    // with its own parameters
                    if (objWebUserDO.Password.Length > 0)
                    {
                        // Reached only when a non-empty password is given; an empty one leaves
                        // db_pwd unchanged. A null Password throws at the length test, and the
                        // rollback then undoes the owner update as well.
                        EncryptedPassword = objPassManipulation.passEncrypted(objWebUserDO.Password);
                        parametersPassword[0] = new SqlParameter("@db_owner_id", SqlDbType.Int);
                        parametersPassword[0].Value = OwnerID;
                        parametersPassword[1] = new SqlParameter("@db_firedept_id", SqlDbType.Int);
                        parametersPassword[1].Value = objWebUserDO.FireDeptID;
                        parametersPassword[2] = new SqlParameter("@db_pwd", SqlDbType.NVarChar);
                        parametersPassword[2].Value = EncryptedPassword;
                        parametersPassword[3] = new SqlParameter("@db_lastmod_by", SqlDbType.Int);
                        parametersPassword[3].Value = objWebUserDO.UserID;
                        parametersPassword[4] = new SqlParameter("@db_lastmod_dt", SqlDbType.DateTime);
                        parametersPassword[4].Value = DateTime.Now;
                        // Uses the same owner, fire-department and active filter as the first
                        // update, so it reaches the same row. If no active row matches, both
                        // updates change nothing and no error is raised.
                        string queryPasswordString = "UPDATE Tbl_Res_Owners " +
                        "SET db_pwd=@db_pwd, " +
                        "  db_lastmod_by=@db_lastmod_by, " +
                        "  db_lastmod_dt=@db_lastmod_dt, " +
                        "db_isactive='Y', db_isuploaded='Y', db_status='M' " +
                        "WHERE db_owner_id=@db_owner_id and db_firedept_id=@db_firedept_id and db_isactive='Y'";

                        // execute the query
                        DBHelper.ExecuteNonQuery(transaction, CommandType.Text, queryPasswordString, parametersPassword);
                    }

                    // Committed only after both statements succeed.
                    transaction.Commit();
                }
                catch (Exception ex)
                {
                    // Undoes whatever the first update wrote if either statement failed, then
                    // passes the error on.
                    transaction.Rollback();
                    throw ex;
                }
            }
            catch (Exception ex)
            {
                // Catches failures of Open or BeginTransaction, which happen before the inner
                // transaction handler exists.
                throw ex;
            }
            finally
            {
                parameters = null;
                objPassManipulation = null;
                parametersPassword = null;
                // Disposing the connection here also releases a transaction that was never
                // committed or rolled back.
                if (connection != null && connection.State == ConnectionState.Open)
                {
                    connection.Close();
                    connection.Dispose();
                    connection = null;
                }
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// A private wrapper method for setting the Res Owner. 
        /// It adopts the logic used by the DBHelper.GetColumnValue  
        /// So that the DB Column fetching is precise.
        /// </summary>
        /// <param name="reader"></param>
        /// <returns></returns>
        private ResOwner GetResOwner(IDataReader reader)
        {
            // Builds one owner object from the reader's current row. Callers must have called Read
            // successfully before calling this.
            ResOwner resOwnerMap = new ResOwner();

            // Every column is read by name, so the select * queries above must return each of
            // these names, IsCommercial included.
            resOwnerMap.db_owner_id = DBHelper.GetColumnValue<Int32>(reader, "db_owner_id");
            resOwnerMap.db_loginName = DBHelper.GetColumnValue<String>(reader, "db_loginName");
            resOwnerMap.db_firedept_id = DBHelper.GetColumnValue<Int32>(reader, "db_firedept_id");
            resOwnerMap.db_email = DBHelper.GetColumnValue<String>(reader, "db_email");
            resOwnerMap.db_pwd = DBHelper.GetColumnValue<String>(reader, "db_pwd");
            resOwnerMap.db_firstname = DBHelper.GetColumnValue<String>(reader, "db_firstname");
            resOwnerMap.db_midname = DBHelper.GetColumnValue<String>(reader, "db_midname");
            resOwnerMap.db_lastname = DBHelper.GetColumnValue<String>(reader, "db_lastname");
            resOwnerMap.db_suffix = DBHelper.GetColumnValue<String>(reader, "db_suffix");
            resOwnerMap.db_prefix = DBHelper.GetColumnValue<String>(reader, "db_prefix");
            // Rows saved without a date of birth hold 1753-01-01, so that date is read back rather
            // than DateTime.MinValue.
            resOwnerMap.db_dob = DBHelper.GetColumnValue<DateTime>(reader, "db_dob");
            resOwnerMap.db_phydesc = DBHelper.GetColumnValue<String>(reader, "db_phydesc");
            resOwnerMap.db_address1 = DBHelper.GetColumnValue<String>(reader, "db_address1");
            resOwnerMap.db_address2 = DBHelper.GetColumnValue<String>(reader, "db_address2");
            resOwnerMap.db_address3 = DBHelper.GetColumnValue<String>(reader, "db_address3");
            resOwnerMap.db_city = DBHelper.GetColumnValue<String>(reader, "db_city");
            resOwnerMap.db_state = DBHelper.GetColumnValue<Int32>(reader, "db_state");
            resOwnerMap.db_zip = DBHelper.GetColumnValue<String>(reader, "db_zip");
            resOwnerMap.db_phone = DBHelper.GetColumnValue<String>(reader, "db_phone");
            // The optional fields are read as nullable types, matching how they are bound on
            // create and update, so an empty column can come back as null.
            resOwnerMap.db_ressize = DBHelper.GetColumnValue<Single?>(reader, "db_ressize");
            resOwnerMap.db_resdesc = DBHelper.GetColumnValue<String>(reader, "db_resdesc");
            resOwnerMap.db_usageinfo = DBHelper.GetColumnValue<String>(reader, "db_usageinfo");
            resOwnerMap.db_stabove_grade = DBHelper.GetColumnValue<int?>(reader, "db_stabove_grade");
            resOwnerMap.db_stbelow_grade = DBHelper.GetColumnValue<int?>(reader, "db_stbelow_grade");
            resOwnerMap.db_occup_count = DBHelper.GetColumnValue<Int32>(reader, "db_occup_count");
            resOwnerMap.db_occup_names = DBHelper.GetColumnValue<String>(reader, "db_occup_names");
            resOwnerMap.db_occup_desc = DBHelper.GetColumnValue<String>(reader, "db_occup_desc");
            resOwnerMap.db_occup_ages = DBHelper.GetColumnValue<String>(reader, "db_occup_ages");
            resOwnerMap.db_created_by = DBHelper.GetColumnValue<Int32>(reader, "db_created_by");
            resOwnerMap.db_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_created_dt");
            resOwnerMap.db_lastmod_by = DBHelper.GetColumnValue<Int32>(reader, "db_lastmod_by");
            resOwnerMap.db_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_lastmod_dt");
            resOwnerMap.db_isactive = DBHelper.GetColumnValue<String>(reader, "db_isactive");
            resOwnerMap.db_isuploaded = DBHelper.GetColumnValue<String>(reader, "db_isuploaded");
            resOwnerMap.db_status = DBHelper.GetColumnValue<String>(reader, "db_status");
            resOwnerMap.IsCommercial = DBHelper.GetColumnValue<String>(reader, "IsCommercial");
            return resOwnerMap;
        }
        #endregion
    }
}
