/*
 * Reads and replaces user-role memberships in the local SQL Server Compact tables, both as the
 * roles held by a user and as the users holding a role. The read methods run parameterised queries
 * through DBHelper on a fresh connection and copy the rows into an ArrayList or a DataTable. The
 * two update methods follow one pattern inside a single transaction: all active memberships for
 * the user or role in a department are marked inactive, then one active row is inserted per
 * supplied id. The active set therefore becomes exactly the passed list, and the caller supplies
 * the serial numbers for the new rows. Every method closes its connection in a finally block.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlServerCe;
using WelbeVo.DataAccess.Common;

namespace BraraVexDA
{
	/// <summary>
	/// Summary description for RoleMembersDA.
	/// </summary>
	public class RoleMembersDA:ClientSideBaseDA
	{
		// User Id in the 1st where condition & UserId param is for source application users table
		private const string SP_GETROLESOFUSER = "SELECT r.db_rolemast_role_name " + 
			"FROM Tbl_Role_Master r, Tbl_Role_Members m " + 
			"WHERE r.db_rolemast_role_id = m.db_rolemast_role_id AND m.db_rolembr_isactive='Y' And m.db_app_user_id=@db_app_user_id";

		// User Id  & UserId param is for source application users table
		private const string SP_DELETEALLROLESOFUSER = 
			"UPDATE Tbl_Role_Members SET db_rolembr_isactive = 'N', db_rolembr_lastmod_by = @db_rolembr_lastmod_by, db_rolembr_isuploaded = 'Y' WHERE db_app_user_id=@db_app_user_id And db_firedept_id=@db_firedept_id";

		/// <summary>
		/// Next serial number for a membership row: 1 when the table is empty (MAX is NULL),
		/// otherwise the highest existing number plus one; e.g. with numbers 1 to 7 present it
		/// yields 8. Inactive rows count too, since the query has no isactive filter.
		/// </summary>
		private const string SP_GETROLEMEMBERSNEXTSRNO = "SELECT CASE WHEN (MAX(db_rolembr_sr_no) IS NULL) THEN 1 ELSE (MAX(db_rolembr_sr_no)+1) END FROM Tbl_Role_Members";

		/// <summary>
		/// Every inserted row is active ('Y'), flagged for upload ('Y') and given status 'A'; the
		/// created and last-modified fields get the same user and timestamp.
		/// </summary>
		private const string SP_ADDNEWROLEMEMBER = "INSERT INTO Tbl_Role_Members " + 
			" ( db_rolembr_sr_no, db_app_user_id, db_rolemast_role_id, db_firedept_id, db_rolembr_created_by, db_rolembr_created_dt, db_rolembr_lastmod_by, db_rolembr_lastmod_dt, db_rolembr_isactive, db_rolembr_isuploaded, db_rolembr_status ) " + 
			" VALUES (@db_serialno, @db_userid, @db_roleid, @db_firedept_id, @db_rolembr_created_by, @db_rolembr_created_dt, @db_rolembr_lastmod_by, @db_rolembr_lastmod_dt, 'Y', 'Y', 'A')";

		// User Id in the 1st where condition & UserId param is for source application users table
		private const string SP_GETUSERSOFROLE = "SELECT u.db_app_user_id, u.db_app_login_name FROM Tbl_App_Users u, Tbl_Role_Members r WHERE u.db_app_user_id =  r.db_app_user_id AND r.db_rolembr_isactive='Y' And r.db_rolemast_role_id=@db_rolemast_role_id And r.db_firedept_id=@db_firedept_id";

		// User Id  & UserId param is for source application users table
		private const string SP_DELETEALLUSERSOFROLE = 
			"UPDATE Tbl_Role_Members SET db_rolembr_isactive = 'N', db_rolembr_lastmod_by = @db_rolembr_lastmod_by, db_rolembr_isuploaded = 'Y' WHERE db_rolemast_role_id=@db_rolemast_role_id And db_firedept_id=@db_firedept_id";

		/// <summary>
		/// Returns the role names of every active membership of the user; the query does not filter
		/// by department, so roles from all departments are included. When nothing matches, an
		/// empty list is returned rather than null.
		/// </summary>
		public ArrayList GetRolesOfUser(int userId)
		{
			IDbConnection conn = null;
			ArrayList roles = null;

			try
			{
				conn = DBHelper.getConnection();

				roles = new ArrayList();

				SqlCeParameter[] paramArr = new SqlCeParameter[1];

				paramArr[0] = new SqlCeParameter("@db_app_user_id", userId);

				DataSet ds = DBHelper.ExecuteDataset(conn, RoleMembersDA.SP_GETROLESOFUSER, paramArr);

				paramArr = null;

				if((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
				{
					foreach(DataRow dr in ds.Tables[0].Rows)
					{
						if(dr["db_rolemast_role_name"]!=null)
							roles.Add(dr["db_rolemast_role_name"].ToString());
					}
				}
				return roles;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				DBHelper.CloseConnection(conn);
			}
		}

		public void UpdateRolesOfUser(int userId, int[] roleIds, int departmentId, int loggedInUser, int[] serialNos, string currentDateTime )
		{
			IDbConnection conn = null;
			IDbTransaction trans = null;

			try
			{
				SqlCeParameter[] paramArr = new SqlCeParameter[3];
				paramArr[0] = new SqlCeParameter("@db_rolembr_lastmod_by", loggedInUser);
				paramArr[1] = new SqlCeParameter("@db_app_user_id", userId);
                paramArr[2] = new SqlCeParameter("@db_firedept_id", departmentId);
				
				conn = DBHelper.getConnection();
				trans = DBHelper.BeginTransaction(conn);
				
				// Rows are deactivated rather than deleted: old rows stay with isactive 'N' and
				// are flagged for upload again, so history accumulates and only the rows inserted
				// below are active afterwards.
				DBHelper.ExecuteNonQuery(trans, RoleMembersDA.SP_DELETEALLROLESOFUSER, paramArr);

				paramArr = null;

				// Inserts one row per role id, pairing roleIds[i] with serialNos[i]; e.g. roleIds
				// {3,5} and serialNos {10,11} add rows (10, user, 3) and (11, user, 5). serialNos
				// must be at least as long as roleIds, or an IndexOutOfRangeException aborts the
				// loop and the transaction is rolled back. An empty roleIds leaves the user with
				// no active roles in the department.
				for(int iCtr = 0; iCtr <= roleIds.Length - 1 ; iCtr++)
				{
					paramArr = new SqlCeParameter[8];
					paramArr[0] = new SqlCeParameter("@db_serialno", serialNos[iCtr]);
					paramArr[1] = new SqlCeParameter("@db_userid", userId);
					paramArr[2] = new SqlCeParameter("@db_roleid", roleIds[iCtr]);
					paramArr[3] = new SqlCeParameter("@db_firedept_id", departmentId);
					paramArr[4] = new SqlCeParameter("@db_rolembr_created_dt", currentDateTime);
					paramArr[5] = new SqlCeParameter("@db_rolembr_created_by", loggedInUser);							
					paramArr[6] = new SqlCeParameter("@db_rolembr_lastmod_by", loggedInUser);
					paramArr[7] = new SqlCeParameter("@db_rolembr_lastmod_dt", currentDateTime);					

					DBHelper.ExecuteNonQuery(trans, RoleMembersDA.SP_ADDNEWROLEMEMBER, paramArr);
					paramArr = null;
				}

				// Committing only after all inserts means a failure part-way leaves the previous
				// memberships unchanged.
				trans.Commit();
            }
			catch(Exception ex)
			{
				trans.Rollback();
				throw ex;
			}
			finally
			{
				DBHelper.CloseConnection(conn);
				trans = null;
			}
		}
		/// <summary>
		/// Same steps as UpdateRolesOfUser with the role fixed and the users varying: deactivates
		/// every active member of the role in the department, then inserts userIds[i] with
		/// serialNos[i]. serialNos needs at least userIds.Length entries.
		/// </summary>
		public void UpdateRoleMembers(int roleId, int[] userIds, int departmentId, int loggedInUser, int[] serialNos, string currentDateTime )
		{
			IDbConnection conn = null;
			IDbTransaction trans = null;

			try
			{
				SqlCeParameter[] paramArr = new SqlCeParameter[3];
				paramArr[0] = new SqlCeParameter("@db_rolembr_lastmod_by", loggedInUser);
				paramArr[1] = new SqlCeParameter("@db_rolemast_role_id", roleId);
                paramArr[2] = new SqlCeParameter("@db_firedept_id", departmentId);
				
				conn = DBHelper.getConnection();
				trans = DBHelper.BeginTransaction(conn);
				
				DBHelper.ExecuteNonQuery(trans, RoleMembersDA.SP_DELETEALLUSERSOFROLE, paramArr);

				paramArr = null;

				for(int iCtr = 0; iCtr <= userIds.Length - 1 ; iCtr++)
				{
					paramArr = new SqlCeParameter[8];
					paramArr[0] = new SqlCeParameter("@db_serialno", serialNos[iCtr]);
					paramArr[1] = new SqlCeParameter("@db_userid", userIds[iCtr]);
					paramArr[2] = new SqlCeParameter("@db_roleid", roleId);
					paramArr[3] = new SqlCeParameter("@db_firedept_id", departmentId);
					paramArr[4] = new SqlCeParameter("@db_rolembr_created_dt", currentDateTime);
					paramArr[5] = new SqlCeParameter("@db_rolembr_created_by", loggedInUser);							
					paramArr[6] = new SqlCeParameter("@db_rolembr_lastmod_by", loggedInUser);
					paramArr[7] = new SqlCeParameter("@db_rolembr_lastmod_dt", currentDateTime);					

					DBHelper.ExecuteNonQuery(trans, RoleMembersDA.SP_ADDNEWROLEMEMBER, paramArr);
					paramArr = null;
				}

				trans.Commit();
            }
			catch(Exception ex)
			{
				trans.Rollback();
				throw ex;
			}
			finally
			{
				DBHelper.CloseConnection(conn);
				trans = null;
			}
		}
		public DataTable GetUsersOfRole(int roleId, int departmentId )
		{
			IDbConnection conn = null;
			DataTable tbl = null;

			try
			{
				conn = DBHelper.getConnection();

				tbl = new DataTable();
				// Columns added by name only are string-typed, so the numeric id is stored in its
				// text form.
				tbl.Columns.Add("ApplUserID");
				tbl.Columns.Add("LoginName");

				SqlCeParameter[] paramArr = new SqlCeParameter[2];
				paramArr[0] = new SqlCeParameter("@db_rolemast_role_id", roleId);
				paramArr[1] = new SqlCeParameter("@db_firedept_id", departmentId);

				DataSet ds = DBHelper.ExecuteDataset(conn, RoleMembersDA.SP_GETUSERSOFROLE, paramArr);
				paramArr = null;

				long longId;
				string strName;
				object[] objArr;

				// Rows are copied in query order; with no ORDER BY, the SQL does not fix that
				// order.
				if(ds.Tables.Count > 0)
				{
					foreach(DataRow dr in ds.Tables[0].Rows)
					{
						longId = 0;
						strName = "";

						if(dr["db_app_user_id"]!=null)
							longId = Convert.ToInt32(dr["db_app_user_id"]);

						if(dr["db_app_login_name"]!=null)
							strName = dr["db_app_login_name"].ToString();

						objArr = new object[] {longId, strName};

						tbl.Rows.Add(objArr);

						objArr = null;
					}
				}
				// Only the copied DataTable leaves the method; the DataSet is released here.
				ds.Dispose();

				return tbl;
			}
			catch(Exception e)
			{
				throw e;
			}
			finally
			{
				DBHelper.CloseConnection(conn);
			}
		}
	}
}
