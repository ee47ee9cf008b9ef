/*
 * Turns one DataRow at a time into an array of SqlCeParameter objects for SQL Server Compact
 * commands, with one static method per record shape: districts, stations, departments,
 * firefighters, buildings, tanks, plans, attachments, roles, users, questions, preplans, owners,
 * combo items, categories and messages. Each method creates a fixed-length array and walks a
 * single counter from 0. Parameter k gets its name and DbType from the code and its value from
 * column k of the row. Column names in the row are never consulted, only ordinals. The methods
 * share no state and do not call one another, so the only contract is between the caller's row
 * layout and the fixed column order written here. The returned arrays are new on every call and
 * carry values exactly as the row holds them, including DBNull.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;

namespace BraraVexDA
{
/// <summary>
/// Has no fields and no constructor of its own, and every member is static, so there is no instance
/// to create and no required call order. Adding a new record shape means adding another method with
/// its own array length and ordinal sequence.
/// </summary>
public class ParamDAORG {

    /// <summary>
    /// Expects at least twelve columns, in order: id, fire department id, code, name, sequence
    /// number, creator, creation date, last modifier, last modification date, active flag, upload
    /// flag and status. A shorter row makes the DataRow indexer throw IndexOutOfRangeException
    /// partway through. Columns past ordinal 11 are ignored.
    /// </summary>
    public static SqlCeParameter[] GetResponseDistParameters(DataRow dr) {
        // The length 12 must equal the number of slots assigned below. Adding a parameter without
        // raising it throws IndexOutOfRangeException on the array. A larger length would return an
        // array whose trailing slots stay null.
        SqlCeParameter[] arrParams = new SqlCeParameter[12];  
        int i=0;       
        // Each pair of lines fills one slot: this line fixes the name and DbType, and the next
        // copies the row value into it.
        arrParams[i] = new SqlCeParameter("@id",DbType.Int32);
        // C# evaluates arrParams[i] on the left before dr[i++] on the right. So slot 0 receives
        // column 0, and only then does i become 1. The same holds for every later pair, which
        // keeps slot index and column index equal throughout.
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@firedept_id",DbType.Int32);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@code",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@name",DbType.String);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@seq_no",DbType.Int32);
        arrParams[i].Value= dr[i++];
        // The audit block sits at ordinals 5 to 8 here: two Int32 values around two Date values.
        // The same four names close most other methods in this class.
        arrParams[i] = new SqlCeParameter("@created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        // The active and upload flags are declared as strings, so whatever the row holds for them
        // is assigned as is, with no conversion to bool in this method.
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@status",DbType.String);
        // The last read uses dr[i] without incrementing because i is not used again. With i at 11
        // this reads the twelfth column, and dr[i++] would read the same column.
        arrParams[i].Value=dr[i];        
        return arrParams;
    }

    /// <summary>
    /// Builds the same twelve names, types and ordinals as GetResponseDistParameters, so a row
    /// shaped for one fits the other. The two methods share no code, so editing one leaves the
    /// other unchanged.
    /// </summary>
    public static SqlCeParameter[] GetInspectionDistrictParameters(DataRow dr) {
        SqlCeParameter[] arrParams = new SqlCeParameter[12];  
        int i=0;       
        arrParams[i] = new SqlCeParameter("@id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@firedept_id",DbType.Int32);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@code",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@name",DbType.String);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@seq_no",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@status",DbType.String);
        arrParams[i].Value=dr[i];        
        return arrParams;
    }

    /// <summary>
    /// Expects 21 columns: the same leading id, department id, code and name as the district
    /// methods, then nine address and phone columns at ordinals 4 to 12. The shared tail then
    /// shifts to 13 to 20: sequence number, audit fields and flags.
    /// </summary>
    public static SqlCeParameter[] GetFireStationParameters(DataRow dr) {
        // 21 = 4 identifying columns + 9 address and phone columns + sequence number + 4 audit
        // columns + 3 flag and status columns.
        SqlCeParameter[] arrParams = new SqlCeParameter[21];  
        int i=0;       
        arrParams[i] = new SqlCeParameter("@id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@firedept_id",DbType.Int32);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@code",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@name",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@addr",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@addr2",DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@city",DbType.String);
        arrParams[i].Value=dr[i++];
        // fire_city at ordinal 7 sits between city and state. A row without that column would move
        // state, zip code and every later value one slot earlier, into the wrong parameters.
        arrParams[i] = new SqlCeParameter("@fire_city",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@state",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@zipcode",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@phone",DbType.String);
        arrParams[i].Value=dr[i++];                
        arrParams[i] = new SqlCeParameter("@ext", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@fax", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@seq_no",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@status",DbType.String);
        // Reads ordinal 20, the last of the 21 columns; i is not incremented because nothing
        // follows.
        arrParams[i].Value=dr[i];
        return arrParams;
    }

    /// <summary>
    /// Unlike the other audited shapes, this one has no created_by parameter. After fax come
    /// created_dt at ordinal 12, admin_id at 13 and lastmod_by at 14, so a row built in the common
    /// audit order would place values in the wrong slots here.
    /// </summary>
    public static SqlCeParameter[] GetFireDepartmentParameters(DataRow dr) {
        // 19 slots = id + name + 5 address columns + 4 phone and extension columns + fax +
        // creation date + admin id + last modifier + last modification date + 3 flag and status
        // columns.
        SqlCeParameter[] arrParams = new SqlCeParameter[19];  
        int i=0;       
        arrParams[i] = new SqlCeParameter("@id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@name",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@addr",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@addr2",DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@city",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@state",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@zipcode",DbType.String);
        arrParams[i].Value=dr[i++];
        // Two phone and extension pairs occupy ordinals 7 to 10. This differs from the single
        // phone, ext and fax columns of the station shape.
        arrParams[i] = new SqlCeParameter("@phone1", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@ext1", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@phone2", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@ext2", DbType.String);
        arrParams[i].Value=dr[i++];                
        arrParams[i] = new SqlCeParameter("@fax", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        // admin_id is bound as Int32 at ordinal 13, in the position where the shared audit layout
        // would otherwise put a creator id.
        arrParams[i] = new SqlCeParameter("@admin_id",DbType.Int32);
        arrParams[i].Value= dr[i++];        
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@status",DbType.String);
        // Ends with dr[i++], leaving i at 19, equal to the array length. The extra increment has
        // no effect because i is not read again.
        arrParams[i].Value=dr[i++];
        return arrParams;
    }

    /// <summary>
    /// Expects 13 columns: Int32 id, station id and department id, then first and last name and
    /// sequence number at ordinals 3 to 5. The audit columns follow at 6 to 9 and the flag and
    /// status columns at 10 to 12.
    /// </summary>
    public static SqlCeParameter[] GetFireFighterParameters(DataRow dr) {
        // 13 = 3 Int32 ids + 2 name strings + sequence number + 4 audit columns + 3 flag and
        // status columns.
        SqlCeParameter[] arrParams = new SqlCeParameter[13];  
        int i=0;       
        // Names in this method keep mixed casing such as @Id, @FName and @lastMod_by. They are set
        // verbatim, so any command text that refers to them uses these names as written.
        arrParams[i] = new SqlCeParameter("@Id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@FireStat_Id",DbType.Int32);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@FireDept_Id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@FName",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@LName",DbType.String);
        arrParams[i].Value=dr[i++];          
        arrParams[i] = new SqlCeParameter("@seq_no",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@Created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@Created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastMod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@LastMod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@isActive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isUploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@Status",DbType.String);
        arrParams[i].Value=dr[i];
        return arrParams;
    }

    /// <summary>
    /// The key at ordinal 0 is declared as a Guid rather than an Int32. Ordinals 1 to 9 are text
    /// columns, 10 to 14 are Int32 columns, and 15 to 20 are more text. The department id then
    /// follows at 21 and the audit and flag block at 22 to 28.
    /// </summary>
    public static SqlCeParameter[] GetBldgLayoutParameters(DataRow dr) {
        // 29 = Guid key + 9 text columns + 5 Int32 columns + 6 text columns + department id + 4
        // audit columns + 3 flag and status columns.
        SqlCeParameter[] arrParams = new SqlCeParameter[29];  
        int i=0;       
        arrParams[i] = new SqlCeParameter("@bldg_Id",DbType.Guid);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@sprink_conn",DbType.String);
        arrParams[i].Value=dr[i++];                
        arrParams[i] = new SqlCeParameter("@annunciator",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@facp",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@roof",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@knox_box",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@floor",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@wtr_main_off",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@elect_off",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@gas_off",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@detect_presnt",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@detect_type",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@power_supp",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@autoext_presnt",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@autoext_type",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@autoext_Loc",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@extrm_hazard",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@misc_note",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@FirePump_Loc",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Exposures",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@standpipe_loc",DbType.String);
        arrParams[i].Value=dr[i++];
        // In the building shapes the department id comes after the descriptive columns, rather
        // than second as in the district and station shapes.
        arrParams[i] = new SqlCeParameter("@firedept_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@status",DbType.String);
        arrParams[i].Value=dr[i];
        return arrParams;
    }

    /// <summary>
    /// The largest shape here, with 85 ordinals. Inserting one column anywhere before ordinal 84
    /// shifts every later value into the next parameter. A string can then land in an Int32 slot,
    /// and nothing in this method checks value types.
    /// </summary>
    public static SqlCeParameter[] GetBldgDtlsParameters(DataRow dr) {
        // 85 = Guid key + 6 keyholder and owner contact columns (1 to 6) + 46 attribute columns (7
        // to 52) + 24 hydrant columns (53 to 76) + department id + 4 audit columns + 3 flag and
        // status columns.
        SqlCeParameter[] arrParams = new SqlCeParameter[85];  
        int i=0;       
        arrParams[i] = new SqlCeParameter("@bldg_Id",DbType.Guid);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder_Name",DbType.String);
        arrParams[i].Value=dr[i++];                
        arrParams[i] = new SqlCeParameter("@Keyholder_Ph",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder_AltPh",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Owner_Name",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Owner_Ph",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Owner_AltPh",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@act_type",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@prop_ownshp",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@revenue",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@no_of_emp",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@other",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@NFIRS_no",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@stor_abv_grd",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@stor_belw_grd",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@prop_use",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@mix_use",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@struct_type",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@bldg_stat",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@construct_type",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@roof_cover",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@bldg_class",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@expo_sep",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@access",DbType.Int32);
        arrParams[i].Value=dr[i++];
        // ttl_flr_area is declared as a string, while ftprnt_area at ordinal 28 is a Double. The
        // two area columns therefore carry different DbTypes.
        arrParams[i] = new SqlCeParameter("@ttl_flr_area",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@lightwt_conston",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@roof_type",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@location",DbType.Int32);
        arrParams[i].Value=dr[i++];  
        // The only Double parameter in this method, at ordinal 28.
        arrParams[i] = new SqlCeParameter("@ftprnt_area",DbType.Double);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@occupant_load",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@occupant_mobil",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@warn_alrm",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@exist_sys",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@reg_oversight",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@human_act",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@poss_res_occ",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@ctrl_cap",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@hazard_idx",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@fire_load",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@fire_flw_avbl",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@fve_yrs_insp",DbType.Int32);
        arrParams[i].Value=dr[i++];
        // The only Date outside the audit block in this method, read from ordinal 41.
        arrParams[i] = new SqlCeParameter("@fve_yrs_last_insp_Date",DbType.Date);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@stand_pipe",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@sprinklers",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@per_fam_loss",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@busloss_mincasual",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@modeco_sevcasul",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@sevecho_tx_job_loss",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@maj_com_los",DbType.Int32);
        arrParams[i].Value=dr[i++];
        // FireFlow_rqd and FirePump_GPM are declared as strings, not numbers, so they are assigned
        // as text-typed parameters.
        arrParams[i] = new SqlCeParameter("@FireFlow_rqd",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@FirePump_GPM",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@standpipe_conntype",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@sprinkler_conntype",DbType.Int32);
        arrParams[i].Value=dr[i++];
        // Four hydrant groups follow, each of six string columns in the same order: Id, Loc, Dist,
        // GPM, Latitude, Longitude. They sit at ordinals 53 to 58, 59 to 64, 65 to 70 and 71 to
        // 76. Latitude and longitude are strings, so no numeric parsing happens here.
        arrParams[i] = new SqlCeParameter("@Hyd1_Id",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd1_Loc",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd1_Dist",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd1_GPM",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd1_Latitude",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd1_Longitude",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd2_Id",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd2_Loc",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd2_Dist",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd2_GPM",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd2_Latitude",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd2_Longitude",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd3_Id",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd3_Loc",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd3_Dist",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd3_GPM",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd3_Latitude",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd3_Longitude",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd4_Id",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd4_Loc",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd4_Dist",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd4_GPM",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd4_Latitude",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Hyd4_Longitude",DbType.String);
        arrParams[i].Value=dr[i++];
        // With i at 77 here, the department id and the audit and flag block take the last eight
        // ordinals, 77 to 84.
        arrParams[i] = new SqlCeParameter("@firedept_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@Status",DbType.String);
        // Ends with dr[i++], reading ordinal 84 and leaving i at 85, equal to the array length.
        arrParams[i].Value=dr[i++];
        return arrParams;
    }

    /// <summary>
    /// Builds 38 parameters. Keyholder3Title at ordinal 29 comes before Owner_Title,
    /// Keyholder_Title and Keyholder2Title, and the shape stops after the four hazard numbers.
    /// GetBldgDtlsExtParameters uses the same names but a different title order plus three trailing
    /// columns, so a row is laid out for exactly one of them.
    /// </summary>
    public static SqlCeParameter[] GetBldgDtlsExtParametersOrg(DataRow dr) {
        // 38 = Guid key + 10 owner and keyholder contact columns + 4 tank columns + 6 decon
        // columns + 3 flag and status columns + 4 audit columns + DeconAll + 4 titles + department
        // id + 4 hazard numbers.
        SqlCeParameter[] arrParams = new SqlCeParameter[38];
        int i=0;       
        arrParams[i] = new SqlCeParameter("@Id",DbType.Guid);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@OwnerEmail",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@KeyholderEmail",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder2Name",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder2Ph",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder2AltPh",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder2Email",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder3Name",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder3Ph",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder3AltPh",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder3Email",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@AboveGrndTankQty",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@AboveGrndTankContents",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@BelowGrndTankQty",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@BelowGrndTanksContents",DbType.String);
        arrParams[i].Value=dr[i++];                
        arrParams[i] = new SqlCeParameter("@DeconShowersAvailable",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@DeconShowersLocation",DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@DeconPoolAvailable",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@DeconPoolLocation",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@DeconFormalAvailable",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@DeconFormalLocation",DbType.String);
        arrParams[i].Value=dr[i++];
        // In the extended building shapes the flag and status columns come before the audit
        // columns, at ordinals 21 to 23. The district, station and building detail shapes use the
        // reverse order.
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@status",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@DeconAll",DbType.String);
        arrParams[i].Value=dr[i++];
        // Keyholder3Title is read at ordinal 29, directly after DeconAll at 28 and before the
        // other three titles.
        arrParams[i] = new SqlCeParameter("@Keyholder3Title",DbType.String);
		arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Owner_Title",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder_Title",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder2Title",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@firedept_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        // The four hazard numbers at ordinals 34 to 37 are Int32 and are the last columns of this
        // shape.
        arrParams[i] = new SqlCeParameter("@hazard_special_num",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@hazard_reactivity_num",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@hazard_health_num",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@hazard_fire_num",DbType.Int32);
        arrParams[i].Value=dr[i++];
        return arrParams;
    }


    /// <summary>
    /// Shares ordinals 0 to 28 with GetBldgDtlsExtParametersOrg. The titles then follow in the
    /// order owner, keyholder, keyholder 2, keyholder 3 at 29 to 32. Department id and hazard
    /// numbers take 33 to 37, followed by three more columns at 38 to 40.
    /// </summary>
    public static SqlCeParameter[] GetBldgDtlsExtParameters(DataRow dr) {
        // 41 = the 38 columns of the other extended shape + Addnl_hazard_material + ftprnt_length
        // + ftprnt_width.
        SqlCeParameter[] arrParams = new SqlCeParameter[41];
        int i=0;       
        arrParams[i] = new SqlCeParameter("@Id",DbType.Guid);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@OwnerEmail",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@KeyholderEmail",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder2Name",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder2Ph",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder2AltPh",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder2Email",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder3Name",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder3Ph",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder3AltPh",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder3Email",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@AboveGrndTankQty",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@AboveGrndTankContents",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@BelowGrndTankQty",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@BelowGrndTanksContents",DbType.String);
        arrParams[i].Value=dr[i++];                
        arrParams[i] = new SqlCeParameter("@DeconShowersAvailable",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@DeconShowersLocation",DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@DeconPoolAvailable",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@DeconPoolLocation",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@DeconFormalAvailable",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@DeconFormalLocation",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@status",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@DeconAll",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Owner_Title",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder_Title",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Keyholder2Title",DbType.String);
        arrParams[i].Value=dr[i++];
        // Keyholder3Title is the last title here, at ordinal 32, whereas the other extended shape
        // reads it at 29. A row laid out for one method puts a different title into each of these
        // slots under the other.
        arrParams[i] = new SqlCeParameter("@Keyholder3Title",DbType.String);
                      arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@firedept_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@hazard_special_num",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@hazard_reactivity_num",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@hazard_health_num",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@hazard_fire_num",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Addnl_hazard_material",DbType.String);
        arrParams[i].Value=dr[i++];
        // Footprint length and width are Int32 here, while GetBldgDtlsParameters declares its
        // ftprnt_area as a Double.
        arrParams[i] = new SqlCeParameter("@ftprnt_length",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@ftprnt_width",DbType.Int32);
        arrParams[i].Value=dr[i++];
        return arrParams;
    }

    /// <summary>
    /// Expects 54 columns in blocks: Guid key, corporate name and phone, then fourteen Int32 open
    /// and close columns from Sunday to Saturday. Next come three flag and status columns, four
    /// audit columns, fourteen matching string columns ending in All, and the department id.
    /// Fourteen mailing address columns and a vacancy flag close the row.
    /// </summary>
    public static SqlCeParameter[] GetBldgInfoExtParameters(DataRow dr) {
        // 54 = 3 + 14 + 3 + 4 + 14 + 1 + 14 + 1, with the day pairs in Sunday-first,
        // open-then-close order in both day blocks.
        SqlCeParameter[] arrParams = new SqlCeParameter[54];
        int i=0;       
        arrParams[i] = new SqlCeParameter("@Id",DbType.Guid);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@CorpName",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@CorpPhone",DbType.String);
        arrParams[i].Value=dr[i++];
        // The Int32 open and close pair for each day occupies ordinals 3 to 16. The values are
        // assigned exactly as the row holds them, with no conversion here.
        arrParams[i] = new SqlCeParameter("@SunOpen",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@SunClose",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@MonOpen",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@MonClose",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@TueOpen",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@TueClose",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@WedOpen",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@WedClose",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@ThuOpen",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@ThuClose",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@FriOpen",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@FriClose",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@SatOpen",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@SatClose",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@status",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];                
        // The All columns at ordinals 24 to 37 repeat the Sunday-to-Saturday open and close order,
        // but as strings. Each day and side therefore has both an Int32 slot and a string slot.
        arrParams[i] = new SqlCeParameter("@SunOpenAll",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@SunCloseAll",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@MonOpenAll",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@MonCloseAll",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@TueOpenAll",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@TueCloseAll",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@WedOpenAll",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@WedCloseAll",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@ThuOpenAll",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@ThuCloseAll",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@FriOpenAll",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@FriCloseAll",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@SatOpenAll",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@SatCloseAll",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@firedept_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@mailing_corp_name",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@mailing_corp_phone",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@mailing_name",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@mailing_addr_no",DbType.String);
        arrParams[i].Value=dr[i++];
        // Street prefix, street type and state in the mailing block are Int32, while the rest of
        // the address is text. GetBldgLookupParameters splits its address types the same way.
        arrParams[i] = new SqlCeParameter("@mailing_street_pfx",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@mailing_street_name",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@mailing_street_type",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@mailing_addr2",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@mailing_city",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@mailing_state",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@mailing_zip_code",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@mailing_suit",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@mailing_County",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@mailing_Township",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@bldginfo_isvacant",DbType.String);
        // Reads ordinal 53 without incrementing. It is the last column, and the vacancy flag is
        // declared as a string.
        arrParams[i].Value=dr[i];
        return arrParams;
    }

    /// <summary>
    /// Expects 19 columns: an Int32 user id, the department id and a Guid at ordinal 2, so the
    /// shape carries both an Int32 and a Guid identifier. Login name, email and password at
    /// ordinals 3 to 5 are copied unchanged, like every other value. Name parts, title and phone
    /// follow at 6 to 10.
    /// </summary>
    public static SqlCeParameter[] GetCommercialUserParameters(DataRow dr) {
        SqlCeParameter[] arrParams = new SqlCeParameter[19];
        int i=0;
        arrParams[i] = new SqlCeParameter("@user_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@firedept_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Id",DbType.Guid);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@loginName",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@email",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@pwd",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@firstname",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@midname",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@lastname",DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@title",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@phone",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];
        // A third flag, isvalidated, sits at ordinal 13 between the upload flag and status. That
        // moves status to 14 and the audit block to 15 through 18.
        arrParams[i] = new SqlCeParameter("@isvalidated", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@status",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        return arrParams;
    }

    public static SqlCeParameter[] GetBldgTanksParameters(DataRow dr) {
        // 16 = 2 Guids + 5 columns from department id to notes + 3 flag and status columns + 4
        // audit columns + tank type + sort order.
        SqlCeParameter[] arrParams = new SqlCeParameter[16];  
        int i=0;       
        arrParams[i] = new SqlCeParameter("@tankSerId",DbType.Guid);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Id",DbType.Guid);
        arrParams[i].Value=dr[i++];                
        arrParams[i] = new SqlCeParameter("@dbFiredeptId",DbType.Int32);
        arrParams[i].Value=dr[i++];
        // tankNo is a string while the capacity beside it is Int32, so the two numeric-sounding
        // columns carry different DbTypes.
        arrParams[i] = new SqlCeParameter("@tankNo",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@tankGalCapacity",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@tankContent",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@specialNotes",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@dbIsactive",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@dbIsuploaded",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@dbStatus",DbType.String);
        arrParams[i].Value=dr[i++];                
        arrParams[i] = new SqlCeParameter("@dbCreatedBy",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@dbCreatedDt",DbType.Date);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@dbLastmodBy",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@dbLastmodDt",DbType.Date);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@tank_type",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@sort_order",DbType.Int32);
        arrParams[i].Value=dr[i++];
        return arrParams;
    }

    /// <summary>
    /// Expects 29 columns: Guid key and building name, then a street address with Int32 prefix,
    /// type and state. Parcel and occupancy ids follow, then a Date at ordinal 12 and four Int32
    /// columns for firefighter, station, inspection district and response district. Suite, box,
    /// county and township come next, and the row ends with department id, audit and flag columns.
    /// </summary>
    public static SqlCeParameter[] GetBldgLookupParameters(DataRow dr) {
        // 29 = Guid key + 9 name and address columns (1 to 9) + 11 columns from parcel number to
        // township (10 to 20) + department id + 4 audit columns + 3 flag and status columns.
        SqlCeParameter[] arrParams = new SqlCeParameter[29];  
        int i=0;       
        arrParams[i] = new SqlCeParameter("@Id",DbType.Guid);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@bldg_name",DbType.String);
        arrParams[i].Value=dr[i++];                
        arrParams[i] = new SqlCeParameter("@addr_no",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@street_pfx",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@street_name",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@street_type",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@addr2",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@city",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@state",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@zip_code",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@parcel_no",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@occu_id",DbType.String);
        arrParams[i].Value=dr[i++];
        // preplan_dt at ordinal 12 is the only Date outside the audit block in this shape.
        arrParams[i] = new SqlCeParameter("@preplan_dt",DbType.Date);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@firefighter",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@fire_station",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@insp_district",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@response_dist",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@suit",DbType.String);
        arrParams[i].Value=dr[i++];
        // @Box is Int32, while the suite, county and township columns around it are strings.
        arrParams[i] = new SqlCeParameter("@Box",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@County",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Township",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@firedept_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@status",DbType.String);
        arrParams[i].Value=dr[i++];
        return arrParams;
    }

    public static SqlCeParameter[] GetBldgPlanParameters(DataRow dr) {
        // 14 = 2 Guids + 2 Binary columns + 2 name strings + department id + 4 audit columns + 3
        // flag and status columns.
        SqlCeParameter[] arrParams = new SqlCeParameter[14];  
        int i=0;       
        arrParams[i] = new SqlCeParameter("@srno",DbType.Guid);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Id",DbType.Guid);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@plan",DbType.Binary);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@sketch",DbType.Binary);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@name",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@sketchname",DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@firedeptid",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@status",DbType.String);
        // Reads ordinal 13, the last of 14, without incrementing.
        arrParams[i].Value=dr[i];        
        return arrParams;
    }

    /// <summary>
    /// Has the same Guid pair, department id and trailing audit and flag block as
    /// GetBldgPlanParameters. Ordinals 2 to 5, however, carry two view strings plus Int32 show
    /// order and screen id instead of binary data and names, so the length is also 14.
    /// </summary>
    public static SqlCeParameter[] GetBldgPlanExtendedParameters(DataRow dr) {
        SqlCeParameter[] arrParams = new SqlCeParameter[14];
        int i=0;
        arrParams[i] = new SqlCeParameter("@srno",DbType.Guid);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Id",DbType.Guid);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@view1",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@view2",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@show_order",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@screen_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@firedeptid",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@status",DbType.String);
        arrParams[i].Value=dr[i];        
        return arrParams;
    }

    public static SqlCeParameter[] GetBldgAttachmentsParameters(DataRow dr) {
        // 14, the same count as the plan shapes, with title, type, size and data in place of the
        // plan's images and names.
        SqlCeParameter[] arrParams = new SqlCeParameter[14];  
        int i=0;       
        arrParams[i] = new SqlCeParameter("@sr_no",DbType.Guid);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Id",DbType.Guid);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@title",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@type",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@size",DbType.Double);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@data",DbType.Binary);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@fireDeptId",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@status",DbType.String);
        arrParams[i].Value=dr[i];        
        return arrParams;
    }

    /// <summary>
    /// Extends the attachment shape with view1_ind, view2_ind, show_order and screen_id at ordinals
    /// 6 to 9. The department id moves to 10, audit to 11 to 14 and flags to 15 to 17.
    /// </summary>
    public static SqlCeParameter[] GetFireDeptAttachmentsParameters(DataRow dr) {
        // 18 = the 14 slots of GetBldgAttachmentsParameters + the four view and ordering columns.
        SqlCeParameter[] arrParams = new SqlCeParameter[18];  
        int i=0;       
        arrParams[i] = new SqlCeParameter("@sr_no",DbType.Guid);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Id",DbType.Guid);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@title",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@type",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@size",DbType.Double);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@data",DbType.Binary);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@view1_ind",DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@view2_ind",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@show_order",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@screen_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@fireDeptId",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@status",DbType.String);
        arrParams[i].Value=dr[i++];
        return arrParams;
    }

    /// <summary>
    /// Carries the Guid pair, two view strings, show order, screen id, department id, audit and
    /// flag columns in the same positions as GetBldgPlanExtendedParameters. An Int32 floor number
    /// is appended at ordinal 14, and no binary data is bound.
    /// </summary>
    public static SqlCeParameter[] GetBldgAttachmentsExtendedParameters(DataRow dr) {
        // 15 = 14 + floor_no. Because floor_no is last, a 14-column row laid out for the
        // plan-extended shape fills slots 0 to 13 and then throws IndexOutOfRangeException at
        // dr[14].
        SqlCeParameter[] arrParams = new SqlCeParameter[15];
        int i=0;
        // The key is named @sr_no here, not the @srno of GetBldgPlanExtendedParameters, so command
        // text written against one shape's names does not match the other.
        arrParams[i] = new SqlCeParameter("@sr_no",DbType.Guid);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Id",DbType.Guid);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@view1",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@view2",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@show_order",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@screen_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@fireDeptId",DbType.Int32);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@status",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@floor_no",DbType.Int32);
        arrParams[i].Value=dr[i++];
        return arrParams;
    }

    /// <summary>
    /// Every parameter name carries a db_ prefix. The shape has no last-modifier column: created_by
    /// at 8 and created_dt at 9 are followed directly by lastmod_dt at 10, then the flag and status
    /// columns at 11 to 13.
    /// </summary>
    public static SqlCeParameter[] GetPrePlanPDFParameters(DataRow dr) {
        // 14 = 2 Guids + title, type, Double size, Binary pdf and string version + department id +
        // 3 audit columns + 3 flag and status columns.
        SqlCeParameter[] arrParams = new SqlCeParameter[14];
        int i=0;
        arrParams[i] = new SqlCeParameter("@db_preplanpdf_srno",DbType.Guid);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_preplanpdf_bldg_Id",DbType.Guid);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_preplanpdf_title",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_preplanpdf_type",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_preplanpdf_size",DbType.Double);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_preplanpdf_pdf",DbType.Binary);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@db_preplanpdf_version",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_firedept_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_preplanpdf_created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@db_preplanpdf_created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];        
        arrParams[i] = new SqlCeParameter("@db_preplanpdf_lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@db_preplanpdf_isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_preplanpdf_isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@db_preplanpdf_status",DbType.String);
        arrParams[i].Value=dr[i++];
        return arrParams;
    }
    
    /// <summary>
    /// Expects 11 columns: Int32 id, name and description strings, then the department id at
    /// ordinal 3. Audit columns follow at 4 to 7 and flag and status columns at 8 to 10.
    /// </summary>
    public static SqlCeParameter[] GetRoleParameters(DataRow dr)
    {
        // 11 = 3 role columns + department id + 4 audit columns + 3 flag and status columns. The
        // role member, question, category and category association shapes share this length.
        SqlCeParameter[] arrParams = new SqlCeParameter[11];  
        int i=0;       
        arrParams[i] = new SqlCeParameter("@id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@name",DbType.String);
        arrParams[i].Value=dr[i++];                
        arrParams[i] = new SqlCeParameter("@desc",DbType.String);
        arrParams[i].Value=dr[i++];
        // @FireDeptId is declared with DbType.String here, whereas the other methods declare their
        // department id as Int32. The value assigned is still the row's value, unconverted.
        arrParams[i] = new SqlCeParameter("@FireDeptId",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@status",DbType.String);
        arrParams[i].Value=dr[i];        
        return arrParams;
    }
    
    public static SqlCeParameter[] GetRoleMemberParameters(DataRow dr)
    {
        SqlCeParameter[] arrParams = new SqlCeParameter[11];  
        int i=0;       
        arrParams[i] = new SqlCeParameter("@sr_no",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@user_id",DbType.Int32);
        arrParams[i].Value=dr[i++];                
        arrParams[i] = new SqlCeParameter("@role_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@FireDeptId",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@status",DbType.String);
        arrParams[i].Value=dr[i];              
        return arrParams;
    }
    
    public static SqlCeParameter[] GetRoleFuncParameters(DataRow dr)
    {
        SqlCeParameter[] arrParams = new SqlCeParameter[12];  
        int i=0;       
        arrParams[i] = new SqlCeParameter("@sr_no",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@role_id",DbType.Int32);
        arrParams[i].Value=dr[i++];                
        arrParams[i] = new SqlCeParameter("@function_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@access",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@fireDeptId",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@status",DbType.String);
        arrParams[i].Value=dr[i++];
        return arrParams;
    }
    
    public static SqlCeParameter[] GetUsersParameters(DataRow dr)
    {
        // 22 = 3 Int32 ids + 11 strings + 4 audit columns + acctenabled + 3 flag and status
        // columns.
        SqlCeParameter[] arrParams = new SqlCeParameter[22];  
        int i=0;       
        arrParams[i] = new SqlCeParameter("@id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@firestat_id",DbType.Int32);
        arrParams[i].Value=dr[i++];                
        arrParams[i] = new SqlCeParameter("@firedept_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@name",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@fname",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@lname",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@pwd",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@title",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@phone",DbType.String);
        arrParams[i].Value=dr[i++];                
        arrParams[i] = new SqlCeParameter("@ext", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@fax", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@mobile",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@email",DbType.String);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@shift",DbType.String);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        // acctenabled is a string inserted between the audit block and isactive, so isactive,
        // isuploaded and Status sit at 19, 20 and 21.
        arrParams[i] = new SqlCeParameter("@acctenabled",DbType.String);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@Status",DbType.String);
        arrParams[i].Value=dr[i];        
        return arrParams;
    }
    
    /// <summary>
    /// Expects 11 columns: Int32 id and department id, the question text, and an Int32 sequence at
    /// ordinal 3. Audit columns follow at 4 to 7 and flag and status columns at 8 to 10.
    /// </summary>
    public static SqlCeParameter[] GetQuestionParameters(DataRow dr)
    {
        SqlCeParameter[] arrParams = new SqlCeParameter[11];  
        int i=0;       
        arrParams[i] = new SqlCeParameter("@id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@firedept_id",DbType.Int32);
        arrParams[i].Value=dr[i++];                
        arrParams[i] = new SqlCeParameter("@db_question",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_sequence",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@Status",DbType.String);
        arrParams[i].Value=dr[i];        
        return arrParams;
    }
    
    public static SqlCeParameter[] GetPrePlanHeaderParameters(DataRow dr)
    {
        SqlCeParameter[] arrParams = new SqlCeParameter[14];  
        int i=0;       
        arrParams[i] = new SqlCeParameter("@id",DbType.Guid);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_owner_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_preplan_staus",DbType.String);
        arrParams[i].Value=dr[i++];                
        arrParams[i] = new SqlCeParameter("@db_remarks",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_owner_comments",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_firedept_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_submission_dt",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@db_created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@db_lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@db_lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@db_isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@db_Status",DbType.String);
        arrParams[i].Value=dr[i];        
        return arrParams;
    }
    
    public static SqlCeParameter[] GetPrePlanDetailsParameters(DataRow dr)
    {
        SqlCeParameter[] arrParams = new SqlCeParameter[13];  
        int i=0;       
        arrParams[i] = new SqlCeParameter("@id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_owner_id",DbType.Int32);
        arrParams[i].Value=dr[i++];                
        arrParams[i] = new SqlCeParameter("@db_question_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_yesno",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_comment",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_firedept_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@db_created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@db_lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@db_lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@db_isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@db_Status",DbType.String);
        arrParams[i].Value=dr[i];        
        return arrParams;
    }
    
    public static SqlCeParameter[] GetResOwnerParameters(DataRow dr)
    {
        // 34 = 2 ids + 7 strings + @db_dob + 8 strings + @db_resize + 2 strings + 3 Int32 + 3
        // occupant strings + 4 audit columns + 3 flag and status columns.
        SqlCeParameter[] arrParams = new SqlCeParameter[34];  
        int i=0;        
        arrParams[i] = new SqlCeParameter("@id",DbType.Int32);
        arrParams[i].Value=dr[i++];               
        arrParams[i] = new SqlCeParameter("@firedept_id",DbType.Int32);
        arrParams[i].Value=dr[i++];  
        arrParams[i] = new SqlCeParameter("@db_email",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_pwd",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_firstname",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_midname",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_lastname",DbType.String);
        arrParams[i].Value=dr[i++];         
        arrParams[i] = new SqlCeParameter("@db_suffix",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_prefix",DbType.String);
        arrParams[i].Value=dr[i++];
        // @db_dob is declared Date at ordinal 9. A DBNull in that column is assigned like any
        // other value.
        arrParams[i] = new SqlCeParameter("@db_dob",DbType.Date);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_phydesc",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_address1",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_address2",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_address3",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_city",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_state",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_zip",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_phone",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_resize",DbType.Double);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_resdesc",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_usageinfo",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_stabove_grade",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_stbelow_grade",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_occup_count",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_occup_names",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_occup_desc",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_occup_ages",DbType.String);
        arrParams[i].Value=dr[i++];                        
        arrParams[i] = new SqlCeParameter("@db_created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@db_created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@db_lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@db_lastmod_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@db_isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@db_isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@db_status",DbType.String);
        arrParams[i].Value=dr[i];        
        return arrParams;
    }
    
    public static SqlCeParameter[] GetComboboxItemsParameters(DataRow dr)
    {
        // 12 = sr_no, Id, item name, sequence number and department id + 4 audit columns + 3 flag
        // and status columns.
        SqlCeParameter[] arrParams = new SqlCeParameter[12];
        int i=0;                
        arrParams[i] = new SqlCeParameter("@sr_no",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Id",DbType.Int32);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@item_name",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@seq_no",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@firedeptId",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@created_dt",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@lastmod_on",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@isactive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@isuploaded", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@status",DbType.String);
        arrParams[i].Value=dr[i];        
        return arrParams;
    }
       
    public static SqlCeParameter[] GetCategoriesParameters(DataRow dr)
    {
        SqlCeParameter[] arrParams = new SqlCeParameter[11];  
        int i=0;       
        arrParams[i] = new SqlCeParameter("@Id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Name",DbType.String);
        arrParams[i].Value=dr[i++];                
        arrParams[i] = new SqlCeParameter("@SeqNo",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@FireDept_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@Created_On",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@LastModified_By",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@LastModified_On",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@IsActive", DbType.String);
        arrParams[i].Value=dr[i++];
        // @UploadStatus occupies ordinal 9, the slot other shapes give to isuploaded, and is
        // declared as a string like them.
        arrParams[i] = new SqlCeParameter("@UploadStatus", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@Status",DbType.String);
        arrParams[i].Value=dr[i];        
        return arrParams;
    }
    
    /// <summary>
    /// Same positions and audit names as GetCategoriesParameters. Int32 category id and user id sit
    /// at ordinals 1 and 2, in place of name and sequence number.
    /// </summary>
    public static SqlCeParameter[] GetUserCategoriesAssnParameters(DataRow dr)
    {
        SqlCeParameter[] arrParams = new SqlCeParameter[11];  
        int i=0;       
        arrParams[i] = new SqlCeParameter("@Id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Category_id",DbType.Int32);
        arrParams[i].Value=dr[i++];                
        arrParams[i] = new SqlCeParameter("@User_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@FireDept_id",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Created_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@Created_On",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@LastModified_By",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@LastModified_On",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@IsActive", DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@UploadStatus", DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@Status",DbType.String);
        arrParams[i].Value=dr[i];
        return arrParams;
    }
    
    public static SqlCeParameter[] GetMessageParameters(DataRow dr)
    {
        // 13 = Guid + 4 message columns + 4 activation columns + department id + last-modified
        // date + 2 status strings. There is no isactive column apart from @Active.
        SqlCeParameter[] arrParams = new SqlCeParameter[13];  
        int i=0;       
        arrParams[i] = new SqlCeParameter("@id",DbType.Guid);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Category",DbType.Int32);
        arrParams[i].Value=dr[i++];                
        arrParams[i] = new SqlCeParameter("@Number",DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Message",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Active",DbType.String);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@Activated_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@Activated_On",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@DeActivated_by",DbType.Int32);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@DeActivated_On",DbType.Date);
        arrParams[i].Value= dr[i++];
        arrParams[i] = new SqlCeParameter("@FireDept_id", DbType.Int32);
        arrParams[i].Value=dr[i++];
        arrParams[i] = new SqlCeParameter("@LastModified_On",DbType.Date);
        arrParams[i].Value= dr[i++];        
        arrParams[i] = new SqlCeParameter("@UploadStatus",DbType.String);
        arrParams[i].Value=dr[i++];        
        arrParams[i] = new SqlCeParameter("@Status",DbType.String);
        // Reads ordinal 12 without incrementing, which fills the last of the 13 slots.
        arrParams[i].Value=dr[i];        
        return arrParams;
    }
    
}
}
