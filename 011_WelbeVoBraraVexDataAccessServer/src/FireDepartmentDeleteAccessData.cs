/*
 * Deletes every row linked to one fire department id, table by table, across a long list of SQL
 * Server tables. Each method builds a fixed DELETE statement. Its WHERE clause compares that
 * table's department column with the placeholder @db_firedept_id. The method wraps the id in a
 * single parameter through DBHelper.GetSqlParameter and passes both to
 * DBHelper.ExecuteStatementFromInlineSql, returning that call's int result unchanged. The class
 * has no fields and no method calls another, so the methods share no state. The only order rule is
 * that the two building pre-plan deletes find building ids through tbl_bldg_info, so they must run
 * before that table is cleared.
 */
using System.Data.SqlClient;
using WelbeVo.DataAccess.Server;
using System.Collections.Generic;
using WelbeVo.BraraVex.DataObject.Server;
using log4net;
using System.Data.SqlTypes;

namespace WelbeVo.BraraVex.DataAccess.Server
{
/// <summary>
/// The class has no fields and every method is virtual, so a subclass can replace the delete for
/// any one table and keep the rest. Callers choose which tables to clear and in what sequence. No
/// transaction is opened here.
/// </summary>
public class FireDepartmentDeleteAccessData 
{
    #region "Methods"
	
	
	/// <summary>
	/// Deletes BldgAttachmentsExtended rows whose db_firedept_id equals the argument. If no row
	/// matches, nothing is removed and no error is raised by the SQL itself. The id is not
	/// range-checked, so 0 or a negative value is sent as is and matches only rows that hold it.
	/// </summary>
	public virtual int BldgAttachmentsExtendedDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        // The pieces are joined with +, and the trailing space in each piece keeps the words
        // apart. Without the space after WHERE, the text would read WHEREdb_firedept_id and the
        // statement would fail to parse.
        _sql = "DELETE FROM BldgAttachmentsExtended " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        // Each call gets a new list holding exactly one parameter. Its name must line up with the
        // @db_firedept_id placeholder in the SQL text.
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        // The id travels only as a parameter value and never enters the statement text, so the
        // text is the same for every id. Nothing here catches exceptions, so a database failure
        // reaches the caller.
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes BldgAttachmentsUser rows for the department. It uses the same column and placeholder
	/// as the extended attachments table above.
	/// </summary>
	public virtual int BldgAttachmentsUserDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        // The double space after FROM does no harm, because SQL Server treats a run of spaces as a
        // single separator.
        _sql = "DELETE FROM  BldgAttachmentsUser " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes BldgDtlsExtended rows whose db_firedept_id matches. Unlike BldgDtlsUser further
	/// down, this table uses the plain column name.
	/// </summary>
	public virtual int BldgDtlsExtendedDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM BldgDtlsExtended " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes BldgDtlsExtendedUser rows for the department. The result is whatever int DBHelper
	/// returns for the statement, passed back untouched.
	/// </summary>
	public virtual int BldgDtlsExtendedUserDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM BldgDtlsExtendedUser " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes BldgDtlsUser rows for the department.
	/// </summary>
	public virtual int BldgDtlsUserDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        // This table keys the department by db_bldgDtls_firedept_id. Only the column in the WHERE
        // clause differs from the other methods; the placeholder and the parameter name stay
        // db_firedept_id, so the same binding works. Renaming the placeholder alone would leave it
        // unbound.
        _sql = "DELETE FROM BldgDtlsUser  " +
                "WHERE " +
                "db_bldgDtls_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes BldgInfoExtended rows whose db_firedept_id matches. This filter does not go through
	/// tbl_bldg_info, so it works whether or not the building info rows still exist.
	/// </summary>
	public virtual int BldgInfoExtendedDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM BldgInfoExtended " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes BldgInfoExtendedUser rows for the department, filtered directly on db_firedept_id.
	/// </summary>
	public virtual int BldgInfoExtendedUserDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM BldgInfoExtendedUser " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes BldgLayoutUser rows for the department.
	/// </summary>
	public virtual int BldgLayoutUserDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        // The filter column here is db_bldg_layout_firedept_id, the same one
        // Tbl_Bldg_LayoutDeleteByFireDeptId uses. The parameter name is still db_firedept_id.
        _sql = "DELETE FROM BldgLayoutUser  " +
                "WHERE " +
                "db_bldg_layout_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes BldgPlanExtended rows whose db_firedept_id matches.
	/// </summary>
	public virtual int BldgPlanExtendedDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM BldgPlanExtended " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes BldgPlanUser rows for the department. It filters on db_firedept_id, not on a
	/// plan-specific column.
	/// </summary>
	public virtual int BldgPlanUserDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM BldgPlanUser " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes BldgTanks rows for the department.
	/// </summary>
	public virtual int BldgTanksDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM BldgTanks " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes CommercialUsers rows whose db_firedept_id matches. The argument is a plain int, so a
	/// null id cannot reach the query through this signature.
	/// </summary>
	public virtual int CommercialUsersDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM CommercialUsers " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_Bldg_Attachments rows for the department using the common db_firedept_id column.
	/// </summary>
	public virtual int Tbl_Bldg_AttachmentsDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM Tbl_Bldg_Attachments " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_Bldg_Dtls rows for the department.
	/// </summary>
	public virtual int Tbl_Bldg_DtlsDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        // This method matches on db_bldgDtls_firedept_id, the same column
        // BldgDtlsUserDeleteByFireDeptId uses, not on db_firedept_id.
        _sql = "DELETE FROM Tbl_Bldg_Dtls " +
                "WHERE " +
                "db_bldgDtls_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_Bldg_Layout rows for the department.
	/// </summary>
	public virtual int Tbl_Bldg_LayoutDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        // The filter is db_bldg_layout_firedept_id, the same column as BldgLayoutUser.
        _sql = "DELETE FROM Tbl_Bldg_Layout " +
                "WHERE " +
                "db_bldg_layout_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_Bldg_Plan rows whose db_firedept_id matches.
	/// </summary>
	public virtual int Tbl_Bldg_PlanDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM Tbl_Bldg_Plan " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_PrePlan_PDF rows for the department. The extra space after the table name does
	/// not change the statement.
	/// </summary>
	public virtual int Tbl_PrePlan_PDFDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM Tbl_PrePlan_PDF  " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes BldgPrePlan rows for every building that tbl_bldg_info lists under this department.
	/// This must run before Tbl_Bldg_InfoDeleteByFireDeptId; once those info rows are gone, the
	/// subquery returns nothing and this delete removes no rows.
	/// </summary>
	public virtual int BldgPrePlanDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        // For example, with id 7, the inner SELECT gathers every db_bldginfo_bldg_Id in
        // tbl_bldg_info whose db_bldginfo_firedept_id is 7, say 101 and 102. The outer DELETE then
        // removes the BldgPrePlan rows for buildings 101 and 102.
        _sql = "DELETE FROM BldgPrePlan  " +
                "WHERE " +
                "db_bldginfo_bldg_Id in ( " +
                "SELECT db_bldginfo_bldg_Id FROM tbl_bldg_info " +
                "WHERE db_bldginfo_firedept_id = @db_firedept_id)";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes BldgPrePlanException rows through the same tbl_bldg_info subquery as
	/// BldgPrePlanDeleteByFireDeptId. It has the same rule: call it while the department's building
	/// info rows still exist.
	/// </summary>
	public virtual int BldgPrePlanExceptionDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM BldgPrePlanException " +
                "WHERE " +
                "db_bldginfo_bldg_Id in ( " +
                "SELECT db_bldginfo_bldg_Id FROM tbl_bldg_info " +
                "WHERE db_bldginfo_firedept_id = @db_firedept_id)";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes BldgInfoUser rows for the department.
	/// </summary>
	public virtual int BldgInfoUserDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        // This filter reads db_bldginfo_firedept_id, the same column name that the pre-plan
        // subqueries read from tbl_bldg_info.
        _sql = "DELETE FROM BldgInfoUser " +
                "WHERE " +
                "db_bldginfo_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes the department's rows from tbl_bldg_info. This is the table that
	/// BldgPrePlanDeleteByFireDeptId and BldgPrePlanExceptionDeleteByFireDeptId use to find
	/// building ids, so after this call those two methods find nothing to delete for this
	/// department.
	/// </summary>
	public virtual int Tbl_Bldg_InfoDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM tbl_bldg_info " +
                "WHERE " +
                "db_bldginfo_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_ResPrePlan_Details rows whose db_firedept_id matches.
	/// </summary>
	public virtual int Tbl_ResPrePlan_DetailsDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM Tbl_ResPrePlan_Details " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_ResPrePlan_Header rows for the department. It filters directly on
	/// db_firedept_id, so it does not depend on the details rows above.
	/// </summary>
	public virtual int Tbl_ResPrePlan_HeaderDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM Tbl_ResPrePlan_Header " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_Res_Owners rows for the department.
	/// </summary>
	public virtual int Tbl_Res_OwnersDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM  Tbl_Res_Owners " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_Role_Members rows whose db_firedept_id matches.
	/// </summary>
	public virtual int Tbl_Role_MembersDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM Tbl_Role_Members " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_Role_Master rows for the department.
	/// </summary>
	public virtual int Tbl_Role_MasterDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM Tbl_Role_Master " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_RoleFunction_Access rows for the department.
	/// </summary>
	public virtual int Tbl_RoleFunction_AccessDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM Tbl_RoleFunction_Access " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes FireDeptConfig rows whose db_firedept_id matches.
	/// </summary>
	public virtual int FireDeptConfigDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM FireDeptConfig " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes FireDeptSyncCorrection rows for the department.
	/// </summary>
	public virtual int FireDeptSyncCorrectionDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM FireDeptSyncCorrection " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_Categories rows for the department.
	/// </summary>
	public virtual int Tbl_CategoriesDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        // The category table keys the department by db_Category_firedept_id. The placeholder keeps
        // the shared name.
        _sql = "DELETE FROM Tbl_Categories " +
                "WHERE " +
                "db_Category_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_ComboBox_Items rows for the department.
	/// </summary>
	public virtual int Tbl_ComboBox_ItemsDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        // The column here is db_firedeptid, with no underscore between firedept and id. Writing
        // db_firedept_id would name a different column.
        _sql = "DELETE FROM Tbl_ComboBox_Items " +
                "WHERE " +
                "db_firedeptid = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_FireDept_Attachments rows whose db_firedept_id matches.
	/// </summary>
	public virtual int Tbl_FireDept_AttachmentsDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM Tbl_FireDept_Attachments " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_Messages rows for the department.
	/// </summary>
	public virtual int Tbl_MessagesDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        // The filter column is db_Message_firedept_id, compared against the shared @db_firedept_id
        // placeholder.
        _sql = "DELETE FROM Tbl_Messages " +
                "WHERE " +
                "db_Message_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_Questions rows for the department.
	/// </summary>
	public virtual int Tbl_QuestionsDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM Tbl_Questions " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_User_Category_Assn rows for the department.
	/// </summary>
	public virtual int Tbl_User_Category_AssnDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        // The column is db_UserCat_firedept_id. As in the other renamed filters, the parameter
        // name stays db_firedept_id.
        _sql = "DELETE FROM Tbl_User_Category_Assn " +
                "WHERE " +
                "db_UserCat_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_ResponseDist_Master rows whose db_firedept_id matches.
	/// </summary>
	public virtual int Tbl_ResponseDist_MasterDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM Tbl_ResponseDist_Master " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_InspectionDist_Master rows for the department.
	/// </summary>
	public virtual int Tbl_InspectionDist_MasterDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM Tbl_InspectionDist_Master " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_App_Users rows for the department.
	/// </summary>
	public virtual int Tbl_App_UsersDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM Tbl_App_Users " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_FireFighter_Master rows whose db_firedept_id matches.
	/// </summary>
	public virtual int Tbl_FireFighter_MasterDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM Tbl_FireFighter_Master " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_FireStation_Master rows for the department.
	/// </summary>
	public virtual int Tbl_FireStation_MasterDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM Tbl_FireStation_Master " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	/// <summary>
	/// Deletes Tbl_FireDept_Master rows whose db_firedept_id equals the argument. Like every method
	/// here, it returns DBHelper's int result as is and does not check it.
	/// </summary>
	public virtual int Tbl_FireDept_MasterDeleteByFireDeptId(int db_firedept_id)
    {
        string _sql;
        List<SqlParameter> _paramList;
        
        _sql = "DELETE FROM Tbl_FireDept_Master " +
                "WHERE " +
                "db_firedept_id = @db_firedept_id";
                
        _paramList = new List<SqlParameter>();
        
		// -- INPUT PARAMETER -- 
		_paramList.Add(DBHelper.GetSqlParameter<int>("db_firedept_id", db_firedept_id));
		
        return DBHelper.ExecuteStatementFromInlineSql(_sql, _paramList);
    }

	#endregion "Methods"
}
}
