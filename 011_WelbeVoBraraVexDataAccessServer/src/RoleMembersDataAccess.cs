/*
 * Reads, inserts, updates and deletes rows of Tbl_Role_Members, where each row links
 * db_app_user_id to db_rolemast_role_id together with audit and status columns. Every method pairs
 * a fixed SQL string with SqlParameter objects built by DBHelper.GetSqlParameter and hands both to
 * DBHelper. The read methods deliver rows only through the ProcessReader callback, Update and
 * DeleteBydb_rolembr_sr_no return DBHelper's int result, and Insert returns nothing. No state is
 * held between calls.
 */
namespace WelbeVo.BraraVex.DataAccess.Server
{

    /// <summary>
    /// Purpose   : Database Access Layer for RoleMembersDataAccess
    ///</summary>
    public class RoleMembersDataAccess
   {
	   
       /// <summary>
       /// Purpose : To Retreive all the Records from Tbl_Role_Members
       /// </summary>      
       public virtual void GetAll(WelbeVo.DataAccess.Server.ProcessReader del)
       {

           // The result has all columns in table order. Callbacks that read by ordinal break if
           // the table's columns are reordered.
           string inlineSQL = "Select * FROM Tbl_Role_Members";

           // This is the overload without parameters, because the query has no placeholders.
           WelbeVo.DataAccess.Server.DBHelper.GetProcessReaderFromInlineSql(inlineSQL, del);
       }

       /// <summary>
       /// Purpose : To Fetch records by PrimaryKey from Tbl_Role_Members
       /// </summary>
       public virtual void GetBydb_rolembr_sr_no(int db_rolembr_sr_no, WelbeVo.DataAccess.Server.ProcessReader del)
       {

		  // The equality filter means the callback sees rows only for an exact key match, and none
		  // for an unknown key.
		  string inlineSQL = "Select * FROM Tbl_Role_Members WHERE db_rolembr_sr_no = @db_rolembr_sr_no";

           System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> param = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
           // The parameter name is the placeholder without its @ sign; renaming one without the
           // other puts them out of step.
           param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_rolembr_sr_no", db_rolembr_sr_no));

		    
           WelbeVo.DataAccess.Server.DBHelper.GetProcessReaderFromInlineSql(inlineSQL, param, del);
       }    

       /// <summary>
       /// Purpose : To Insert a record into Tbl_Role_Members
       ///</summary>
       public virtual void Insert(int db_rolembr_sr_no,int db_app_user_id,int db_rolemast_role_id,int db_firedept_id,int db_rolembr_created_by,System.DateTime db_rolembr_created_dt,int db_rolembr_lastmod_by,System.DateTime db_rolembr_lastmod_dt,string db_rolembr_isactive,string db_rolembr_isuploaded,string db_rolembr_status)
       {

		   // db_rolembr_sr_no is written as a supplied value, so the caller is responsible for
		   // choosing the key.
		   string inlineSQL = "INSERT INTO Tbl_Role_Members (db_rolembr_sr_no,db_app_user_id,db_rolemast_role_id,db_firedept_id,db_rolembr_created_by,db_rolembr_created_dt,db_rolembr_lastmod_by,db_rolembr_lastmod_dt,db_rolembr_isactive,db_rolembr_isuploaded,db_rolembr_status)";
           // Values match columns by position. For example, the second column db_app_user_id
           // receives the second value @db_app_user_id, and both lists must change together.
           inlineSQL = inlineSQL + " VALUES (@db_rolembr_sr_no, @db_app_user_id, @db_rolemast_role_id, @db_firedept_id, @db_rolembr_created_by, @db_rolembr_created_dt, @db_rolembr_lastmod_by, @db_rolembr_lastmod_dt, @db_rolembr_isactive, @db_rolembr_isuploaded, @db_rolembr_status)";

		   System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> param = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();


		   // There are eleven parameters, one for each placeholder, each typed to match its method
		   // argument.
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_rolembr_sr_no",db_rolembr_sr_no));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_app_user_id",db_app_user_id));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_rolemast_role_id",db_rolemast_role_id));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_firedept_id",db_firedept_id));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_rolembr_created_by",db_rolembr_created_by));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<System.DateTime>("db_rolembr_created_dt",db_rolembr_created_dt));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_rolembr_lastmod_by",db_rolembr_lastmod_by));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<System.DateTime>("db_rolembr_lastmod_dt",db_rolembr_lastmod_dt));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_rolembr_isactive",db_rolembr_isactive));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_rolembr_isuploaded",db_rolembr_isuploaded));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_rolembr_status",db_rolembr_status));

		   // Insert ignores any result from the helper.
		   WelbeVo.DataAccess.Server.DBHelper.ExecuteStatementFromInlineSql(inlineSQL, param); 
       }

       /// <summary>
       /// Purpose : To Update a record in Tbl_Role_Members
       ///</summary>
       public virtual int Update(int db_rolembr_sr_no,int db_app_user_id,int db_rolemast_role_id,int db_firedept_id,int db_rolembr_created_by,System.DateTime db_rolembr_created_dt,int db_rolembr_lastmod_by,System.DateTime db_rolembr_lastmod_dt,string db_rolembr_isactive,string db_rolembr_isuploaded,string db_rolembr_status)
       {
           // SET lists every column except the key. The key therefore stays fixed, and all other
           // columns, including both user and role ids and the creation audit fields, are replaced
           // by the arguments.
           string inlineSQL = "UPDATE Tbl_Role_Members SET db_app_user_id = @db_app_user_id, db_rolemast_role_id = @db_rolemast_role_id, db_firedept_id = @db_firedept_id, db_rolembr_created_by = @db_rolembr_created_by, db_rolembr_created_dt = @db_rolembr_created_dt, db_rolembr_lastmod_by = @db_rolembr_lastmod_by, db_rolembr_lastmod_dt = @db_rolembr_lastmod_dt, db_rolembr_isactive = @db_rolembr_isactive, db_rolembr_isuploaded = @db_rolembr_isuploaded, db_rolembr_status = @db_rolembr_status";
           // With no matching key, nothing is updated.
           inlineSQL = inlineSQL + " WHERE db_rolembr_sr_no = @db_rolembr_sr_no";

           System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> param = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();

		   // The key is bound here for use in the WHERE clause only.
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_rolembr_sr_no",db_rolembr_sr_no));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_app_user_id",db_app_user_id));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_rolemast_role_id",db_rolemast_role_id));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_firedept_id",db_firedept_id));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_rolembr_created_by",db_rolembr_created_by));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<System.DateTime>("db_rolembr_created_dt",db_rolembr_created_dt));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_rolembr_lastmod_by",db_rolembr_lastmod_by));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<System.DateTime>("db_rolembr_lastmod_dt",db_rolembr_lastmod_dt));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_rolembr_isactive",db_rolembr_isactive));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_rolembr_isuploaded",db_rolembr_isuploaded));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_rolembr_status",db_rolembr_status));

          // The caller receives the helper's int unchanged.
          return WelbeVo.DataAccess.Server.DBHelper.ExecuteStatementFromInlineSql(inlineSQL, param); 
       }
		
       /// <summary>
       /// Purpose : To Delete a record from Tbl_Role_Members
       /// </summary>
       public virtual int DeleteBydb_rolembr_sr_no(int db_rolembr_sr_no)
       {

		 // This removes every row with this key; an unmatched key removes nothing.
		 string inlineSQL = "DELETE FROM Tbl_Role_Members WHERE db_rolembr_sr_no = @db_rolembr_sr_no";

           System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> param = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
           param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_rolembr_sr_no", db_rolembr_sr_no));
		    
          // The helper's int result is returned as is.
          return WelbeVo.DataAccess.Server.DBHelper.ExecuteStatementFromInlineSql(inlineSQL, param); 
       }			

	}
}
