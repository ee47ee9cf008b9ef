/*
 * Reads, inserts, updates and deletes rows of Tbl_RoleFunction_Access through inline SQL that is
 * handed to the shared DBHelper class. Each method builds a fixed SQL string, wraps its arguments
 * as SqlParameter objects through DBHelper.GetSqlParameter, and passes both to DBHelper for
 * execution. The two read methods return nothing: rows can reach the caller only through the
 * ProcessReader callback they pass along. Update and DeleteBydb_rolemast_sr_no return whatever int
 * DBHelper gives back, while Insert gives the caller no result. The class keeps no state, so its
 * methods can be called in any order.
 */
namespace WelbeVo.BraraVex.DataAccess.Server
{

    /// <summary>
    /// Purpose   : Database Access Layer for RoleFunctionAccessDataAccess
    ///</summary>
    public class RoleFunctionAccessDataAccess
   {
	   
       /// <summary>
       /// Purpose : To Retreive all the Records from Tbl_RoleFunction_Access
       /// </summary>      
       public virtual void GetAll(WelbeVo.DataAccess.Server.ProcessReader del)
       {

           // Select * yields every column in the table's own order. A callback that reads columns
           // by ordinal therefore depends on the table layout and not on this code.
           string inlineSQL = "Select * FROM Tbl_RoleFunction_Access";

           // This overload takes no parameter list because the SQL has no placeholders.
           WelbeVo.DataAccess.Server.DBHelper.GetProcessReaderFromInlineSql(inlineSQL, del);
       }

       /// <summary>
       /// Purpose : To Fetch records by PrimaryKey from Tbl_RoleFunction_Access
       /// </summary>
       public virtual void GetBydb_rolemast_sr_no(int db_rolemast_sr_no, WelbeVo.DataAccess.Server.ProcessReader del)
       {

		  // The filter is an equality on one column, so the callback may see zero rows or one row.
		  // It sees more than one only if the column holds duplicates.
		  string inlineSQL = "Select * FROM Tbl_RoleFunction_Access WHERE db_rolemast_sr_no = @db_rolemast_sr_no";

           System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> param = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
           // The key value travels as a parameter, so the SQL text stays constant whatever number
           // is passed. The name here matches the @db_rolemast_sr_no placeholder without its @
           // sign, and the two must be kept in step.
           param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_rolemast_sr_no", db_rolemast_sr_no));

		    
           WelbeVo.DataAccess.Server.DBHelper.GetProcessReaderFromInlineSql(inlineSQL, param, del);
       }    

       /// <summary>
       /// Purpose : To Insert a record into Tbl_RoleFunction_Access
       ///</summary>
       public virtual void Insert(int db_rolemast_sr_no,int db_rolemast_role_id,int db_function_id,int db_function_access,int db_firedept_id,int db_function_created_by,System.DateTime db_function_created_dt,int db_function_lastmod_by,System.DateTime db_function_lastmod_dt,string db_function_isactive,string db_function_isuploaded,string db_function_status)
       {

		   // The caller supplies db_rolemast_sr_no as an ordinary column value, so this code does
		   // not generate the key.
		   string inlineSQL = "INSERT INTO Tbl_RoleFunction_Access (db_rolemast_sr_no,db_rolemast_role_id,db_function_id,db_function_access,db_firedept_id,db_function_created_by,db_function_created_dt,db_function_lastmod_by,db_function_lastmod_dt,db_function_isactive,db_function_isuploaded,db_function_status)";
           // The VALUES list pairs with the column list by position. For example, the sixth column
           // db_function_created_by takes the sixth value @db_function_created_by, so adding or
           // moving a column means editing both lists the same way.
           inlineSQL = inlineSQL + " VALUES (@db_rolemast_sr_no, @db_rolemast_role_id, @db_function_id, @db_function_access, @db_firedept_id, @db_function_created_by, @db_function_created_dt, @db_function_lastmod_by, @db_function_lastmod_dt, @db_function_isactive, @db_function_isuploaded, @db_function_status)";

		   System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> param = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();


		   // There is one parameter per placeholder, twelve in all. The generic argument of each
		   // call follows the C# type of the matching method argument: int, DateTime or string.
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_rolemast_sr_no",db_rolemast_sr_no));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_rolemast_role_id",db_rolemast_role_id));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_function_id",db_function_id));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_function_access",db_function_access));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_firedept_id",db_firedept_id));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_function_created_by",db_function_created_by));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<System.DateTime>("db_function_created_dt",db_function_created_dt));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_function_lastmod_by",db_function_lastmod_by));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<System.DateTime>("db_function_lastmod_dt",db_function_lastmod_dt));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_function_isactive",db_function_isactive));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_function_isuploaded",db_function_isuploaded));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_function_status",db_function_status));

		   // Any return value from the helper is discarded here.
		   WelbeVo.DataAccess.Server.DBHelper.ExecuteStatementFromInlineSql(inlineSQL, param); 
       }

       /// <summary>
       /// Purpose : To Update a record in Tbl_RoleFunction_Access
       ///</summary>
       public virtual int Update(int db_rolemast_sr_no,int db_rolemast_role_id,int db_function_id,int db_function_access,int db_firedept_id,int db_function_created_by,System.DateTime db_function_created_dt,int db_function_lastmod_by,System.DateTime db_function_lastmod_dt,string db_function_isactive,string db_function_isuploaded,string db_function_status)
       {
           // The key column is absent from SET, so Update can never change a row's key. Every
           // other column is overwritten, including the created_by and created_dt values, so
           // callers must pass the stored values for any column they mean to keep.
           string inlineSQL = "UPDATE Tbl_RoleFunction_Access SET db_rolemast_role_id = @db_rolemast_role_id, db_function_id = @db_function_id, db_function_access = @db_function_access, db_firedept_id = @db_firedept_id, db_function_created_by = @db_function_created_by, db_function_created_dt = @db_function_created_dt, db_function_lastmod_by = @db_function_lastmod_by, db_function_lastmod_dt = @db_function_lastmod_dt, db_function_isactive = @db_function_isactive, db_function_isuploaded = @db_function_isuploaded, db_function_status = @db_function_status";
           // If no row has this key, the UPDATE matches nothing and no row changes.
           inlineSQL = inlineSQL + " WHERE db_rolemast_sr_no = @db_rolemast_sr_no";

           System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> param = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();

		   // The key parameter is bound even though it appears only in the WHERE clause.
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_rolemast_sr_no",db_rolemast_sr_no));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_rolemast_role_id",db_rolemast_role_id));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_function_id",db_function_id));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_function_access",db_function_access));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_firedept_id",db_firedept_id));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_function_created_by",db_function_created_by));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<System.DateTime>("db_function_created_dt",db_function_created_dt));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_function_lastmod_by",db_function_lastmod_by));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<System.DateTime>("db_function_lastmod_dt",db_function_lastmod_dt));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_function_isactive",db_function_isactive));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_function_isuploaded",db_function_isuploaded));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_function_status",db_function_status));

          // The helper's int result passes straight back to the caller.
          return WelbeVo.DataAccess.Server.DBHelper.ExecuteStatementFromInlineSql(inlineSQL, param); 
       }
		
       /// <summary>
       /// Purpose : To Delete a record from Tbl_RoleFunction_Access
       /// </summary>
       public virtual int DeleteBydb_rolemast_sr_no(int db_rolemast_sr_no)
       {

		 // Every row whose key equals the argument is removed; a key that matches nothing leaves
		 // the table unchanged.
		 string inlineSQL = "DELETE FROM Tbl_RoleFunction_Access WHERE db_rolemast_sr_no = @db_rolemast_sr_no";

           System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> param = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
           param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_rolemast_sr_no", db_rolemast_sr_no));
		    
          // The helper's int result is passed back unchanged.
          return WelbeVo.DataAccess.Server.DBHelper.ExecuteStatementFromInlineSql(inlineSQL, param); 
       }			

	}
}
