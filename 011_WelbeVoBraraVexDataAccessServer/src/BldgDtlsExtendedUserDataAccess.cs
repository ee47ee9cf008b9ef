/*
 * Reads and writes rows of the BldgDtlsExtendedUser table through the shared DBHelper, with a Guid
 * in db_bldginfo_bldg_Id picking out the rows. The read methods pass a SELECT and a ProcessReader
 * callback to DBHelper, and the callback sees the result rows. The write methods build a parameter
 * list that matches the named placeholders in the SQL text and hand both to DBHelper to run. No
 * state is kept between calls, so the methods can be called in any order, and every call starts
 * its own statement.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;//namespace used for all the database access
using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;

// ********************************************************
// ********************************************************
// *    Database access layer                             *
// ********************************************************
// ********************************************************

namespace WelbeVo.BraraVex.DataAccess.Server
{
    /// <summary>
    /// Holds no fields, so one instance can serve any number of calls. Every member is virtual, so
    /// a subclass can replace any single query while keeping the others.
    /// </summary>
    public class BldgDtlsExtendedUserDataAccess
    {

        /// <summary>
        /// Returns the whole table with no filter, so the callback should be ready for zero rows or
        /// for many.
        /// </summary>
        public virtual void GetAll(ProcessReader del)
        {
		// SELECT * with no ORDER BY returns every column in table order and rows in no guaranteed
		// order. Adding or moving a column changes what the reader sees at each ordinal position.
		string sqlStatement = "Select * FROM BldgDtlsExtendedUser";
		// This overload takes no parameter list, because the statement has no placeholders.
		DBHelper.GetProcessReaderFromInlineSql(sqlStatement, del);
        }


        /// <param name="db_bldginfo_bldg_Id">Value for the where clause</param>
        public virtual void GetBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id, ProcessReader del)
        {
            // Runs the same statement as GetListBydb_bldginfo_bldg_Id below. Whether one row or a
            // list is built depends only on how the callback reads the result, not on the SQL.
            string sqlStatement = "Select * FROM BldgDtlsExtendedUser WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            List<SqlParameter> parameters = new List<SqlParameter>();
            // The name given here has to match the @db_bldginfo_bldg_Id placeholder in the
            // statement. The Guid value travels as a parameter and is never pasted into the SQL
            // text.
            parameters.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
		DBHelper.GetProcessReaderFromInlineSql(sqlStatement, parameters, del);
        }
        /// <param name="db_bldginfo_bldg_Id">Value for the where clause</param>
        public virtual void GetListBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id, ProcessReader del)
        {
            // Same filter as GetBydb_bldginfo_bldg_Id. If no row carries the given Guid, the
            // callback gets an empty result rather than an error from this method.
            string sqlStatement = "Select * FROM BldgDtlsExtendedUser WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
		DBHelper.GetProcessReaderFromInlineSql(sqlStatement, parameters, del);
        }

        /// <summary>
        /// The caller supplies the key Guid along with every column value, and nothing here creates
        /// or checks it. The audit fields are taken exactly as passed and are not filled in by this
        /// method.
        /// </summary>
        public virtual void Insert(Guid db_bldginfo_bldg_Id, string ownerEmail, string keyholderEmail, string keyholder2Name, string keyholder2Ph, string keyholder2AltPh, string keyholder2Email, string keyholder3Name, string keyholder3Ph, string keyholder3AltPh, string keyholder3Email, int aboveGrndTankQty, string aboveGrndTankContents, int belowGrndTankQty, string belowGrndTanksContents, string deconShowersAvailable, string deconShowersLocation, string deconPoolAvailable, string deconPoolLocation, string deconFormalAvailable, string deconFormalLocation, string deconAll, string Owner_Title, string Keyholder_Title, string Keyholder2Title, string Keyholder3Title, string db_isactive, string db_isuploaded, string db_status, int db_created_by, DateTime db_created_dt, int db_lastmod_by, DateTime db_lastmod_dt, int db_firedept_id)
        {
		// The column list and the VALUES list that follows must stay in the same order and have
		// the same count, 34 each. If a column is added, it also needs a placeholder in the VALUES
		// list and a matching parameter below.
		string sqlStatement = "INSERT INTO BldgDtlsExtendedUser (db_bldginfo_bldg_Id,ownerEmail,keyholderEmail,keyholder2Name,keyholder2Ph,keyholder2AltPh,keyholder2Email,keyholder3Name,keyholder3Ph,keyholder3AltPh,keyholder3Email,aboveGrndTankQty,aboveGrndTankContents,belowGrndTankQty,belowGrndTanksContents,deconShowersAvailable,deconShowersLocation,deconPoolAvailable,deconPoolLocation,deconFormalAvailable,deconFormalLocation,deconAll,Owner_Title,Keyholder_Title,Keyholder2Title,Keyholder3Title,db_isactive,db_isuploaded,db_status,db_created_by,db_created_dt,db_lastmod_by,db_lastmod_dt, db_firedept_id)";
		// Each @name here is bound by name to an entry in the parameter list. Because SqlClient
		// binds text commands by name, the order of the Add calls does not have to match this
		// list.
		sqlStatement += " VALUES (@db_bldginfo_bldg_Id, @ownerEmail, @keyholderEmail, @keyholder2Name, @keyholder2Ph, @keyholder2AltPh, @keyholder2Email, @keyholder3Name, @keyholder3Ph, @keyholder3AltPh, @keyholder3Email, @aboveGrndTankQty, @aboveGrndTankContents, @belowGrndTankQty, @belowGrndTanksContents, @deconShowersAvailable, @deconShowersLocation, @deconPoolAvailable, @deconPoolLocation, @deconFormalAvailable, @deconFormalLocation, @deconAll, @Owner_Title, @Keyholder_Title, @Keyholder2Title, @Keyholder3Title, @db_isactive, @db_isuploaded, @db_status, @db_created_by, @db_created_dt, @db_lastmod_by, @db_lastmod_dt, @db_firedept_id)";
		List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            // From this parameter on, the names start with a capital letter while the placeholders
            // use the camel-case parameter names. Only the letters have to match a placeholder;
            // the values are passed unchanged.
            parameters.Add(DBHelper.GetSqlParameter("OwnerEmail", ownerEmail));
            parameters.Add(DBHelper.GetSqlParameter("KeyholderEmail", keyholderEmail));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder2Name", keyholder2Name));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder2Ph", keyholder2Ph));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder2AltPh", keyholder2AltPh));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder2Email", keyholder2Email));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder3Name", keyholder3Name));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder3Ph", keyholder3Ph));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder3AltPh", keyholder3AltPh));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder3Email", keyholder3Email));
            // The tank quantities are plain ints, so a missing count reaches the column as
            // whatever number the caller passed, for example 0.
            parameters.Add(DBHelper.GetSqlParameter("AboveGrndTankQty", aboveGrndTankQty));
            parameters.Add(DBHelper.GetSqlParameter("AboveGrndTankContents", aboveGrndTankContents));
            parameters.Add(DBHelper.GetSqlParameter("BelowGrndTankQty", belowGrndTankQty));
            parameters.Add(DBHelper.GetSqlParameter("BelowGrndTanksContents", belowGrndTanksContents));
            parameters.Add(DBHelper.GetSqlParameter("DeconShowersAvailable", deconShowersAvailable));
            parameters.Add(DBHelper.GetSqlParameter("DeconShowersLocation", deconShowersLocation));
            parameters.Add(DBHelper.GetSqlParameter("DeconPoolAvailable", deconPoolAvailable));
            parameters.Add(DBHelper.GetSqlParameter("DeconPoolLocation", deconPoolLocation));
            parameters.Add(DBHelper.GetSqlParameter("DeconFormalAvailable", deconFormalAvailable));
            parameters.Add(DBHelper.GetSqlParameter("DeconFormalLocation", deconFormalLocation));
            parameters.Add(DBHelper.GetSqlParameter("DeconAll", deconAll));
            // The four title fields keep the exact spelling of their columns, underscores
            // included. Owner_Title and Keyholder_Title have an underscore, while Keyholder2Title
            // and Keyholder3Title do not.
            parameters.Add(DBHelper.GetSqlParameter("Owner_Title", Owner_Title));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder_Title", Keyholder_Title));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder2Title", Keyholder2Title));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder3Title", Keyholder3Title));
            // db_isactive, db_isuploaded and db_status are passed as strings, so any flag format
            // is decided by the caller.
            parameters.Add(DBHelper.GetSqlParameter("db_isactive", db_isactive));
            parameters.Add(DBHelper.GetSqlParameter("db_isuploaded", db_isuploaded));
            parameters.Add(DBHelper.GetSqlParameter("db_status", db_status));
            // The creation audit values are written exactly as given. For example, a db_created_dt
            // of DateTime.MinValue would be sent as it is.
            parameters.Add(DBHelper.GetSqlParameter("db_created_by", db_created_by));
            parameters.Add(DBHelper.GetSqlParameter("db_created_dt", db_created_dt));
            parameters.Add(DBHelper.GetSqlParameter("db_lastmod_by", db_lastmod_by));
            parameters.Add(DBHelper.GetSqlParameter("db_lastmod_dt", db_lastmod_dt));
            parameters.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
		// Whatever DBHelper returns is discarded here, unlike in Update and Delete, so callers of
		// Insert get no count back.
		DBHelper.ExecuteStatementFromInlineSql(sqlStatement, parameters);

        }

        /// <summary>
        /// Rewrites every non-key column of the rows that match the Guid. A caller must pass the
        /// current values for any fields it does not mean to change, or those columns are
        /// overwritten.
        /// </summary>
        public virtual int Update(Guid db_bldginfo_bldg_Id, string ownerEmail, string keyholderEmail, string keyholder2Name, string keyholder2Ph, string keyholder2AltPh, string keyholder2Email, string keyholder3Name, string keyholder3Ph, string keyholder3AltPh, string keyholder3Email, int aboveGrndTankQty, string aboveGrndTankContents, int belowGrndTankQty, string belowGrndTanksContents, string deconShowersAvailable, string deconShowersLocation, string deconPoolAvailable, string deconPoolLocation, string deconFormalAvailable, string deconFormalLocation, string deconAll, string Owner_Title, string Keyholder_Title, string Keyholder2Title, string Keyholder3Title, string db_isactive, string db_isuploaded, string db_status, int db_created_by, DateTime db_created_dt, int db_lastmod_by, DateTime db_lastmod_dt, int db_firedept_id)
        {
		// The SET list includes db_created_by and db_created_dt. An update therefore also replaces
		// the creation audit fields with the values passed in, so pass the stored ones to keep
		// them.
		string sqlStatement = "UPDATE BldgDtlsExtendedUser SET OwnerEmail = @OwnerEmail, KeyholderEmail = @KeyholderEmail, Keyholder2Name = @Keyholder2Name, Keyholder2Ph = @Keyholder2Ph, Keyholder2AltPh = @Keyholder2AltPh, Keyholder2Email = @Keyholder2Email, Keyholder3Name = @Keyholder3Name, Keyholder3Ph = @Keyholder3Ph, Keyholder3AltPh = @Keyholder3AltPh, Keyholder3Email = @Keyholder3Email, AboveGrndTankQty = @AboveGrndTankQty, AboveGrndTankContents = @AboveGrndTankContents, BelowGrndTankQty = @BelowGrndTankQty, BelowGrndTanksContents = @BelowGrndTanksContents, DeconShowersAvailable = @DeconShowersAvailable, DeconShowersLocation = @DeconShowersLocation, DeconPoolAvailable = @DeconPoolAvailable, DeconPoolLocation = @DeconPoolLocation, DeconFormalAvailable = @DeconFormalAvailable, DeconFormalLocation = @DeconFormalLocation, DeconAll = @DeconAll, Owner_Title = @Owner_Title, Keyholder_Title = @Keyholder_Title, Keyholder2Title = @Keyholder2Title, Keyholder3Title = @Keyholder3Title, db_isactive = @db_isactive, db_isuploaded = @db_isuploaded, db_status = @db_status, db_created_by = @db_created_by, db_created_dt = @db_created_dt, db_lastmod_by = @db_lastmod_by, db_lastmod_dt = @db_lastmod_dt, db_firedept_id = @db_firedept_id";
		// The key column is used only in the WHERE clause and is never set. When no row has this
		// Guid, nothing is changed.
		sqlStatement += " WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
		List<SqlParameter> parameters = new List<SqlParameter>();
            // The key parameter is bound once and is used only by the WHERE clause above.
            parameters.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            parameters.Add(DBHelper.GetSqlParameter("OwnerEmail", ownerEmail));
            parameters.Add(DBHelper.GetSqlParameter("KeyholderEmail", keyholderEmail));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder2Name", keyholder2Name));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder2Ph", keyholder2Ph));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder2AltPh", keyholder2AltPh));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder2Email", keyholder2Email));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder3Name", keyholder3Name));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder3Ph", keyholder3Ph));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder3AltPh", keyholder3AltPh));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder3Email", keyholder3Email));
            parameters.Add(DBHelper.GetSqlParameter("AboveGrndTankQty", aboveGrndTankQty));
            parameters.Add(DBHelper.GetSqlParameter("AboveGrndTankContents", aboveGrndTankContents));
            parameters.Add(DBHelper.GetSqlParameter("BelowGrndTankQty", belowGrndTankQty));
            parameters.Add(DBHelper.GetSqlParameter("BelowGrndTanksContents", belowGrndTanksContents));
            parameters.Add(DBHelper.GetSqlParameter("DeconShowersAvailable", deconShowersAvailable));
            parameters.Add(DBHelper.GetSqlParameter("DeconShowersLocation", deconShowersLocation));
            parameters.Add(DBHelper.GetSqlParameter("DeconPoolAvailable", deconPoolAvailable));
            parameters.Add(DBHelper.GetSqlParameter("DeconPoolLocation", deconPoolLocation));
            parameters.Add(DBHelper.GetSqlParameter("DeconFormalAvailable", deconFormalAvailable));
            parameters.Add(DBHelper.GetSqlParameter("DeconFormalLocation", deconFormalLocation));
            parameters.Add(DBHelper.GetSqlParameter("DeconAll", deconAll));
            parameters.Add(DBHelper.GetSqlParameter("Owner_Title", Owner_Title));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder_Title", Keyholder_Title));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder2Title", Keyholder2Title));
            parameters.Add(DBHelper.GetSqlParameter("Keyholder3Title", Keyholder3Title));
            parameters.Add(DBHelper.GetSqlParameter("db_isactive", db_isactive));
            parameters.Add(DBHelper.GetSqlParameter("db_isuploaded", db_isuploaded));
            parameters.Add(DBHelper.GetSqlParameter("db_status", db_status));
            // These two entries feed the creation fields named in the SET list. Removing them
            // while the SET list still names them leaves placeholders without values.
            parameters.Add(DBHelper.GetSqlParameter("db_created_by", db_created_by));
            parameters.Add(DBHelper.GetSqlParameter("db_created_dt", db_created_dt));
            parameters.Add(DBHelper.GetSqlParameter("db_lastmod_by", db_lastmod_by));
            parameters.Add(DBHelper.GetSqlParameter("db_lastmod_dt", db_lastmod_dt));
            parameters.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
		// Hands DBHelper's result from running the UPDATE back to the caller unchanged.
		return DBHelper.ExecuteStatementFromInlineSql(sqlStatement, parameters);
        }

        /// <param name="db_bldginfo_bldg_Id">Value for the where clause</param>
        public virtual int DeleteBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
        {
            // Removes every row that has this Guid, not just the first one. If no row matches,
            // nothing is deleted.
            string sqlStatement = "DELETE FROM BldgDtlsExtendedUser WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
		// DBHelper's result for the DELETE goes back to the caller just as it is returned.
		return DBHelper.ExecuteStatementFromInlineSql(sqlStatement, parameters);
        }


    }
}
