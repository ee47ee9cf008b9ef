/*
 * Reads, inserts, updates and deletes rows of Tbl_Bldg_Layout through inline, parameterized SQL
 * handed to DBHelper. Every row is keyed by the db_bldginfo_bldg_Id Guid: the filtered read, the
 * update and the delete all match on it, and the insert supplies it as an ordinary column. Reads
 * return nothing directly. DBHelper receives the query together with the ProcessReader delegate,
 * so rows reach the caller only through that delegate. Writes build one SqlParameter per
 * placeholder and pass that list with the statement to DBHelper.ExecuteStatementFromInlineSql. The
 * class holds no state, so its methods can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using WelbeVo.DataAccess.Server;


namespace WelbeVo.BraraVex.DataAccess.Server
{
    /// <summary>
    /// Every member is virtual, so a subclass can replace any single query while keeping the
    /// others.
    /// </summary>
    public class BldgLayoutDataAccess
    {
        /// <summary>
        /// Selects every column of every row with no filter, so the amount of data read grows with
        /// the table. The delegate is passed to DBHelper along with the SQL, and rows reach the
        /// caller only through it.
        /// </summary>
        public virtual void GetAll(ProcessReader del)
        {
            // Select * ties the result to the table definition, so a column added to
            // Tbl_Bldg_Layout also reaches the delegate without any change here.
            string sql = "Select * FROM Tbl_Bldg_Layout";
            DBHelper.GetProcessReaderFromInlineSql(sql, del);
        }

        /// <summary>
        /// Reads the rows whose db_bldginfo_bldg_Id equals the given Guid. Nothing in the SQL
        /// limits the result to one row, so the delegate sees every match, or no rows if the Guid
        /// is absent.
        /// </summary>
        public virtual void GetBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id, ProcessReader del)
        {
            string sql = "Select * FROM Tbl_Bldg_Layout WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            List<SqlParameter> parameters = new List<SqlParameter>();
            // The parameter name is written without the leading @ that the SQL text uses. Apart
            // from that it must spell the placeholder exactly, as in every other method here.
            parameters.Add(DBHelper.GetSqlParameter<Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            DBHelper.GetProcessReaderFromInlineSql(sql, parameters, del);
        }

        /// <summary>
        /// Adds one row built from all 29 arguments and returns nothing, so the caller cannot tell
        /// from this method how many rows were written. The five int? arguments accept null.
        /// firedept_id, created_by and lastmod_by are plain int, so a caller must always supply a
        /// number for them.
        /// </summary>
        public virtual void Insert(Guid db_bldginfo_bldg_Id, string db_bldg_layout_sprink_conn, string db_bldg_layout_annunciator, string db_bldg_layout_facp, string db_bldg_layout_roof, string db_bldg_layout_knox_box, string db_bldg_layout_floor, string db_bldg_layout_wtr_main_off, string db_bldg_layout_elect_off, string db_bldg_layout_gas_off, int? db_bldg_layout_detect_presnt, int? db_bldg_layout_detect_type, int? db_bldg_layout_power_supp, int? db_bldg_layout_autoext_presnt, int? db_bldg_layout_autoext_type, string db_bldg_layout_autoext_Loc, string db_bldg_layout_extrm_hazard, string db_bldg_layout_misc_note, string db_bldg_layout_FirePump_Loc, string db_bldg_layout_Exposures, string db_bldg_layout_standpipe_loc, int db_bldg_layout_firedept_id, int db_bldg_layout_created_by, DateTime db_bldg_layout_created_dt, int db_bldg_layout_lastmod_by, DateTime db_bldg_layout_lastmod_dt, string db_bldg_layout_isactive, string db_bldg_layout_isuploaded, string db_bldg_layout_status)
        {
            // The column list here and the VALUES list on the next line must keep the same order
            // and the same count, 29 each. Adding a column means editing both strings and adding a
            // matching parameter below.
            string sql = "INSERT INTO Tbl_Bldg_Layout (db_bldginfo_bldg_Id,db_bldg_layout_sprink_conn,db_bldg_layout_annunciator,db_bldg_layout_facp,db_bldg_layout_roof,db_bldg_layout_knox_box,db_bldg_layout_floor,db_bldg_layout_wtr_main_off,db_bldg_layout_elect_off,db_bldg_layout_gas_off,db_bldg_layout_detect_presnt,db_bldg_layout_detect_type,db_bldg_layout_power_supp,db_bldg_layout_autoext_presnt,db_bldg_layout_autoext_type,db_bldg_layout_autoext_Loc,db_bldg_layout_extrm_hazard,db_bldg_layout_misc_note,db_bldg_layout_FirePump_Loc,db_bldg_layout_Exposures,db_bldg_layout_standpipe_loc,db_bldg_layout_firedept_id,db_bldg_layout_created_by,db_bldg_layout_created_dt,db_bldg_layout_lastmod_by,db_bldg_layout_lastmod_dt,db_bldg_layout_isactive,db_bldg_layout_isuploaded,db_bldg_layout_status)";
            sql += " VALUES (@db_bldginfo_bldg_Id, @db_bldg_layout_sprink_conn, @db_bldg_layout_annunciator, @db_bldg_layout_facp, @db_bldg_layout_roof, @db_bldg_layout_knox_box, @db_bldg_layout_floor, @db_bldg_layout_wtr_main_off, @db_bldg_layout_elect_off, @db_bldg_layout_gas_off, @db_bldg_layout_detect_presnt, @db_bldg_layout_detect_type, @db_bldg_layout_power_supp, @db_bldg_layout_autoext_presnt, @db_bldg_layout_autoext_type, @db_bldg_layout_autoext_Loc, @db_bldg_layout_extrm_hazard, @db_bldg_layout_misc_note, @db_bldg_layout_FirePump_Loc, @db_bldg_layout_Exposures, @db_bldg_layout_standpipe_loc, @db_bldg_layout_firedept_id, @db_bldg_layout_created_by, @db_bldg_layout_created_dt, @db_bldg_layout_lastmod_by, @db_bldg_layout_lastmod_dt, @db_bldg_layout_isactive, @db_bldg_layout_isuploaded, @db_bldg_layout_status)";
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Each placeholder in the VALUES clause needs one parameter with the same name. Its
            // generic type follows the C# argument: Guid for the key, string for the text fields,
            // int? for the nullable codes, int for the ids and DateTime for the two timestamps.
            parameters.Add(DBHelper.GetSqlParameter<Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_sprink_conn", db_bldg_layout_sprink_conn));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_annunciator", db_bldg_layout_annunciator));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_facp", db_bldg_layout_facp));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_roof", db_bldg_layout_roof));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_knox_box", db_bldg_layout_knox_box));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_floor", db_bldg_layout_floor));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_wtr_main_off", db_bldg_layout_wtr_main_off));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_elect_off", db_bldg_layout_elect_off));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_gas_off", db_bldg_layout_gas_off));
            // The type argument is int? rather than int, so a null argument reaches the helper as
            // null instead of failing a conversion first.
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldg_layout_detect_presnt", db_bldg_layout_detect_presnt));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldg_layout_detect_type", db_bldg_layout_detect_type));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldg_layout_power_supp", db_bldg_layout_power_supp));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldg_layout_autoext_presnt", db_bldg_layout_autoext_presnt));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldg_layout_autoext_type", db_bldg_layout_autoext_type));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_autoext_Loc", db_bldg_layout_autoext_Loc));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_extrm_hazard", db_bldg_layout_extrm_hazard));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_misc_note", db_bldg_layout_misc_note));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_FirePump_Loc", db_bldg_layout_FirePump_Loc));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_Exposures", db_bldg_layout_Exposures));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_standpipe_loc", db_bldg_layout_standpipe_loc));
            // From here on the int and DateTime arguments are value types, so this method gives
            // the caller no way to pass null for them.
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldg_layout_firedept_id", db_bldg_layout_firedept_id));
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldg_layout_created_by", db_bldg_layout_created_by));
            parameters.Add(DBHelper.GetSqlParameter<DateTime>("db_bldg_layout_created_dt", db_bldg_layout_created_dt));
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldg_layout_lastmod_by", db_bldg_layout_lastmod_by));
            parameters.Add(DBHelper.GetSqlParameter<DateTime>("db_bldg_layout_lastmod_dt", db_bldg_layout_lastmod_dt));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_isactive", db_bldg_layout_isactive));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_isuploaded", db_bldg_layout_isuploaded));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_status", db_bldg_layout_status));
            // The helper's integer result is discarded here, whereas Update and
            // DeleteBydb_bldginfo_bldg_Id return it to their callers.
            DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
        }

        /// <summary>
        /// Overwrites every column except db_bldginfo_bldg_Id with the given arguments, including
        /// created_by and created_dt. A caller who wants to change only a few fields must therefore
        /// read the row first and pass its current values back for the rest. The method returns
        /// whatever DBHelper.ExecuteStatementFromInlineSql returns for the statement.
        /// </summary>
        public virtual int Update(Guid db_bldginfo_bldg_Id, string db_bldg_layout_sprink_conn, string db_bldg_layout_annunciator, string db_bldg_layout_facp, string db_bldg_layout_roof, string db_bldg_layout_knox_box, string db_bldg_layout_floor, string db_bldg_layout_wtr_main_off, string db_bldg_layout_elect_off, string db_bldg_layout_gas_off, int? db_bldg_layout_detect_presnt, int? db_bldg_layout_detect_type, int? db_bldg_layout_power_supp, int? db_bldg_layout_autoext_presnt, int? db_bldg_layout_autoext_type, string db_bldg_layout_autoext_Loc, string db_bldg_layout_extrm_hazard, string db_bldg_layout_misc_note, string db_bldg_layout_FirePump_Loc, string db_bldg_layout_Exposures, string db_bldg_layout_standpipe_loc, int db_bldg_layout_firedept_id, int db_bldg_layout_created_by, DateTime db_bldg_layout_created_dt, int db_bldg_layout_lastmod_by, DateTime db_bldg_layout_lastmod_dt, string db_bldg_layout_isactive, string db_bldg_layout_isuploaded, string db_bldg_layout_status)
        {
            // The SET list names 28 columns, one fewer than Insert, because the key is left out.
            // Its placeholders must match the parameter names below one for one.
            string sql = "UPDATE Tbl_Bldg_Layout SET db_bldg_layout_sprink_conn = @db_bldg_layout_sprink_conn, db_bldg_layout_annunciator = @db_bldg_layout_annunciator, db_bldg_layout_facp = @db_bldg_layout_facp, db_bldg_layout_roof = @db_bldg_layout_roof, db_bldg_layout_knox_box = @db_bldg_layout_knox_box, db_bldg_layout_floor = @db_bldg_layout_floor, db_bldg_layout_wtr_main_off = @db_bldg_layout_wtr_main_off, db_bldg_layout_elect_off = @db_bldg_layout_elect_off, db_bldg_layout_gas_off = @db_bldg_layout_gas_off, db_bldg_layout_detect_presnt = @db_bldg_layout_detect_presnt, db_bldg_layout_detect_type = @db_bldg_layout_detect_type, db_bldg_layout_power_supp = @db_bldg_layout_power_supp, db_bldg_layout_autoext_presnt = @db_bldg_layout_autoext_presnt, db_bldg_layout_autoext_type = @db_bldg_layout_autoext_type, db_bldg_layout_autoext_Loc = @db_bldg_layout_autoext_Loc, db_bldg_layout_extrm_hazard = @db_bldg_layout_extrm_hazard, db_bldg_layout_misc_note = @db_bldg_layout_misc_note, db_bldg_layout_FirePump_Loc = @db_bldg_layout_FirePump_Loc, db_bldg_layout_Exposures = @db_bldg_layout_Exposures, db_bldg_layout_standpipe_loc = @db_bldg_layout_standpipe_loc, db_bldg_layout_firedept_id = @db_bldg_layout_firedept_id, db_bldg_layout_created_by = @db_bldg_layout_created_by, db_bldg_layout_created_dt = @db_bldg_layout_created_dt, db_bldg_layout_lastmod_by = @db_bldg_layout_lastmod_by, db_bldg_layout_lastmod_dt = @db_bldg_layout_lastmod_dt, db_bldg_layout_isactive = @db_bldg_layout_isactive, db_bldg_layout_isuploaded = @db_bldg_layout_isuploaded, db_bldg_layout_status = @db_bldg_layout_status";
            // The Guid is used only in this WHERE clause, so this method cannot change a row's
            // key. If several rows share the Guid, all of them receive the same values; if no row
            // has it, nothing changes.
            sql += " WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            List<SqlParameter> parameters = new List<SqlParameter>();
            // The key parameter comes first in the list but is referenced last in the SQL.
            // SqlClient binds parameters by name, so their position in the list does not have to
            // follow the SQL.
            parameters.Add(DBHelper.GetSqlParameter<Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_sprink_conn", db_bldg_layout_sprink_conn));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_annunciator", db_bldg_layout_annunciator));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_facp", db_bldg_layout_facp));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_roof", db_bldg_layout_roof));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_knox_box", db_bldg_layout_knox_box));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_floor", db_bldg_layout_floor));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_wtr_main_off", db_bldg_layout_wtr_main_off));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_elect_off", db_bldg_layout_elect_off));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_gas_off", db_bldg_layout_gas_off));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldg_layout_detect_presnt", db_bldg_layout_detect_presnt));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldg_layout_detect_type", db_bldg_layout_detect_type));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldg_layout_power_supp", db_bldg_layout_power_supp));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldg_layout_autoext_presnt", db_bldg_layout_autoext_presnt));
            parameters.Add(DBHelper.GetSqlParameter<int?>("db_bldg_layout_autoext_type", db_bldg_layout_autoext_type));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_autoext_Loc", db_bldg_layout_autoext_Loc));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_extrm_hazard", db_bldg_layout_extrm_hazard));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_misc_note", db_bldg_layout_misc_note));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_FirePump_Loc", db_bldg_layout_FirePump_Loc));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_Exposures", db_bldg_layout_Exposures));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_standpipe_loc", db_bldg_layout_standpipe_loc));
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldg_layout_firedept_id", db_bldg_layout_firedept_id));
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldg_layout_created_by", db_bldg_layout_created_by));
            parameters.Add(DBHelper.GetSqlParameter<DateTime>("db_bldg_layout_created_dt", db_bldg_layout_created_dt));
            parameters.Add(DBHelper.GetSqlParameter<int>("db_bldg_layout_lastmod_by", db_bldg_layout_lastmod_by));
            parameters.Add(DBHelper.GetSqlParameter<DateTime>("db_bldg_layout_lastmod_dt", db_bldg_layout_lastmod_dt));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_isactive", db_bldg_layout_isactive));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_isuploaded", db_bldg_layout_isuploaded));
            parameters.Add(DBHelper.GetSqlParameter<string>("db_bldg_layout_status", db_bldg_layout_status));
            // The helper's integer result is handed back so the caller can check the outcome of
            // the update.
            return DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
        }

        /// <summary>
        /// Removes every row that carries this Guid, not just one, and returns the helper's integer
        /// result for the statement. A Guid with no rows deletes nothing.
        /// </summary>
        public virtual int DeleteBydb_bldginfo_bldg_Id(Guid db_bldginfo_bldg_Id)
        {
            string sql = "DELETE FROM Tbl_Bldg_Layout WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
            List<SqlParameter> parameters = new List<SqlParameter>();
            // Only the key is needed here, so this list holds a single parameter.
            parameters.Add(DBHelper.GetSqlParameter<Guid>("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
            return DBHelper.ExecuteStatementFromInlineSql(sql, parameters);
        }
    }
}
