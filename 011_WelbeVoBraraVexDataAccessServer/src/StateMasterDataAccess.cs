/*
 * Reads, inserts, updates and deletes rows of Tbl_State_Master, keyed by db_state_id. Each method
 * sends DBHelper a constant SQL string plus SqlParameter objects from DBHelper.GetSqlParameter.
 * Reads hand rows to the caller's ProcessReader callback instead of returning them. Update and
 * DeleteBydb_state_id return DBHelper's int result, and Insert returns nothing. The class holds no
 * state.
 */
namespace WelbeVo.BraraVex.DataAccess.Server
{

    /// <summary>
    /// Purpose   : Database Access Layer for StateMasterDataAccess
    ///</summary>
    public class StateMasterDataAccess
   {
	   
       /// <summary>
       /// Purpose : To Retreive all the Records from Tbl_State_Master
       /// </summary>      
       public virtual void GetAll(WelbeVo.DataAccess.Server.ProcessReader del)
       {

           // Select * returns columns in table order, which ordinal-based callbacks rely on.
           string inlineSQL = "Select * FROM Tbl_State_Master";

           // The query has no placeholders, so no parameter list is passed.
           WelbeVo.DataAccess.Server.DBHelper.GetProcessReaderFromInlineSql(inlineSQL, del);
       }

       /// <summary>
       /// Purpose : To Fetch records by PrimaryKey from Tbl_State_Master
       /// </summary>
       public virtual void GetBydb_state_id(int db_state_id, WelbeVo.DataAccess.Server.ProcessReader del)
       {

		  // An unknown id gives the callback no rows.
		  string inlineSQL = "Select * FROM Tbl_State_Master WHERE db_state_id = @db_state_id";

           System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> param = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
           // The name omits the @ that the placeholder carries, and it must stay equal to the
           // placeholder name.
           param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_state_id", db_state_id));

		    
           WelbeVo.DataAccess.Server.DBHelper.GetProcessReaderFromInlineSql(inlineSQL, param, del);
       }    

       /// <summary>
       /// Purpose : To Insert a record into Tbl_State_Master
       ///</summary>
       public virtual void Insert(int db_state_id,string db_state_name,int db_state_created_by,System.DateTime db_state_created_dt,System.DateTime db_state_lastmod_dt,int db_state_lastmod_by,string db_state_isactive,string db_state_isuploaded,string db_state_status)
       {

		   // In this table db_state_lastmod_dt comes before db_state_lastmod_by, and the method's
		   // argument order follows that. Callers must not swap them by analogy with the other
		   // tables, where the order is reversed.
		   string inlineSQL = "INSERT INTO Tbl_State_Master (db_state_id,db_state_name,db_state_created_by,db_state_created_dt,db_state_lastmod_dt,db_state_lastmod_by,db_state_isactive,db_state_isuploaded,db_state_status)";
           // Values pair with columns by position, so the fifth column db_state_lastmod_dt takes
           // the fifth value @db_state_lastmod_dt.
           inlineSQL = inlineSQL + " VALUES (@db_state_id, @db_state_name, @db_state_created_by, @db_state_created_dt, @db_state_lastmod_dt, @db_state_lastmod_by, @db_state_isactive, @db_state_isuploaded, @db_state_status)";

		   System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> param = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();


		   // There are nine parameters, one per placeholder, typed after the method arguments.
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_state_id",db_state_id));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_state_name",db_state_name));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_state_created_by",db_state_created_by));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<System.DateTime>("db_state_created_dt",db_state_created_dt));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<System.DateTime>("db_state_lastmod_dt",db_state_lastmod_dt));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_state_lastmod_by",db_state_lastmod_by));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_state_isactive",db_state_isactive));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_state_isuploaded",db_state_isuploaded));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_state_status",db_state_status));

		   // Any helper result is dropped.
		   WelbeVo.DataAccess.Server.DBHelper.ExecuteStatementFromInlineSql(inlineSQL, param); 
       }

       /// <summary>
       /// Purpose : To Update a record in Tbl_State_Master
       ///</summary>
       public virtual int Update(int db_state_id,string db_state_name,int db_state_created_by,System.DateTime db_state_created_dt,System.DateTime db_state_lastmod_dt,int db_state_lastmod_by,string db_state_isactive,string db_state_isuploaded,string db_state_status)
       {
           // Every column but db_state_id is overwritten, name and creation fields included, so a
           // partial change still needs all the current values passed in.
           string inlineSQL = "UPDATE Tbl_State_Master SET db_state_name = @db_state_name, db_state_created_by = @db_state_created_by, db_state_created_dt = @db_state_created_dt, db_state_lastmod_dt = @db_state_lastmod_dt, db_state_lastmod_by = @db_state_lastmod_by, db_state_isactive = @db_state_isactive, db_state_isuploaded = @db_state_isuploaded, db_state_status = @db_state_status";
           // An id that matches no row leaves the table unchanged.
           inlineSQL = inlineSQL + " WHERE db_state_id = @db_state_id";

           System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> param = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();

		   // db_state_id is bound only for the WHERE clause.
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_state_id",db_state_id));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_state_name",db_state_name));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_state_created_by",db_state_created_by));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<System.DateTime>("db_state_created_dt",db_state_created_dt));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<System.DateTime>("db_state_lastmod_dt",db_state_lastmod_dt));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_state_lastmod_by",db_state_lastmod_by));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_state_isactive",db_state_isactive));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_state_isuploaded",db_state_isuploaded));
		   param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<string>("db_state_status",db_state_status));

          // The helper's int is returned unchanged.
          return WelbeVo.DataAccess.Server.DBHelper.ExecuteStatementFromInlineSql(inlineSQL, param); 
       }
		
       /// <summary>
       /// Purpose : To Delete a record from Tbl_State_Master
       /// </summary>
       public virtual int DeleteBydb_state_id(int db_state_id)
       {

		 // Every row with this id is removed; none is removed if the id is absent.
		 string inlineSQL = "DELETE FROM Tbl_State_Master WHERE db_state_id = @db_state_id";

           System.Collections.Generic.List<System.Data.SqlClient.SqlParameter> param = new System.Collections.Generic.List<System.Data.SqlClient.SqlParameter>();
           param.Add(WelbeVo.DataAccess.Server.DBHelper.GetSqlParameter<int>("db_state_id", db_state_id));
		    
          // The caller gets the helper's int result.
          return WelbeVo.DataAccess.Server.DBHelper.ExecuteStatementFromInlineSql(inlineSQL, param); 
       }			

	}
}
