/*
 * Reads and writes rows of BldgPrePlanException, which the queries pick out by building ID and
 * year, using inline SQL that DBHelper runs with values bound as named parameters. Reads pass
 * their results to the caller's ProcessReader argument and return nothing. Update and both deletes
 * return the int that DBHelper.ExecuteStatementFromInlineSql gives back, while Insert ignores it.
 * The class has no fields, so calls share no state and need no particular order.
 */
using System;
using System.Collections.Generic;
using WelbeVo.DataAccess.Server;
using System.Data.SqlClient;

namespace WelbeVo.BraraVex.DataAccess.Server
{ 
	/// <summary>
	/// Every method is public and virtual.
	/// </summary>
	public class BldgPrePlanExceptionDataAccess
	{			
        /// <summary>
        /// Reads the whole table with no filter. It uses the DBHelper overload that takes only the
        /// query text and the ProcessReader, with no parameter list.
        /// </summary>
        public virtual void GetAll(ProcessReader del)
        {
            string Query = "Select * FROM BldgPrePlanException";
            DBHelper.GetProcessReaderFromInlineSql(Query, del);
        }
		
		/// <summary>
		/// Selects the rows for one building and one year. The query text and parameters match
		/// GetByIdYear.
		/// </summary>
		public virtual void GetBydb_bldginfo_bldg_IdYear(System.Guid db_bldginfo_bldg_Id, int year, ProcessReader del)
		{
			
			string Query = "Select * FROM BldgPrePlanException WHERE db_bldginfo_bldg_Id = " + DBHelper.GetSqlParameterName("db_bldginfo_bldg_Id") + " AND Year = " + DBHelper.GetSqlParameterName("Year");
			
			List<SqlParameter> paramList = new List<SqlParameter>(); 
			paramList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id)); 
			paramList.Add(DBHelper.GetSqlParameter<int>("Year", year)); 
			
			DBHelper.GetProcessReaderFromInlineSql(Query, paramList, del);
		}

        /// <summary>
        /// Selects every year's rows for one building, so the reader may receive several rows.
        /// </summary>
        public virtual void GetListBydb_bldginfo_bldg_Id(System.Guid db_bldginfo_bldg_Id, ProcessReader del)
        {

            string Query = "Select * FROM BldgPrePlanException WHERE db_bldginfo_bldg_Id = " + DBHelper.GetSqlParameterName("db_bldginfo_bldg_Id");

            List<SqlParameter> paramList = new List<SqlParameter>();
            paramList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));

            DBHelper.GetProcessReaderFromInlineSql(Query, paramList, del);
        }
		
		/// <summary>
		/// Adds one row from the values given, with all eleven values bound as parameters. Nothing
		/// here first looks for an existing row with the same building and year. Insert returns
		/// void, so callers cannot see the value that Update and the deletes pass back.
		/// </summary>
		public virtual void Insert(System.Guid db_bldginfo_bldg_Id, int year, string exeptFlag, string db_isactive, string db_isuploaded, string db_status, int db_created_by, DateTime db_created_dt, int db_lastmod_by, DateTime db_lastmod_dt, string notes)
		{
			string Query = "INSERT INTO BldgPrePlanException (db_bldginfo_bldg_Id,year,ExeptFlag,db_isactive,db_isuploaded,db_status,db_created_by,db_created_dt,db_lastmod_by,db_lastmod_dt, notes)";
			Query += " VALUES (" + DBHelper.GetSqlParameterName("db_bldginfo_bldg_Id") + ", " + DBHelper.GetSqlParameterName("year") + ", " + DBHelper.GetSqlParameterName("ExeptFlag") + ", " + DBHelper.GetSqlParameterName("db_isactive") + ", " + DBHelper.GetSqlParameterName("db_isuploaded") + ", " + DBHelper.GetSqlParameterName("db_status") + ", " + DBHelper.GetSqlParameterName("db_created_by") + ", " + DBHelper.GetSqlParameterName("db_created_dt") + ", " + DBHelper.GetSqlParameterName("db_lastmod_by") + ", " + DBHelper.GetSqlParameterName("db_lastmod_dt") + ", " + DBHelper.GetSqlParameterName("notes") + ")";
			
			List<SqlParameter> paramList = new List<SqlParameter>(); 
			paramList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id)); 
			paramList.Add(DBHelper.GetSqlParameter<int>("Year", year)); 
			paramList.Add(DBHelper.GetSqlParameter<string>("ExeptFlag", exeptFlag)); 
			paramList.Add(DBHelper.GetSqlParameter<string>("db_isactive", db_isactive)); 
			paramList.Add(DBHelper.GetSqlParameter<string>("db_isuploaded", db_isuploaded)); 
			paramList.Add(DBHelper.GetSqlParameter<string>("db_status", db_status)); 
			paramList.Add(DBHelper.GetSqlParameter<int>("db_created_by", db_created_by)); 
			paramList.Add(DBHelper.GetSqlParameter<DateTime>("db_created_dt", db_created_dt)); 
			paramList.Add(DBHelper.GetSqlParameter<int>("db_lastmod_by", db_lastmod_by)); 
			paramList.Add(DBHelper.GetSqlParameter<DateTime>("db_lastmod_dt", db_lastmod_dt));
            paramList.Add(DBHelper.GetSqlParameter<string>("notes", notes)); 

			DBHelper.ExecuteStatementFromInlineSql(Query, paramList);
		}


        /// <summary>
        /// Overwrites every listed column except building ID and year, including db_created_by and
        /// db_created_dt. Callers must pass the row's original creation values to keep them. The
        /// row to change is chosen by building ID and year, and the int DBHelper returns is passed
        /// back.
        /// </summary>
        public virtual int Update(System.Guid db_bldginfo_bldg_Id, int year, string exeptFlag, string db_isactive, string db_isuploaded, string db_status, int db_created_by, DateTime db_created_dt, int db_lastmod_by, DateTime db_lastmod_dt, string notes)
        {
            string Query = "UPDATE BldgPrePlanException SET ExeptFlag = " + DBHelper.GetSqlParameterName("ExeptFlag") + ", db_isactive = " + DBHelper.GetSqlParameterName("db_isactive") + ", db_isuploaded = " + DBHelper.GetSqlParameterName("db_isuploaded") + ", db_status = " + DBHelper.GetSqlParameterName("db_status") + ", db_created_by = " + DBHelper.GetSqlParameterName("db_created_by") + ", db_created_dt = " + DBHelper.GetSqlParameterName("db_created_dt") + ", db_lastmod_by = " + DBHelper.GetSqlParameterName("db_lastmod_by") + ", db_lastmod_dt = " + DBHelper.GetSqlParameterName("db_lastmod_dt") + ", notes = " + DBHelper.GetSqlParameterName("notes");
            Query += " WHERE db_bldginfo_bldg_Id = " + DBHelper.GetSqlParameterName("db_bldginfo_bldg_Id") + " AND Year = " + DBHelper.GetSqlParameterName("Year");

            List<SqlParameter> paramList = new List<SqlParameter>();
            paramList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            paramList.Add(DBHelper.GetSqlParameter<int>("Year", year));
            paramList.Add(DBHelper.GetSqlParameter<string>("ExeptFlag", exeptFlag));
            paramList.Add(DBHelper.GetSqlParameter<string>("db_isactive", db_isactive));
            paramList.Add(DBHelper.GetSqlParameter<string>("db_isuploaded", db_isuploaded));
            paramList.Add(DBHelper.GetSqlParameter<string>("db_status", db_status));
            paramList.Add(DBHelper.GetSqlParameter<int>("db_created_by", db_created_by));
            paramList.Add(DBHelper.GetSqlParameter<DateTime>("db_created_dt", db_created_dt));
            paramList.Add(DBHelper.GetSqlParameter<int>("db_lastmod_by", db_lastmod_by));
            paramList.Add(DBHelper.GetSqlParameter<DateTime>("db_lastmod_dt", db_lastmod_dt));
            paramList.Add(DBHelper.GetSqlParameter<string>("notes", notes));

            return DBHelper.ExecuteStatementFromInlineSql(Query, paramList);
        }

		
		/// <summary>
		/// Removes the rows for one building and one year, and passes back the int that DBHelper
		/// returns.
		/// </summary>
		public virtual int DeleteBydb_bldginfo_bldg_IdYear(System.Guid db_bldginfo_bldg_Id, int year)
		{
			string Query = "DELETE FROM BldgPrePlanException WHERE db_bldginfo_bldg_Id = " + DBHelper.GetSqlParameterName("db_bldginfo_bldg_Id") + " AND Year = " + DBHelper.GetSqlParameterName("Year");
			
			List<SqlParameter> paramList = new List<SqlParameter>(); 
			paramList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id)); 
			paramList.Add(DBHelper.GetSqlParameter<int>("Year", year));
			return DBHelper.ExecuteStatementFromInlineSql(Query, paramList);
		}

        /// <summary>
        /// Removes every year's rows for the building, not just one year, and passes back the int
        /// that DBHelper returns.
        /// </summary>
        public virtual int DeleteBydb_bldginfo_bldg_Id(System.Guid db_bldginfo_bldg_Id)
        {
            string Query = "DELETE FROM BldgPrePlanException WHERE db_bldginfo_bldg_Id = " + DBHelper.GetSqlParameterName("db_bldginfo_bldg_Id");

            List<SqlParameter> paramList = new List<SqlParameter>();
            paramList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            return DBHelper.ExecuteStatementFromInlineSql(Query, paramList);
        }

        /// <summary>
        /// Builds the same select and parameters as GetBydb_bldginfo_bldg_IdYear, binding building
        /// ID and year by name.
        /// </summary>
        public virtual void GetByIdYear(System.Guid db_bldginfo_bldg_Id, int year, ProcessReader del)
        {
           
            string Query = "Select * FROM BldgPrePlanException WHERE db_bldginfo_bldg_Id = " + DBHelper.GetSqlParameterName("db_bldginfo_bldg_Id") + " AND Year = " + DBHelper.GetSqlParameterName("Year");

            List<SqlParameter> paramList = new List<SqlParameter>();
            paramList.Add(DBHelper.GetSqlParameter<System.Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            paramList.Add(DBHelper.GetSqlParameter<int>("Year", year));

            DBHelper.GetProcessReaderFromInlineSql(Query, paramList, del);
        }
		
	}
}
