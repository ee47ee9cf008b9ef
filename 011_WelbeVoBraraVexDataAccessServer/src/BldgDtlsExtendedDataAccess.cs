/*
 * Reads and writes rows of the BldgDtlsExtended table through inline SQL, keyed by
 * db_bldginfo_bldg_Id. Each method builds a SQL string with named placeholders, gathers a matching
 * list of SqlParameter objects from DBHelper.GetSqlParameter, and hands both to a DBHelper execute
 * or reader call. The class keeps no fields, so no state is shared between calls and they can be
 * made in any order. Queries return nothing themselves; their results reach the caller only
 * through the ProcessReader delegate passed in. Writes come in two widths: InsertAll also fills
 * the hazard rating and footprint columns, while Insert and Update leave those columns out.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using WelbeVo.DataAccess.Server;

namespace WelbeVo.BraraVex.DataAccess.Server
{
    /// <summary>
    /// Stateless, so one instance can be reused for any number of calls. Every member is virtual,
    /// so a subclass can replace a single statement without touching the others.
    /// </summary>
    public class BldgDtlsExtendedDataAccess
    {
        /// <summary>
        /// Inserts one row with the full column set, including the four hazard numbers,
        /// Addnl_hazard_material and the footprint length and width. Those seven are nullable ints
        /// or a string, so a caller can store a row whose ratings are not yet known. To add a
        /// column, change three places together: the column list, the VALUES placeholder and a
        /// p.Add call.
        /// </summary>
        public virtual void InsertAll(Guid db_bldginfo_bldg_Id, string ownerEmail, string keyholderEmail, string keyholder2Name, string keyholder2Ph, string keyholder2AltPh, string keyholder2Email, string keyholder3Name, string keyholder3Ph, string keyholder3AltPh, string keyholder3Email, int aboveGrndTankQty, string aboveGrndTankContents, int belowGrndTankQty, string belowGrndTanksContents, string deconShowersAvailable, string deconShowersLocation, string deconPoolAvailable, string deconPoolLocation, string deconFormalAvailable, string deconFormalLocation, string deconAll, string Owner_Title, string Keyholder_Title, string Keyholder2Title, string Keyholder3Title, string db_isactive, string db_isuploaded, string db_status, int db_created_by, DateTime db_created_dt, int db_lastmod_by, DateTime db_lastmod_dt, int db_firedept_id , int? db_hazard_special_num, int? db_hazard_reactivity_num, int? db_hazard_health_num, int? db_hazard_fire_num, string Addnl_hazard_material, int? db_ftprnt_length, int? db_ftprnt_width)
        {

            // Column order here must match the placeholder order in the VALUES clause below,
            // because SQL pairs them by position. The parameter list itself is bound by name, so
            // the order of the p.Add calls does not matter.
            string sqlCmd = "INSERT INTO BldgDtlsExtended (db_bldginfo_bldg_Id,ownerEmail,keyholderEmail,keyholder2Name,keyholder2Ph,keyholder2AltPh,keyholder2Email,keyholder3Name,keyholder3Ph,keyholder3AltPh,keyholder3Email,aboveGrndTankQty,aboveGrndTankContents,belowGrndTankQty,belowGrndTanksContents,deconShowersAvailable,deconShowersLocation,deconPoolAvailable,deconPoolLocation,deconFormalAvailable,deconFormalLocation,deconAll,Owner_Title,Keyholder_Title,Keyholder2Title,Keyholder3Title,db_isactive,db_isuploaded,db_status,db_created_by,db_created_dt,db_lastmod_by,db_lastmod_dt, db_firedept_id, db_hazard_special_num, db_hazard_reactivity_num, db_hazard_health_num, db_hazard_fire_num, Addnl_hazard_material, db_ftprnt_length, db_ftprnt_width)";
            sqlCmd += " VALUES (@db_bldginfo_bldg_Id, @ownerEmail, @keyholderEmail, @keyholder2Name, @keyholder2Ph, @keyholder2AltPh, @keyholder2Email, @keyholder3Name, @keyholder3Ph, @keyholder3AltPh, @keyholder3Email, @aboveGrndTankQty, @aboveGrndTankContents, @belowGrndTankQty, @belowGrndTanksContents, @deconShowersAvailable, @deconShowersLocation, @deconPoolAvailable, @deconPoolLocation, @deconFormalAvailable, @deconFormalLocation, @deconAll, @Owner_Title, @Keyholder_Title, @Keyholder2Title, @Keyholder3Title, @db_isactive, @db_isuploaded, @db_status, @db_created_by, @db_created_dt, @db_lastmod_by, @db_lastmod_dt, @db_firedept_id, @db_hazard_special_num, @db_hazard_reactivity_num, @db_hazard_health_num, @db_hazard_fire_num, @Addnl_hazard_material, @db_ftprnt_length, @db_ftprnt_width)";
            // Each entry's name must match a placeholder in sqlCmd. A placeholder with no matching
            // parameter makes the statement fail when it runs on the server.
            List<SqlParameter> p = new List<SqlParameter>();
            p.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            p.Add(DBHelper.GetSqlParameter("OwnerEmail", ownerEmail));
            p.Add(DBHelper.GetSqlParameter("KeyholderEmail", keyholderEmail));
            p.Add(DBHelper.GetSqlParameter("Keyholder2Name", keyholder2Name));
            p.Add(DBHelper.GetSqlParameter("Keyholder2Ph", keyholder2Ph));
            p.Add(DBHelper.GetSqlParameter("Keyholder2AltPh", keyholder2AltPh));
            p.Add(DBHelper.GetSqlParameter("Keyholder2Email", keyholder2Email));
            p.Add(DBHelper.GetSqlParameter("Keyholder3Name", keyholder3Name));
            p.Add(DBHelper.GetSqlParameter("Keyholder3Ph", keyholder3Ph));
            p.Add(DBHelper.GetSqlParameter("Keyholder3AltPh", keyholder3AltPh));
            p.Add(DBHelper.GetSqlParameter("Keyholder3Email", keyholder3Email));
            p.Add(DBHelper.GetSqlParameter("AboveGrndTankQty", aboveGrndTankQty));
            p.Add(DBHelper.GetSqlParameter("AboveGrndTankContents", aboveGrndTankContents));
            p.Add(DBHelper.GetSqlParameter("BelowGrndTankQty", belowGrndTankQty));
            p.Add(DBHelper.GetSqlParameter("BelowGrndTanksContents", belowGrndTanksContents));
            p.Add(DBHelper.GetSqlParameter("DeconShowersAvailable", deconShowersAvailable));
            p.Add(DBHelper.GetSqlParameter("DeconShowersLocation", deconShowersLocation));
            p.Add(DBHelper.GetSqlParameter("DeconPoolAvailable", deconPoolAvailable));
            p.Add(DBHelper.GetSqlParameter("DeconPoolLocation", deconPoolLocation));
            p.Add(DBHelper.GetSqlParameter("DeconFormalAvailable", deconFormalAvailable));
            p.Add(DBHelper.GetSqlParameter("DeconFormalLocation", deconFormalLocation));
            p.Add(DBHelper.GetSqlParameter("DeconAll", deconAll));
            p.Add(DBHelper.GetSqlParameter("Owner_Title", Owner_Title));
            p.Add(DBHelper.GetSqlParameter("Keyholder_Title", Keyholder_Title));
            p.Add(DBHelper.GetSqlParameter("Keyholder2Title", Keyholder2Title));
            p.Add(DBHelper.GetSqlParameter("Keyholder3Title", Keyholder3Title));
            p.Add(DBHelper.GetSqlParameter("db_isactive", db_isactive));
            p.Add(DBHelper.GetSqlParameter("db_isuploaded", db_isuploaded));
            p.Add(DBHelper.GetSqlParameter("db_status", db_status));
            p.Add(DBHelper.GetSqlParameter("db_created_by", db_created_by));
            p.Add(DBHelper.GetSqlParameter("db_created_dt", db_created_dt));
            p.Add(DBHelper.GetSqlParameter("db_lastmod_by", db_lastmod_by));
            p.Add(DBHelper.GetSqlParameter("db_lastmod_dt", db_lastmod_dt));
            p.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
            p.Add(DBHelper.GetSqlParameter("db_hazard_special_num", db_hazard_special_num));
            p.Add(DBHelper.GetSqlParameter("db_hazard_reactivity_num", db_hazard_reactivity_num));
            p.Add(DBHelper.GetSqlParameter("db_hazard_health_num", db_hazard_health_num));
            p.Add(DBHelper.GetSqlParameter("db_hazard_fire_num", db_hazard_fire_num));
            p.Add(DBHelper.GetSqlParameter("Addnl_hazard_material", Addnl_hazard_material));
            p.Add(DBHelper.GetSqlParameter("db_ftprnt_length", db_ftprnt_length));
            p.Add(DBHelper.GetSqlParameter("db_ftprnt_width", db_ftprnt_width));
            // Returns void, so the caller gets no count or new key back from this insert. Any
            // failure surfaces only as whatever DBHelper raises.
            DBHelper.ExecuteStatementFromInlineSql(sqlCmd, p);
        }
        /// <summary>
        /// Returns the building id and the four hazard numbers for every row whose db_firedept_id
        /// is in a comma-separated list. The SQL IN list is built from generated placeholder names,
        /// one per id that parses. The raw input text never enters the SQL string; only the
        /// generated names do.
        /// </summary>
        public virtual void GetBuildingsHazmat(string firedeptIds, ProcessReader del)
        {

            // p and idNames grow in step. Each parsed id adds one parameter and one placeholder
            // name, so the IN list and the parameter list always have the same length.
            List<SqlParameter> p = new List<SqlParameter>();
            List<string> idNames = new List<string>();
            // A null firedeptIds is treated like an empty string. Splitting "" yields one empty
            // part, which fails to parse, so no ids are added.
            foreach (string part in (firedeptIds ?? string.Empty).Split(','))
            {
                int id;
                // Each part is trimmed before parsing, so "3, 7" works. Parts that are not valid
                // ints, such as "x", "", or a number outside the int range, are skipped silently
                // rather than raising an error.
                if (int.TryParse(part.Trim(), out id))
                {
                    // The suffix comes from idNames.Count rather than from the loop position, so
                    // skipped parts leave no gaps in the numbering. For example, "3, x,7" gives
                    // firedept_id0 = 3 and firedept_id1 = 7, and the IN list becomes
                    // "@firedept_id0, @firedept_id1".
                    string name = "firedept_id" + idNames.Count;
                    // The "@" is added only to the name used in the SQL text. The name passed to
                    // GetSqlParameter has no "@", following the same convention as the other
                    // methods in this class.
                    idNames.Add("@" + name);
                    p.Add(DBHelper.GetSqlParameter(name, id));
                }
            }
            // When no id parsed, the list becomes "IN (NULL)". Comparing with NULL is never true
            // in SQL, so the query runs and returns no rows, instead of failing on an empty "IN
            // ()".
            string sqlCmd = "SELECT db_bldginfo_bldg_id, db_hazard_special_num, db_hazard_reactivity_num, db_hazard_health_num, db_hazard_fire_num FROM BldgDtlsExtended  WHERE db_firedept_id in (" + (idNames.Count > 0 ? string.Join(", ", idNames) : "NULL") + ")";
            // Runs with p, which holds exactly one parameter per placeholder in the IN list and is
            // empty in the NULL case.
            DBHelper.GetProcessReaderFromInlineSql(sqlCmd, p, del);
        }
        /// <summary>
        /// Selects every column of every row with no filter. The amount of data handed to del
        /// therefore grows with the whole table.
        /// </summary>
        public virtual void GetAll(ProcessReader del)
        {

            string sqlCmd = "Select * FROM BldgDtlsExtended";
            // Uses the overload of DBHelper.GetProcessReaderFromInlineSql that takes no parameter
            // list, because the query has no placeholders.
            DBHelper.GetProcessReaderFromInlineSql(sqlCmd, del);
        }

        /// <summary>
        /// Selects all columns of rows whose db_bldginfo_bldg_Id equals the given Guid. The SQL
        /// does not limit the result to one row, so del sees every matching row.
        /// </summary>
        public virtual void GetBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id, ProcessReader del)
        {

            string sqlCmd = "Select * FROM BldgDtlsExtended WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            List<SqlParameter> p = new List<SqlParameter>();
            p.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            DBHelper.GetProcessReaderFromInlineSql(sqlCmd, p, del);
        }

        /// <summary>
        /// Runs exactly the same SQL and parameters as GetBydb_bldginfo_bldg_Id. The two methods
        /// differ only in name, so both give the same rows for the same id.
        /// </summary>
        public virtual void GetListBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id, ProcessReader del)
        {

            string sqlCmd = "Select * FROM BldgDtlsExtended WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            List<SqlParameter> p = new List<SqlParameter>();
            p.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            DBHelper.GetProcessReaderFromInlineSql(sqlCmd, p, del);
        }


        /// <summary>
        /// Inserts a row without the seven hazard and footprint columns that InsertAll writes.
        /// Those columns are not listed, so they get whatever the table supplies for an unlisted
        /// column. Rows made here can be completed only by a statement that names those columns,
        /// which Update does not.
        /// </summary>
        public virtual void Insert(Guid db_bldginfo_bldg_Id, string ownerEmail, string keyholderEmail, string keyholder2Name, string keyholder2Ph, string keyholder2AltPh, string keyholder2Email, string keyholder3Name, string keyholder3Ph, string keyholder3AltPh, string keyholder3Email, int aboveGrndTankQty, string aboveGrndTankContents, int belowGrndTankQty, string belowGrndTanksContents, string deconShowersAvailable, string deconShowersLocation, string deconPoolAvailable, string deconPoolLocation, string deconFormalAvailable, string deconFormalLocation, string deconAll, string Owner_Title, string Keyholder_Title, string Keyholder2Title, string Keyholder3Title, string db_isactive, string db_isuploaded, string db_status, int db_created_by, DateTime db_created_dt, int db_lastmod_by, DateTime db_lastmod_dt, int db_firedept_id)
        {

            // The column list and the VALUES placeholders must stay in the same order. They are
            // kept to the same columns as Update's SET list plus the key.
            string sqlCmd = "INSERT INTO BldgDtlsExtended (db_bldginfo_bldg_Id,ownerEmail,keyholderEmail,keyholder2Name,keyholder2Ph,keyholder2AltPh,keyholder2Email,keyholder3Name,keyholder3Ph,keyholder3AltPh,keyholder3Email,aboveGrndTankQty,aboveGrndTankContents,belowGrndTankQty,belowGrndTanksContents,deconShowersAvailable,deconShowersLocation,deconPoolAvailable,deconPoolLocation,deconFormalAvailable,deconFormalLocation,deconAll,Owner_Title,Keyholder_Title,Keyholder2Title,Keyholder3Title,db_isactive,db_isuploaded,db_status,db_created_by,db_created_dt,db_lastmod_by,db_lastmod_dt, db_firedept_id)";
            sqlCmd += " VALUES (@db_bldginfo_bldg_Id, @ownerEmail, @keyholderEmail, @keyholder2Name, @keyholder2Ph, @keyholder2AltPh, @keyholder2Email, @keyholder3Name, @keyholder3Ph, @keyholder3AltPh, @keyholder3Email, @aboveGrndTankQty, @aboveGrndTankContents, @belowGrndTankQty, @belowGrndTanksContents, @deconShowersAvailable, @deconShowersLocation, @deconPoolAvailable, @deconPoolLocation, @deconFormalAvailable, @deconFormalLocation, @deconAll, @Owner_Title, @Keyholder_Title, @Keyholder2Title, @Keyholder3Title, @db_isactive, @db_isuploaded, @db_status, @db_created_by, @db_created_dt, @db_lastmod_by, @db_lastmod_dt, @db_firedept_id)";
            List<SqlParameter> p = new List<SqlParameter>();
            p.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            p.Add(DBHelper.GetSqlParameter("OwnerEmail", ownerEmail));
            p.Add(DBHelper.GetSqlParameter("KeyholderEmail", keyholderEmail));
            p.Add(DBHelper.GetSqlParameter("Keyholder2Name", keyholder2Name));
            p.Add(DBHelper.GetSqlParameter("Keyholder2Ph", keyholder2Ph));
            p.Add(DBHelper.GetSqlParameter("Keyholder2AltPh", keyholder2AltPh));
            p.Add(DBHelper.GetSqlParameter("Keyholder2Email", keyholder2Email));
            p.Add(DBHelper.GetSqlParameter("Keyholder3Name", keyholder3Name));
            p.Add(DBHelper.GetSqlParameter("Keyholder3Ph", keyholder3Ph));
            p.Add(DBHelper.GetSqlParameter("Keyholder3AltPh", keyholder3AltPh));
            p.Add(DBHelper.GetSqlParameter("Keyholder3Email", keyholder3Email));
            p.Add(DBHelper.GetSqlParameter("AboveGrndTankQty", aboveGrndTankQty));
            p.Add(DBHelper.GetSqlParameter("AboveGrndTankContents", aboveGrndTankContents));
            p.Add(DBHelper.GetSqlParameter("BelowGrndTankQty", belowGrndTankQty));
            p.Add(DBHelper.GetSqlParameter("BelowGrndTanksContents", belowGrndTanksContents));
            p.Add(DBHelper.GetSqlParameter("DeconShowersAvailable", deconShowersAvailable));
            p.Add(DBHelper.GetSqlParameter("DeconShowersLocation", deconShowersLocation));
            p.Add(DBHelper.GetSqlParameter("DeconPoolAvailable", deconPoolAvailable));
            p.Add(DBHelper.GetSqlParameter("DeconPoolLocation", deconPoolLocation));
            p.Add(DBHelper.GetSqlParameter("DeconFormalAvailable", deconFormalAvailable));
            p.Add(DBHelper.GetSqlParameter("DeconFormalLocation", deconFormalLocation));
            p.Add(DBHelper.GetSqlParameter("DeconAll", deconAll));
            p.Add(DBHelper.GetSqlParameter("Owner_Title", Owner_Title));
            p.Add(DBHelper.GetSqlParameter("Keyholder_Title", Keyholder_Title));
            p.Add(DBHelper.GetSqlParameter("Keyholder2Title", Keyholder2Title));
            p.Add(DBHelper.GetSqlParameter("Keyholder3Title", Keyholder3Title));
            p.Add(DBHelper.GetSqlParameter("db_isactive", db_isactive));
            p.Add(DBHelper.GetSqlParameter("db_isuploaded", db_isuploaded));
            p.Add(DBHelper.GetSqlParameter("db_status", db_status));
            p.Add(DBHelper.GetSqlParameter("db_created_by", db_created_by));
            p.Add(DBHelper.GetSqlParameter("db_created_dt", db_created_dt));
            p.Add(DBHelper.GetSqlParameter("db_lastmod_by", db_lastmod_by));
            p.Add(DBHelper.GetSqlParameter("db_lastmod_dt", db_lastmod_dt));
            p.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
            // Like InsertAll, this discards the result of DBHelper.ExecuteStatementFromInlineSql,
            // so callers cannot tell how the insert went except through an exception.
            DBHelper.ExecuteStatementFromInlineSql(sqlCmd, p);
        }

        /// <summary>
        /// Overwrites every column it lists on all rows matching db_bldginfo_bldg_Id. Returns the
        /// int from DBHelper.ExecuteStatementFromInlineSql unchanged. Callers must pass current
        /// values for every field, including db_created_by and db_created_dt, because those
        /// creation fields are set as well. Omitting a value is not possible here; passing a stale
        /// one overwrites the stored value.
        /// </summary>
        public virtual int Update(Guid db_bldginfo_bldg_Id, string ownerEmail, string keyholderEmail, string keyholder2Name, string keyholder2Ph, string keyholder2AltPh, string keyholder2Email, string keyholder3Name, string keyholder3Ph, string keyholder3AltPh, string keyholder3Email, int aboveGrndTankQty, string aboveGrndTankContents, int belowGrndTankQty, string belowGrndTanksContents, string deconShowersAvailable, string deconShowersLocation, string deconPoolAvailable, string deconPoolLocation, string deconFormalAvailable, string deconFormalLocation, string deconAll, string Owner_Title, string Keyholder_Title, string Keyholder2Title, string Keyholder3Title, string db_isactive, string db_isuploaded, string db_status, int db_created_by, DateTime db_created_dt, int db_lastmod_by, DateTime db_lastmod_dt, int db_firedept_id)
        {

            // The SET list leaves out the hazard numbers, Addnl_hazard_material and the footprint
            // columns. Values stored there by InsertAll stay unchanged after an Update.
            string sqlCmd = "UPDATE BldgDtlsExtended SET OwnerEmail = @OwnerEmail, KeyholderEmail = @KeyholderEmail, Keyholder2Name = @Keyholder2Name, Keyholder2Ph = @Keyholder2Ph, Keyholder2AltPh = @Keyholder2AltPh, Keyholder2Email = @Keyholder2Email, Keyholder3Name = @Keyholder3Name, Keyholder3Ph = @Keyholder3Ph, Keyholder3AltPh = @Keyholder3AltPh, Keyholder3Email = @Keyholder3Email, AboveGrndTankQty = @AboveGrndTankQty, AboveGrndTankContents = @AboveGrndTankContents, BelowGrndTankQty = @BelowGrndTankQty, BelowGrndTanksContents = @BelowGrndTanksContents, DeconShowersAvailable = @DeconShowersAvailable, DeconShowersLocation = @DeconShowersLocation, DeconPoolAvailable = @DeconPoolAvailable, DeconPoolLocation = @DeconPoolLocation, DeconFormalAvailable = @DeconFormalAvailable, DeconFormalLocation = @DeconFormalLocation,  DeconAll = @DeconAll, Owner_Title = @Owner_Title, Keyholder_Title = @Keyholder_Title, Keyholder2Title = @Keyholder2Title, Keyholder3Title = @Keyholder3Title, db_isactive = @db_isactive, db_isuploaded = @db_isuploaded, db_status = @db_status, db_created_by = @db_created_by, db_created_dt = @db_created_dt, db_lastmod_by = @db_lastmod_by, db_lastmod_dt = @db_lastmod_dt, db_firedept_id = @db_firedept_id";
            // The key appears only in WHERE and is never assigned. This method cannot move a row
            // to a different building id.
            sqlCmd += " WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            List<SqlParameter> p = new List<SqlParameter>();
            // The key parameter is added first here, but binding is by name, so its position in p
            // has no effect on the UPDATE.
            p.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            p.Add(DBHelper.GetSqlParameter("OwnerEmail", ownerEmail));
            p.Add(DBHelper.GetSqlParameter("KeyholderEmail", keyholderEmail));
            p.Add(DBHelper.GetSqlParameter("Keyholder2Name", keyholder2Name));
            p.Add(DBHelper.GetSqlParameter("Keyholder2Ph", keyholder2Ph));
            p.Add(DBHelper.GetSqlParameter("Keyholder2AltPh", keyholder2AltPh));
            p.Add(DBHelper.GetSqlParameter("Keyholder2Email", keyholder2Email));
            p.Add(DBHelper.GetSqlParameter("Keyholder3Name", keyholder3Name));
            p.Add(DBHelper.GetSqlParameter("Keyholder3Ph", keyholder3Ph));
            p.Add(DBHelper.GetSqlParameter("Keyholder3AltPh", keyholder3AltPh));
            p.Add(DBHelper.GetSqlParameter("Keyholder3Email", keyholder3Email));
            p.Add(DBHelper.GetSqlParameter("AboveGrndTankQty", aboveGrndTankQty));
            p.Add(DBHelper.GetSqlParameter("AboveGrndTankContents", aboveGrndTankContents));
            p.Add(DBHelper.GetSqlParameter("BelowGrndTankQty", belowGrndTankQty));
            p.Add(DBHelper.GetSqlParameter("BelowGrndTanksContents", belowGrndTanksContents));
            p.Add(DBHelper.GetSqlParameter("DeconShowersAvailable", deconShowersAvailable));
            p.Add(DBHelper.GetSqlParameter("DeconShowersLocation", deconShowersLocation));
            p.Add(DBHelper.GetSqlParameter("DeconPoolAvailable", deconPoolAvailable));
            p.Add(DBHelper.GetSqlParameter("DeconPoolLocation", deconPoolLocation));
            p.Add(DBHelper.GetSqlParameter("DeconFormalAvailable", deconFormalAvailable));
            p.Add(DBHelper.GetSqlParameter("DeconFormalLocation", deconFormalLocation));
            p.Add(DBHelper.GetSqlParameter("DeconAll", deconAll));
            p.Add(DBHelper.GetSqlParameter("Owner_Title", Owner_Title));
            p.Add(DBHelper.GetSqlParameter("Keyholder_Title", Keyholder_Title));
            p.Add(DBHelper.GetSqlParameter("Keyholder2Title", Keyholder2Title));
            p.Add(DBHelper.GetSqlParameter("Keyholder3Title", Keyholder3Title));
            p.Add(DBHelper.GetSqlParameter("db_isactive", db_isactive));
            p.Add(DBHelper.GetSqlParameter("db_isuploaded", db_isuploaded));
            p.Add(DBHelper.GetSqlParameter("db_status", db_status));
            p.Add(DBHelper.GetSqlParameter("db_created_by", db_created_by));
            p.Add(DBHelper.GetSqlParameter("db_created_dt", db_created_dt));
            p.Add(DBHelper.GetSqlParameter("db_lastmod_by", db_lastmod_by));
            p.Add(DBHelper.GetSqlParameter("db_lastmod_dt", db_lastmod_dt));
            p.Add(DBHelper.GetSqlParameter("db_firedept_id", db_firedept_id));
            // The result goes straight back to the caller. Any meaning given to it, such as zero
            // for no matching row, rests on what DBHelper returns.
            return DBHelper.ExecuteStatementFromInlineSql(sqlCmd, p);
        }

        /// <summary>
        /// Deletes every row whose db_bldginfo_bldg_Id matches, with no other filter. It returns
        /// the int from DBHelper.ExecuteStatementFromInlineSql.
        /// </summary>
        public virtual int DeleteBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
        {
            // This is the only statement in the class that removes rows. Nothing here checks
            // db_isactive or db_status first, so inactive and active rows are deleted alike.
            string sqlCmd = "DELETE FROM BldgDtlsExtended WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            List<SqlParameter> p = new List<SqlParameter>();
            p.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            return DBHelper.ExecuteStatementFromInlineSql(sqlCmd, p);
        }
    }
}
