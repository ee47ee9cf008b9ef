using System.Collections.Generic;
using System.Data.SqlClient;
using log4net;
using WelbeVo.DataAccess.Server;


namespace WelbeVo.BraraVex.DataAccess.Server
{
/// <summary>
/// Contains generated data access methods that can read and write to the
/// BldgLayoutUser table.
/// </summary>
public class BldgLayoutUserDataAccess
{
    /// <summary>
    /// Retrieves all rows from the BldgLayoutUser SQL table.
    /// </summary>
    /// <remarks>
    /// Note that this method provides direct, raw access to the columns of the
    /// table. To implement record locking or other non-database behaviors,
    /// please call this method from the BldgLayoutUser class rather than directly from the UI.
    /// </remarks>
    /// <param name="del">
    /// An instance of the  
    /// <a href="http://msdn.microsoft.com/library/system.data.sqlclient.sqldatareader.aspx">SqlDataReader</a> 
    /// class from which the retrieved records can be consumed rather than 
    /// waiting for all records to be retrieved first.</param>
    public virtual void GetAll(ProcessReader del)
    {
        //-- Build Sql Command
        string sql =
            "Select * FROM BldgLayoutUser";
						
        //-- Execute
        DBHelper.GetProcessReaderFromInlineSql(sql, del);
    }

    /// <summary>
    /// Retrieves the rows from the BldgLayoutUser SQL table that match the given db_bldginfo_bldg_Id.
    /// </summary>
    /// <remarks>
    /// Note that this method provides direct, raw access to the columns of the
    /// table. To implement record locking or other non-database behaviors,
    /// please call this method from the BldgLayoutUser class rather than directly from the UI.
    /// </remarks>
    /// <param name="del">
    /// An instance of the  
    /// <a href="http://msdn.microsoft.com/library/system.data.sqlclient.sqldatareader.aspx">SqlDataReader</a> 
    /// class from which the retrieved records can be consumed rather than 
    /// waiting for all records to be retrieved first.</param>
    public virtual void GetBydb_bldginfo_bldg_Id(System.Guid db_bldginfo_bldg_Id, ProcessReader del)
    {
        //-- Build Sql Command
        string sql =
            "Select * FROM BldgLayoutUser " +
            "WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";

        //-- Build Parameters
        List<SqlParameter> sqlParams = new List<SqlParameter>();
        // The id is sent as a parameter rather than joined into the SQL text. The reader delegate
        // receives every matching row, and there may be none or several.
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));

        //-- Execute
        DBHelper.GetProcessReaderFromInlineSql(sql, sqlParams, del);
    }

    /// <summary>
    /// Inserts a new row into the BldgLayoutUser SQL table.
    /// </summary>
    /// <remarks>
    /// Note that this method provides direct, raw access to the columns of the
    /// table. To implement record locking or other non-database behaviors,
    /// please call this method from the BldgLayoutUser class rather than directly from the UI.
    /// </remarks>
    public virtual void Insert(System.Guid db_bldginfo_bldg_Id, 
        string db_bldg_layout_sprink_conn, 
        string db_bldg_layout_annunciator, 
        string db_bldg_layout_facp, 
        string db_bldg_layout_roof, 
        string db_bldg_layout_knox_box, 
        string db_bldg_layout_floor, 
        string db_bldg_layout_wtr_main_off, 
        string db_bldg_layout_elect_off, 
        string db_bldg_layout_gas_off, 
        int? db_bldg_layout_detect_presnt, 
        int? db_bldg_layout_detect_type, 
        int? db_bldg_layout_power_supp, 
        int? db_bldg_layout_autoext_presnt, 
        int? db_bldg_layout_autoext_type, 
        string db_bldg_layout_autoext_Loc, 
        string db_bldg_layout_extrm_hazard, 
        string db_bldg_layout_misc_note, 
        string db_bldg_layout_FirePump_Loc, 
        string db_bldg_layout_Exposures, 
        string db_bldg_layout_standpipe_loc, 
        int db_bldg_layout_firedept_id, 
        int db_bldg_layout_created_by, 
        System.DateTime db_bldg_layout_created_dt, 
        int db_bldg_layout_lastmod_by, 
        System.DateTime db_bldg_layout_lastmod_dt, 
        string db_bldg_layout_isactive, 
        string db_bldg_layout_isuploaded, 
        string db_bldg_layout_status)
    {   
        //-- Build Sql Command
        string sql =
            "INSERT INTO BldgLayoutUser (" +
            "db_bldginfo_bldg_Id," + 
                "db_bldg_layout_sprink_conn," + 
                "db_bldg_layout_annunciator," + 
                "db_bldg_layout_facp," + 
                "db_bldg_layout_roof," + 
                "db_bldg_layout_knox_box," + 
                "db_bldg_layout_floor," + 
                "db_bldg_layout_wtr_main_off," + 
                "db_bldg_layout_elect_off," + 
                "db_bldg_layout_gas_off," + 
                "db_bldg_layout_detect_presnt," + 
                "db_bldg_layout_detect_type," + 
                "db_bldg_layout_power_supp," + 
                "db_bldg_layout_autoext_presnt," + 
                "db_bldg_layout_autoext_type," + 
                "db_bldg_layout_autoext_Loc," + 
                "db_bldg_layout_extrm_hazard," + 
                "db_bldg_layout_misc_note," + 
                "db_bldg_layout_FirePump_Loc," + 
                "db_bldg_layout_Exposures," + 
                "db_bldg_layout_standpipe_loc," + 
                "db_bldg_layout_firedept_id," + 
                "db_bldg_layout_created_by," + 
                "db_bldg_layout_created_dt," + 
                "db_bldg_layout_lastmod_by," + 
                "db_bldg_layout_lastmod_dt," + 
                "db_bldg_layout_isactive," + 
                "db_bldg_layout_isuploaded," + 
                "db_bldg_layout_status)";
        
        // Keep the placeholder list in the same order and count as the column list above. The
        // VALUES entries are matched to columns by position, so any skipped or swapped entry lands
        // a value in the wrong column or makes the statement fail.
        sql +=
            " VALUES (" +
            "@db_bldginfo_bldg_Id, " + 
                "@db_bldg_layout_sprink_conn, " + 
                "@db_bldg_layout_annunciator, " + 
                "@db_bldg_layout_facp, " + 
                "@db_bldg_layout_roof, " + 
                "@db_bldg_layout_knox_box, " + 
                "@db_bldg_layout_floor, " + 
                "@db_bldg_layout_wtr_main_off, " + 
                "@db_bldg_layout_elect_off, " + 
                "@db_bldg_layout_gas_off, " + 
                "@db_bldg_layout_detect_presnt, " + 
                "@db_bldg_layout_detect_type, " + 
                "@db_bldg_layout_power_supp, " + 
                "@db_bldg_layout_autoext_presnt, " + 
                "@db_bldg_layout_autoext_type, " + 
                "@db_bldg_layout_autoext_Loc, " + 
                "@db_bldg_layout_extrm_hazard, " + 
                "@db_bldg_layout_misc_note, " + 
                "@db_bldg_layout_FirePump_Loc, " + 
                "@db_bldg_layout_Exposures, " + 
                "@db_bldg_layout_standpipe_loc, " + 
                "@db_bldg_layout_firedept_id, " + 
                "@db_bldg_layout_created_by, " + 
                "@db_bldg_layout_created_dt, " + 
                "@db_bldg_layout_lastmod_by, " + 
                "@db_bldg_layout_lastmod_dt, " + 
                "@db_bldg_layout_isactive, " + 
                "@db_bldg_layout_isuploaded, " + 
                "@db_bldg_layout_status)";
			
        //-- Build Parameters
        List<SqlParameter> sqlParams = new List<SqlParameter>();
        
        // Each name here must be spelled exactly like its @ placeholder in the VALUES clause,
        // without the @ sign. A mismatch leaves a placeholder unbound and the statement fails when
        // it runs.
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
        
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_sprink_conn", db_bldg_layout_sprink_conn));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_annunciator", db_bldg_layout_annunciator));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_facp", db_bldg_layout_facp));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_roof", db_bldg_layout_roof));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_knox_box", db_bldg_layout_knox_box));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_floor", db_bldg_layout_floor));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_wtr_main_off", db_bldg_layout_wtr_main_off));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_elect_off", db_bldg_layout_elect_off));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_gas_off", db_bldg_layout_gas_off));
		
        // The five int? arguments from here through autoext_type are the only value-typed columns
        // that accept null. How a null is turned into a database value is decided inside
        // DBHelper.GetSqlParameter.
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_detect_presnt", db_bldg_layout_detect_presnt));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_detect_type", db_bldg_layout_detect_type));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_power_supp", db_bldg_layout_power_supp));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_autoext_presnt", db_bldg_layout_autoext_presnt));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_autoext_type", db_bldg_layout_autoext_type));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_autoext_Loc", db_bldg_layout_autoext_Loc));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_extrm_hazard", db_bldg_layout_extrm_hazard));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_misc_note", db_bldg_layout_misc_note));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_FirePump_Loc", db_bldg_layout_FirePump_Loc));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_Exposures", db_bldg_layout_Exposures));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_standpipe_loc", db_bldg_layout_standpipe_loc));
		
        // The fire department id and the four audit fields are non-nullable in the signature, so
        // every insert must supply them. A default DateTime passed for the dates is sent as-is and
        // is not replaced by the current time here.
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_firedept_id", db_bldg_layout_firedept_id));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_created_by", db_bldg_layout_created_by));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_created_dt", db_bldg_layout_created_dt));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_lastmod_by", db_bldg_layout_lastmod_by));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_lastmod_dt", db_bldg_layout_lastmod_dt));
		
        // isactive, isuploaded and status are stored as strings. This method does not check or
        // limit the values they hold.
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_isactive", db_bldg_layout_isactive));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_isuploaded", db_bldg_layout_isuploaded));
		
        // status is the last entry in both the column list and the VALUES list. Any new column
        // must be added to both lists and given a parameter here.
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_status", db_bldg_layout_status));
		
        //-- Execute
        DBHelper.ExecuteStatementFromInlineSql(sql, sqlParams);
    }

    /// <summary>
    /// Updates an existing row into the BldgLayoutUser SQL table.
    /// </summary>
    /// <remarks>
    /// Note that this method provides direct, raw access to the columns of the
    /// table. To implement record locking or other non-database behaviors,
    /// please call this method from the BldgLayoutUser class rather than directly from the UI.
    /// </remarks>
    public virtual int Update(System.Guid db_bldginfo_bldg_Id, 
        string db_bldg_layout_sprink_conn, 
        string db_bldg_layout_annunciator, 
        string db_bldg_layout_facp, 
        string db_bldg_layout_roof, 
        string db_bldg_layout_knox_box, 
        string db_bldg_layout_floor, 
        string db_bldg_layout_wtr_main_off, 
        string db_bldg_layout_elect_off, 
        string db_bldg_layout_gas_off, 
        int? db_bldg_layout_detect_presnt, 
        int? db_bldg_layout_detect_type, 
        int? db_bldg_layout_power_supp, 
        int? db_bldg_layout_autoext_presnt, 
        int? db_bldg_layout_autoext_type, 
        string db_bldg_layout_autoext_Loc, 
        string db_bldg_layout_extrm_hazard, 
        string db_bldg_layout_misc_note, 
        string db_bldg_layout_FirePump_Loc, 
        string db_bldg_layout_Exposures, 
        string db_bldg_layout_standpipe_loc, 
        int db_bldg_layout_firedept_id, 
        int db_bldg_layout_created_by, 
        System.DateTime db_bldg_layout_created_dt, 
        int db_bldg_layout_lastmod_by, 
        System.DateTime db_bldg_layout_lastmod_dt, 
        string db_bldg_layout_isactive, 
        string db_bldg_layout_isuploaded, 
        string db_bldg_layout_status)
    { 
        //-- Build Sql Command
        string sql =
            "UPDATE BldgLayoutUser SET " +
            "db_bldg_layout_sprink_conn = @db_bldg_layout_sprink_conn, " + 
                "db_bldg_layout_annunciator = @db_bldg_layout_annunciator, " + 
                "db_bldg_layout_facp = @db_bldg_layout_facp, " + 
                "db_bldg_layout_roof = @db_bldg_layout_roof, " + 
                "db_bldg_layout_knox_box = @db_bldg_layout_knox_box, " + 
                "db_bldg_layout_floor = @db_bldg_layout_floor, " + 
                "db_bldg_layout_wtr_main_off = @db_bldg_layout_wtr_main_off, " + 
                "db_bldg_layout_elect_off = @db_bldg_layout_elect_off, " + 
                "db_bldg_layout_gas_off = @db_bldg_layout_gas_off, " + 
                "db_bldg_layout_detect_presnt = @db_bldg_layout_detect_presnt, " + 
                "db_bldg_layout_detect_type = @db_bldg_layout_detect_type, " + 
                "db_bldg_layout_power_supp = @db_bldg_layout_power_supp, " + 
                "db_bldg_layout_autoext_presnt = @db_bldg_layout_autoext_presnt, " + 
                "db_bldg_layout_autoext_type = @db_bldg_layout_autoext_type, " + 
                "db_bldg_layout_autoext_Loc = @db_bldg_layout_autoext_Loc, " + 
                "db_bldg_layout_extrm_hazard = @db_bldg_layout_extrm_hazard, " + 
                "db_bldg_layout_misc_note = @db_bldg_layout_misc_note, " + 
                "db_bldg_layout_FirePump_Loc = @db_bldg_layout_FirePump_Loc, " + 
                "db_bldg_layout_Exposures = @db_bldg_layout_Exposures, " + 
                "db_bldg_layout_standpipe_loc = @db_bldg_layout_standpipe_loc, " + 
                "db_bldg_layout_firedept_id = @db_bldg_layout_firedept_id, " + 
                "db_bldg_layout_created_by = @db_bldg_layout_created_by, " + 
                "db_bldg_layout_created_dt = @db_bldg_layout_created_dt, " + 
                "db_bldg_layout_lastmod_by = @db_bldg_layout_lastmod_by, " + 
                "db_bldg_layout_lastmod_dt = @db_bldg_layout_lastmod_dt, " + 
                "db_bldg_layout_isactive = @db_bldg_layout_isactive, " + 
                "db_bldg_layout_isuploaded = @db_bldg_layout_isuploaded, " + 
                "db_bldg_layout_status = @db_bldg_layout_status";

        // The WHERE clause matches on db_bldginfo_bldg_Id alone, so every row carrying that
        // building id is overwritten with the same values. Nothing in this file stops Insert from
        // adding a second row for the same id, so the count returned here can be more than one. A
        // return of zero means no row had that id, and no row is created in that case.
        sql +=
            " WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";
			
        //-- Build Parameters
        List<SqlParameter> sqlParams = new List<SqlParameter>();
        
        // The key parameter is added first here even though its placeholder comes last in the SQL.
        // SqlClient binds parameters by name, so the order of this list does not matter. Each name
        // must still match an @ placeholder in the statement text.
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));
        
        // Every column except the key is rewritten, including the created_by and created_dt audit
        // fields. Callers must pass the existing values for fields they do not intend to change,
        // or those values are replaced.
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_sprink_conn", db_bldg_layout_sprink_conn));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_annunciator", db_bldg_layout_annunciator));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_facp", db_bldg_layout_facp));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_roof", db_bldg_layout_roof));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_knox_box", db_bldg_layout_knox_box));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_floor", db_bldg_layout_floor));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_wtr_main_off", db_bldg_layout_wtr_main_off));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_elect_off", db_bldg_layout_elect_off));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_gas_off", db_bldg_layout_gas_off));
		
        // As in Insert, only these int? arguments can carry null. The string arguments are passed
        // straight through to GetSqlParameter.
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_detect_presnt", db_bldg_layout_detect_presnt));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_detect_type", db_bldg_layout_detect_type));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_power_supp", db_bldg_layout_power_supp));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_autoext_presnt", db_bldg_layout_autoext_presnt));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_autoext_type", db_bldg_layout_autoext_type));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_autoext_Loc", db_bldg_layout_autoext_Loc));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_extrm_hazard", db_bldg_layout_extrm_hazard));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_misc_note", db_bldg_layout_misc_note));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_FirePump_Loc", db_bldg_layout_FirePump_Loc));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_Exposures", db_bldg_layout_Exposures));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_standpipe_loc", db_bldg_layout_standpipe_loc));
		
        // The fire department id is rewritten on update as well, so one call can move a record to
        // a different department.
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_firedept_id", db_bldg_layout_firedept_id));
		
        // Passing created_by again keeps the original creator only if the caller supplies the
        // stored value.
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_created_by", db_bldg_layout_created_by));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_created_dt", db_bldg_layout_created_dt));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_lastmod_by", db_bldg_layout_lastmod_by));
		
        // lastmod_dt is taken from the caller and is not stamped here. The caller is responsible
        // for setting the modification time.
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_lastmod_dt", db_bldg_layout_lastmod_dt));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_isactive", db_bldg_layout_isactive));
		
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_isuploaded", db_bldg_layout_isuploaded));
		
        // Any new column needs an entry in the SET list and a parameter here. The signature,
        // Insert and the SQL text must change together.
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldg_layout_status", db_bldg_layout_status));
		
        //-- Execute
        return DBHelper.ExecuteStatementFromInlineSql(sql, sqlParams);
    }

    /// <summary>
    /// Deletes the rows from the BldgLayoutUser SQL table that match the given db_bldginfo_bldg_Id.
    /// </summary>
    /// <remarks>
    /// Note that this method provides direct, raw access to the columns of the
    /// table. To implement record locking or other non-database behaviors,
    /// please call this method from the BldgLayoutUser class rather than directly from the UI.
    /// </remarks>
    public virtual int DeleteBydb_bldginfo_bldg_Id(System.Guid db_bldginfo_bldg_Id         )
    {
        //-- Build Sql Command
        string sql =
            "DELETE FROM BldgLayoutUser " +
            "WHERE db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id";

        //-- Build Parameters
        List<SqlParameter> sqlParams = new List<SqlParameter>();
        // The delete removes every row sharing this building id and returns the number of rows
        // affected. A return of zero means nothing matched, and no error is raised.
        sqlParams.Add(DBHelper.GetSqlParameter("db_bldginfo_bldg_Id", db_bldginfo_bldg_Id));

        //-- Execute
        return DBHelper.ExecuteStatementFromInlineSql(sql, sqlParams);
    }
}

} // end of namespace WelbeVo.BraraVex.DataAccess.Server
