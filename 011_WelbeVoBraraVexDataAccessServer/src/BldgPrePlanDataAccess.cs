/*
 * Reads and writes rows of the BldgPrePlan table through inline parameterized SQL, and hands every
 * database call to the shared DBHelper helper. Query methods build a SELECT and pair each
 * @placeholder with a SqlParameter. They pass both, along with the caller's ProcessReader
 * callback, to DBHelper.GetProcessReaderFromInlineSql, so results reach the caller only through
 * that callback. Write methods build INSERT, UPDATE or DELETE text and pass it to
 * DBHelper.ExecuteStatementFromInlineSql. A row is addressed by the pair of building Id and Year,
 * which the update, the single-row delete and the year lookups all use as their filter. The class
 * holds no fields, so each call stands alone.
 */
#region Using Directives

using System;
using WelbeVo.DataAccess.Server;
using System.Data.SqlClient;
using System.Collections.Generic;
using log4net;

#endregion Using Directives

namespace WelbeVo.BraraVex.DataAccess.Server
{
    /// <summary>
    /// Every method is virtual, so a subclass can override any single statement and inherit the
    /// rest unchanged.
    /// </summary>
    public class BldgPrePlanDataAccess
    {

        /// <summary>
        /// There is no WHERE and no ORDER BY, so every plan row of every building comes back in
        /// whatever order SQL Server picks; callers that need a sequence must sort the records
        /// themselves.
        /// </summary>
        public virtual void GetAll(ProcessReader del)
        {
            string sql = "Select * FROM BldgPrePlan";

            // Uses the DBHelper overload that takes no parameter list, since this statement has no
            // placeholders.
            DBHelper.GetProcessReaderFromInlineSql(sql, del);
        }

        /// <summary>
        /// Matches on both building Id and Year, the same pair that Update and
        /// DeleteBydb_bldginfo_bldg_IdYear use as the row key, so this is the lookup for one
        /// building's plan in one year.
        /// </summary>
        public virtual void GetBydb_bldginfo_bldg_IdYear(Guid db_bldginfo_bldg_Id, int year, ProcessReader del)
        {
            // The second piece starts with a space so the two strings do not run together when
            // joined; the resulting double space is harmless in SQL.
            string sql = "Select * FROM BldgPrePlan WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id "
                            + " AND Year = @Year";

            

            // SqlClient binds parameters to placeholders by name, not by their position in this
            // list, so each name added here must equal a placeholder in the SQL text.
            List<SqlParameter> SqlParas = new List<SqlParameter>();
            SqlParas.Add(DBHelper.GetSqlParameter<Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("Year", year));
           

            // Nothing is returned; the caller's ProcessReader callback is the only consumer of the
            // rows.
            DBHelper.GetProcessReaderFromInlineSql(sql, SqlParas, del);
        }

        /// <summary>
        /// Returns all yearly plans of one building, with no year filter and no guaranteed order.
        /// </summary>
        public virtual void GetListBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id, ProcessReader del)
        {
            string sql = "Select * FROM BldgPrePlan WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";


            List<SqlParameter> SqlParas = new List<SqlParameter>();
            SqlParas.Add(DBHelper.GetSqlParameter<Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));


            DBHelper.GetProcessReaderFromInlineSql(sql, SqlParas, del);
        }

        /// <summary>
        /// This method will insert a new instance of BldgPrePlan Object into the SQL Server Database
        /// </summary>
        public virtual void Insert(Guid db_bldginfo_bldg_Id, Int32 year, Decimal amount, string transactionId, 
                                   string authorizationCode, string creditCardLastFour, string checkNumber, 
                                   string holderName, string billingAddress, string billingCity, 
                                   string billingState, string billingZipCode, string db_isactive, string db_isuploaded, 
                                   string db_status, Int32 db_created_by, DateTime db_created_dt, Int32 db_lastmod_by, 
                                   DateTime db_lastmod_dt, string prePlanStatus, string prePlanChargeStatus, string notes)
        {
            // All twenty-two columns are named explicitly and the VALUES list below lines up with
            // them by position, so adding a column means adding it to both lists and adding a
            // matching parameter.
            string sql = "INSERT INTO BldgPrePlan (db_bldginfo_bldg_Id,year,amount,transactionId," +
                            "authorizationCode,creditCardLastFour,checkNumber,holderName," +
                            "billingAddress,billingCity,billingState,billingZipCode," +
                            "db_isactive,db_isuploaded,db_status," +
                            "db_created_by,db_created_dt,db_lastmod_by,db_lastmod_dt, prePlanStatus, prePlanChargeStatus, notes)";
            sql += " VALUES (@db_bldginfo_bldg_Id, @year, @amount, @transactionId," +
                            "@authorizationCode, @creditCardLastFour, @checkNumber, @holderName," +
                            "@billingAddress, @billingCity, @billingState, @billingZipCode," +
                            "@db_isactive, @db_isuploaded, @db_status," +
                            "@db_created_by, @db_created_dt, @db_lastmod_by, @db_lastmod_dt, " + 
                            "@prePlanStatus, @prePlanChargeStatus, @notes)";
            // One parameter is added per placeholder, in the same order as the column list, to
            // keep the two easy to compare.
            List<SqlParameter> SqlParas = new List<SqlParameter>();
            SqlParas.Add(DBHelper.GetSqlParameter<Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("Year", year));
            SqlParas.Add(DBHelper.GetSqlParameter<Decimal>("Amount", amount));

            // The payment and card fields are plain strings passed through as given; this method
            // does no formatting or validation of them.
            SqlParas.Add(DBHelper.GetSqlParameter<string>("TransactionId", transactionId));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("AuthorizationCode", authorizationCode));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("CreditCardLastFour", creditCardLastFour));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("CheckNumber", checkNumber));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("HolderName", holderName));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("BillingAddress", billingAddress));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("BillingCity", billingCity));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("BillingState", billingState));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("BillingZipCode", billingZipCode));

            SqlParas.Add(DBHelper.GetSqlParameter<string>("db_isactive", db_isactive));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("db_isuploaded", db_isuploaded));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("db_status", db_status));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_created_by", db_created_by));
            SqlParas.Add(DBHelper.GetSqlParameter<DateTime>("db_created_dt", db_created_dt));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_lastmod_by", db_lastmod_by));
            SqlParas.Add(DBHelper.GetSqlParameter<DateTime>("db_lastmod_dt", db_lastmod_dt));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("prePlanStatus", prePlanStatus));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("prePlanChargeStatus", prePlanChargeStatus));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("notes", notes));
            // The int result of ExecuteStatementFromInlineSql is discarded, so Insert gives the
            // caller no count back, and any failure shows up only in whatever way DBHelper reports
            // it.
            DBHelper.ExecuteStatementFromInlineSql(sql, SqlParas);
        }
       
        /// <summary>
        /// This method will search for the BldgPrePlan Object identified by the passed in BldgPrePlan and update that 
        /// existing object with all of the values in passed object.  The update will be done to the 
        /// proper primary key.
        /// </summary>
        public virtual int Update(Guid db_bldginfo_bldg_Id, Int32 year, Decimal amount, string transactionId,
                                   string authorizationCode, string creditCardLastFour, string checkNumber,
                                   string holderName, string billingAddress, string billingCity,
                                   string billingState, string billingZipCode, string db_isactive, string db_isuploaded,
                                   string db_status, Int32 db_created_by, DateTime db_created_dt, Int32 db_lastmod_by,
                                   DateTime db_lastmod_dt, string prePlanStatus, string prePlanChargeStatus, string notes)
        {
            // The building Id and Year are left out of SET and appear only in the WHERE clause, so
            // Update can change every other column of a plan but cannot move a plan to another
            // building or year.
            string sql = "UPDATE BldgPrePlan SET " + 
                            "Amount = @Amount, " + "TransactionId = @TransactionId, " +
                            "AuthorizationCode = @AuthorizationCode, " + "CreditCardLastFour = @CreditCardLastFour, " +
                            "CheckNumber = @CheckNumber, " + "HolderName = @HolderName, " +
                            "BillingAddress = @BillingAddress, " + "BillingCity = @BillingCity, " +
                            "BillingState = @BillingState, " + "BillingZipCode = @BillingZipCode, " +
                            "db_isactive = @db_isactive, " + "db_isuploaded = @db_isuploaded, " +
                            "db_status = @db_status, " + "db_created_by = @db_created_by, " +
                            "db_created_dt = @db_created_dt, " + "db_lastmod_by = @db_lastmod_by, " +
                            "db_lastmod_dt = @db_lastmod_dt, " + "prePlanStatus = @prePlanStatus, " +
                            "prePlanChargeStatus = @prePlanChargeStatus, " + "notes = @notes";
            // Example: a call with building G and year 5 touches only rows whose Id is G and whose
            // Year is 5; if there is no such row, nothing changes and no row is inserted.
            sql += " WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id AND Year = @Year";

            // db_created_by and db_created_dt are in the SET list too, so callers must pass the
            // original creation values or those values are overwritten.
            List<SqlParameter> SqlParas = new List<SqlParameter>();
            SqlParas.Add(DBHelper.GetSqlParameter<Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("Year", year));
            SqlParas.Add(DBHelper.GetSqlParameter<Decimal>("Amount", amount));

            SqlParas.Add(DBHelper.GetSqlParameter<string>("TransactionId", transactionId));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("AuthorizationCode", authorizationCode));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("CreditCardLastFour", creditCardLastFour));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("CheckNumber", checkNumber));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("HolderName", holderName));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("BillingAddress", billingAddress));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("BillingCity", billingCity));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("BillingState", billingState));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("BillingZipCode", billingZipCode));

            SqlParas.Add(DBHelper.GetSqlParameter<string>("db_isactive", db_isactive));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("db_isuploaded", db_isuploaded));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("db_status", db_status));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_created_by", db_created_by));
            SqlParas.Add(DBHelper.GetSqlParameter<DateTime>("db_created_dt", db_created_dt));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("db_lastmod_by", db_lastmod_by));
            SqlParas.Add(DBHelper.GetSqlParameter<DateTime>("db_lastmod_dt", db_lastmod_dt));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("prePlanStatus", prePlanStatus));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("prePlanChargeStatus", prePlanChargeStatus));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("notes", notes));
          
            
            
            // Unlike Insert, Update hands the int result of ExecuteStatementFromInlineSql back to
            // the caller.
            return DBHelper.ExecuteStatementFromInlineSql(sql, SqlParas);
        }

        /// <summary>
        /// Removes the plan for one building and one year, using the same key pair as Update.
        /// </summary>
        public virtual int DeleteBydb_bldginfo_bldg_IdYear(Guid db_bldginfo_bldg_Id, int year)
        {
            string sql = "DELETE FROM BldgPrePlan WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id" +
                    " AND Year = @Year";

            List<SqlParameter> SqlParas = new List<SqlParameter>();
            SqlParas.Add(DBHelper.GetSqlParameter<Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("Year", year));
            
            return DBHelper.ExecuteStatementFromInlineSql(sql, SqlParas);
        }

        /// <summary>
        /// Example: for a building with plans in two different years,
        /// DeleteBydb_bldginfo_bldg_IdYear removes one row, while this method removes both because
        /// it filters on the building Id alone.
        /// </summary>
        public virtual int DeleteBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
        {
            string sql = "DELETE FROM BldgPrePlan WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";

            List<SqlParameter> SqlParas = new List<SqlParameter>();
            SqlParas.Add(DBHelper.GetSqlParameter<Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            
            return DBHelper.ExecuteStatementFromInlineSql(sql, SqlParas);
        }

        /// <summary>
        /// Narrows the building-and-year lookup to rows whose prePlanChargeStatus equals status;
        /// GetByIdYearOverallStaus applies the same filter to prePlanStatus instead.
        /// </summary>
        public virtual void GetByIdYearChargeStaus(Guid db_bldginfo_bldg_Id, int year, string status, ProcessReader del)
        {
            string sql = "Select * FROM BldgPrePlan WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id "
                           + " AND Year = @Year AND prePlanChargeStatus = @Status";



            List<SqlParameter> SqlParas = new List<SqlParameter>();
            SqlParas.Add(DBHelper.GetSqlParameter<Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("Year", year));
            // The status is compared with = rather than LIKE, so no wildcard matching takes place.
            SqlParas.Add(DBHelper.GetSqlParameter<string>("Status", status));


            DBHelper.GetProcessReaderFromInlineSql(sql, SqlParas, del);
        }

        /// <summary>
        /// Adds a filter on prePlanStatus to the building-and-year lookup.
        /// </summary>
        public virtual void GetByIdYearOverallStaus(Guid db_bldginfo_bldg_Id, int year, string status, ProcessReader del)
        {
            // Built the same way as the charge-status lookup, and both bind their value under the
            // placeholder name Status.
            string sql = "Select * FROM BldgPrePlan WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id "
                           + " AND Year = @Year AND prePlanStatus = @Status";



            List<SqlParameter> SqlParas = new List<SqlParameter>();
            SqlParas.Add(DBHelper.GetSqlParameter<Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            SqlParas.Add(DBHelper.GetSqlParameter<Int32>("Year", year));
            SqlParas.Add(DBHelper.GetSqlParameter<string>("Status", status));


            DBHelper.GetProcessReaderFromInlineSql(sql, SqlParas, del);
        }

    }
}
