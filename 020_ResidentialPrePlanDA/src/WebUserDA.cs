/*
 * Looks up resident owners (tbl_Res_Owners) and application users (tbl_app_users) by login name or
 * id, always within one fire department, using the connection string inherited from
 * ServerSideBaseDA. Each method stands alone: it builds its parameters, runs one text query
 * through DBHelper, and closes its own connection in finally, so no state is shared between calls.
 * The readers fill a WebUserDO and decrypt the stored password with PassManipulation before
 * returning it, while ChangePassword writes an encrypted value. checkUserRole first calls
 * GetRoles, then checks each returned role.
 */
using System;
using System.Data ;
using System.Data.SqlClient ;
using WelbeVo.DataAccess.Server;
using ResidentialPrePlanDO;
using Password;
using System.Collections;


namespace ResidentialPrePlanDA
{
	public class WebUserDA : WelbeVo.DataAccess.Server.ServerSideBaseDA
	{
		/// <summary>
		/// Returns true when at least one active resident owner row matches. The login name is
		/// compared with db_email here, whereas GetResidentUserInfo matches the db_loginName
		/// column.
		/// </summary>
		public bool IsResidentOwner(
			string LoginName,
			int FireDeptID)
		{
			int count1 = 0;
			SqlConnection Conn = null;
			SqlParameter[] param = new SqlParameter[2];
			
			try
			{						
				
				param[0] = new SqlParameter("@db_LoginName",LoginName);
				param[1] = new SqlParameter("@db_firedept_id",FireDeptID);
										
				// The connection is not opened here; the finally block closes it only if it is
				// open by then.
				Conn = new SqlConnection(serverSideConnectionString);

				string strSql = "select count(db_email) as email from tbl_Res_Owners where db_email=@db_LoginName and db_firedept_id=@db_firedept_id and  db_isactive = 'Y'";

				 count1 = Convert.ToInt32(DBHelper.ExecuteScalar(Conn, CommandType.Text, strSql, param));
										
			}
			catch(Exception err)
			{
				throw err;
			}
			finally
			{
				param = null;
				if (Conn != null && Conn.State ==	ConnectionState.Open)
				{
					Conn.Close();
					Conn.Dispose();
					Conn = null;
				}
			}
			// A count of 0, which is also the result for an unknown name, gives false; any count
			// of 1 or more gives true.
			if(count1 > 0)
			 return true;
			else
			 return false;			
		}

		/// <summary>
		/// Same check as IsResidentOwner, but across every fire department, so a login name in use
		/// in any department gives true.
		/// </summary>
		public bool IsLoginNameExists(
			string LoginName)
		{
			int count1 = 0;
			SqlConnection Conn = null;
			SqlParameter[] param = new SqlParameter[1];
			
			try
			{						
				
				param[0] = new SqlParameter("@db_LoginName",LoginName);
										
				Conn = new SqlConnection(serverSideConnectionString);

				string strSql = "select count(db_email) as email from tbl_Res_Owners where db_email=@db_LoginName  and  db_isactive = 'Y'";

				count1 = Convert.ToInt32(DBHelper.ExecuteScalar(Conn, CommandType.Text, strSql, param));
										
			}
			catch(Exception err)
			{
				throw err;
			}
			finally
			{
				param = null;
				if (Conn != null && Conn.State ==	ConnectionState.Open)
				{
					Conn.Close();
					Conn.Dispose();
					Conn = null;
				}
			}
			if(count1 > 0)
				return true;
			else
				return false;			
		}
		
		
		/// <summary>
		/// Checks tbl_app_users rather than tbl_Res_Owners; only active users of the given
		/// department count.
		/// </summary>
		public bool IsAdminUser(
			string LoginName,
			int FireDeptID)
		{
			int count1 = 0;
			SqlConnection Conn = null;
			SqlParameter[] param = new SqlParameter[2];
			
			try
			{						
				
				param[0] = new SqlParameter("@db_LoginName",LoginName);
				param[1] = new SqlParameter("@db_firedept_id",FireDeptID);
										
				Conn = new SqlConnection(serverSideConnectionString);

				string strSql = "select count(db_app_login_name)as db_app_login_name from tbl_app_users where db_app_login_name=@db_LoginName and db_firedept_id=@db_firedept_id and  db_app_isactive = 'Y'";

				 
				count1 = Convert.ToInt32(DBHelper.ExecuteScalar(Conn, CommandType.Text, strSql, param));
			
										
			}
			catch(Exception err)
			{
				throw err;
			}
			finally
			{
				param = null;
				if (Conn != null && Conn.State ==	ConnectionState.Open)
				{
					Conn.Close();
					Conn.Dispose();
					Conn = null;
				}
			}
			if(count1 > 0)
			 return true;
			else
			 return false;			
		}	
		
		/// <summary>
		/// Returns a WebUserDO that is filled only if an active admin row matches; otherwise the
		/// object keeps whatever defaults WebUserDO gives it.
		/// </summary>
		public WebUserDO GetAdminInfo(
			string LoginName,
			int FireDeptID)
		{
			SqlDataReader dr;
			WebUserDO theUserDO = new WebUserDO();
	
			SqlParameter[] param = new SqlParameter[2];
			SqlConnection Conn =null;
						
			try
			{
				param[0] = new SqlParameter("@db_LoginName",LoginName);
				param[1] = new SqlParameter("@db_firedept_id",FireDeptID);

				Conn = new SqlConnection(serverSideConnectionString);
				Conn.Open();

				string strSql = "select db_app_user_id,db_app_useR_pwd, db_app_user_email from tbl_app_users where db_app_login_name=@db_LoginName and db_firedept_id=@db_firedept_id and  db_app_isactive = 'Y'";
				// Columns are read by position, so index 0 is the id, 1 the stored password and 2
				// the email; changing the select order changes which field gets which value.
				dr = DBHelper.ExecuteReader(Conn, CommandType.Text, strSql, param);
				
				// If several rows match, each overwrites the previous one and the last row read
				// wins.
				while(dr.Read())
				{
					theUserDO.LoginName = LoginName;
					theUserDO.Password = Convert.ToString(dr[1]) ;
					theUserDO.UserID = Convert.ToInt32(dr[0]) ;
					theUserDO.Email = Convert.ToString(dr[2]);
				}

				dr.Close();
				
				// Decryption runs only for a non-empty stored password, so an empty one is
				// returned unchanged.
				if(theUserDO.Password.Length > 0)
				{
					PassManipulation passManipulation = new PassManipulation();
					theUserDO.Password = passManipulation.PassDecrypted (theUserDO.Password);
				}	
					
			}
			catch(Exception err)
			{
				throw err;
			}
			finally
			{
				param = null;
				if (Conn != null && Conn.State ==	ConnectionState.Open)
				{
					Conn.Close();
					Conn.Dispose();
					Conn = null;
				}
			}
			
			return theUserDO;
		}
		
		/// <summary>
		/// Mirrors GetAdminInfo for resident owners, matching on db_loginName and returning
		/// db_owner_id as UserID.
		/// </summary>
		public WebUserDO GetResidentUserInfo(
			string LoginName,
			int FireDeptID)
		{
			SqlDataReader dr;
			WebUserDO theUserDO = new WebUserDO();
	
			SqlParameter[] param = new SqlParameter[2];
			SqlConnection Conn =null;
						
			try
			{
				param[0] = new SqlParameter("@db_LoginName",LoginName);
				param[1] = new SqlParameter("@db_firedept_id",FireDeptID);

				Conn = new SqlConnection(serverSideConnectionString);
				Conn.Open();

				string strSql = "select db_owner_id,db_pwd, db_email from tbl_Res_owners where db_loginName=@db_LoginName and db_firedept_id=@db_firedept_id and  db_isactive = 'Y'";
				
				dr = DBHelper.ExecuteReader(Conn, CommandType.Text, strSql, param);
				
				while(dr.Read())
				{
					theUserDO.LoginName = LoginName;
					theUserDO.Password = Convert.ToString(dr[1]) ;
					theUserDO.UserID = Convert.ToInt32(dr[0]) ;
					theUserDO.Email = Convert.ToString(dr[2]);
				}

				dr.Close();
									
				// The decrypted password replaces the stored form before the object is returned.
				if(theUserDO.Password.Length > 0)
				{
					PassManipulation passManipulation = new PassManipulation();
					theUserDO.Password = passManipulation.PassDecrypted (theUserDO.Password);
				}	
					
			}
			catch(Exception err)
			{
				throw err;
			}
			finally
			{
				param = null;
				if (Conn != null && Conn.State ==	ConnectionState.Open)
				{
					Conn.Close();
					Conn.Dispose();
					Conn = null;
				}
			}
			
			return theUserDO;
		}	

		/// <summary>
		/// Resets an active owner's password to the encrypted form of a fixed literal. It also
		/// records the owner as the last modifier and stamps the row with flags and the local time.
		/// A row that is inactive or in another department is left unchanged.
		/// </summary>
		public void ChangePassword(
			int ownerId,
			int FireDeptID)
			
		{				
			string pass;
			SqlConnection Conn =null;
			
			SqlParameter [] param = new SqlParameter[5];

			PassManipulation passManipulation = new PassManipulation ();

			string strSql;

			// Apart from the password, the update sets db_isactive, db_isuploaded and db_status to
			// fixed values.
			strSql = "UPDATE Tbl_Res_Owners " +             
				"SET db_pwd=@db_pwd, db_lastmod_by=@db_lastmod_by, " +
				"db_lastmod_dt=@db_lastmod_dt, db_isactive='Y', db_isuploaded='Y', db_status='M' " +
				"WHERE db_owner_id=@db_owner_id   and db_firedept_id=@db_firedept_id   and db_isactive='Y'";		
				
			try
			{							
				
				// The value is encrypted before it is stored, so the readers above can decrypt it
				// with PassManipulation.
				pass=passManipulation.passEncrypted ("welcome");
				
				param[0] = new SqlParameter("@db_owner_id",SqlDbType.Int);
				param[0].Value =ownerId;
				
				param[1] = new SqlParameter("@db_firedept_id",SqlDbType.Int);
				param[1].Value =FireDeptID;
				
				param[2] = new SqlParameter("@db_pwd",SqlDbType.NVarChar);
				param[2].Value=pass;
				
				param[3] = new SqlParameter("@db_lastmod_by",SqlDbType.Int);
				param[3].Value =ownerId;
				
				param[4] = new SqlParameter("@db_lastmod_dt",SqlDbType.DateTime);
				param[4].Value =DateTime.Now;			
				
											
				Conn = new SqlConnection(serverSideConnectionString);
				Conn.Open();
				DBHelper.ExecuteNonQuery(Conn, CommandType.Text, strSql, param);
						
				
			}
			catch(Exception err)
			{
				throw err;
			}
			finally
			{
				param = null;
				if (Conn != null && Conn.State ==	ConnectionState.Open)
				{
					Conn.Close();
					Conn.Dispose();
					Conn = null;
				}
			}												
		}
		
		/// <summary>
		/// Gives true as soon as any of the user's active roles passes the access check; each role
		/// opens its own connection.
		/// </summary>
		public static bool checkUserRole(int intUserId, int intFireDeptID)
		{			
			int count=0;		
			ArrayList roles = GetRoles(intUserId, intFireDeptID);
										
			foreach (int role in roles)
			{
				//
				// Only one of these roles needs to be true for
				// the user to have access
				//
				SqlParameter [] param = new SqlParameter[2];
				SqlConnection Conn =null;

				try
				{
					param[0] = new SqlParameter("@db_rolemast_role_id", SqlDbType.Int);
					param[0].Value = role;

					param[1] = new SqlParameter("@db_firedept_id", SqlDbType.Int);
					param[1].Value = intFireDeptID;				
					
					Conn = new SqlConnection(serverSideConnectionString);
					Conn.Open();
					
					// The join requires an active role membership and an active access row with
					// the fixed function id and access value in the query, for the same
					// department.
					string strSql="select count(*) from Tbl_Role_Members A inner join Tbl_RoleFunction_Access B on B.db_rolemast_role_id = A.db_rolemast_role_id and B.db_firedept_id = A.db_firedept_id where A.db_rolemast_role_id = @db_rolemast_role_id and A.db_firedept_id = @db_firedept_id and B.db_function_id = 21 and B.db_function_access = 4   and A.db_rolembr_isactive='Y' and B.db_function_isactive='Y'";
				
					count=Convert.ToInt32(DBHelper.ExecuteScalar(Conn, CommandType.Text, strSql, param));
								
					// An early return skips the remaining roles; the finally block still closes
					// this connection.
					if(count>0)
					 return true;						
						
				}
				catch(Exception err)
				{
					throw err;
				}
				finally
				{
					param = null;
					if (Conn != null && Conn.State ==	ConnectionState.Open)
					{
						Conn.Close();
						Conn.Dispose();
						Conn = null;
					}
				}																			
			}		

			
			// This point is reached only when every role counted 0, or when the user has no roles,
			// so count is 0 and the result is false.
			if(count>0)
			 return true;
			else
			 return false;
		}
		
			
		/// <summary>
		/// Returns the ids of the user's active role memberships in the department as boxed ints;
		/// no memberships gives an empty list.
		/// </summary>
		public static ArrayList GetRoles(int UserID, int FireDeptID)
		{
			int roleId = 0; 
			

			SqlDataReader dr;
			
			ArrayList theRoles = new ArrayList();
			SqlConnection Conn =null;
			SqlParameter [] param = new SqlParameter[2];

			
			try
			{
				
				param[0] = new SqlParameter("@db_app_user_id", SqlDbType.Int);
				param[0].Value = UserID;

				param[1] = new SqlParameter("@db_firedept_id", SqlDbType.Int);
				param[1].Value = FireDeptID;

				Conn = new SqlConnection(serverSideConnectionString);
				Conn.Open();

				string strSql="SELECT db_rolemast_role_id FROM Tbl_Role_Members WHERE db_app_user_id=@db_app_user_id and db_firedept_id=@db_firedept_id and db_rolembr_isactive='Y'";
				
				dr = DBHelper.ExecuteReader(Conn, CommandType.Text, strSql, param);
				
				while(dr.Read())
				{
					 roleId = Convert.ToInt32 (dr[0]); 
					 theRoles.Add (roleId);
					 // Resetting roleId has no effect on the list, because the int was already
					 // boxed by Add.
					 roleId = 0;
				}
				
				dr.Close(); 
					
				// The reference to return is captured here, so setting theRoles to null in finally
				// does not affect what the caller gets.
				return theRoles ;
			}
			catch(Exception err)
			{
				throw err;
			}
			finally
			{
				param = null;
				theRoles = null;
				if (Conn != null && Conn.State ==	ConnectionState.Open)
				{
					Conn.Close();
					Conn.Dispose();
					Conn = null;
				}

			}

		}	

		
		/// <summary>
		/// IsAdmin 'Y' reads the user from tbl_app_users by db_app_user_id; any other value reads
		/// tbl_Res_owners by db_owner_id.
		/// </summary>
		public WebUserDO GetLoginInformation(int intUserID, int intFireDeptId, char IsAdmin)
		{
			SqlDataReader dr;
			WebUserDO theUserDO = new WebUserDO();
	
			SqlParameter[] param = new SqlParameter[3];
			SqlConnection Conn =null;
						
			try
			{
				param[0] = new SqlParameter("@db_user_id", SqlDbType.Int);
				param[0].Value = intUserID;

				param[1] = new SqlParameter("@db_firedept_id", SqlDbType.Int);
				param[1].Value = intFireDeptId;

				param[2] = new SqlParameter("@db_is_admin", SqlDbType.Char);
				param[2].Value = IsAdmin;

				Conn = new SqlConnection(serverSideConnectionString);
				Conn.Open();

				// Both branches select login name, password and email in the same order, so the
				// reader indices below work for either table.
				string strSql="if(@db_is_admin='Y') begin   select db_app_login_name,db_app_user_pwd, db_app_user_email from tbl_app_users   where db_app_user_id=@db_user_id and db_firedept_id=@db_firedept_id and db_app_isactive='Y' end else begin   select db_loginName, db_pwd, db_email from tbl_Res_owners   where db_owner_id =@db_user_id and db_firedept_id=@db_firedept_id and  db_isactive = 'Y' end";

				dr = DBHelper.ExecuteReader(Conn, CommandType.Text, strSql, param);
				
				while(dr.Read())
				{
					theUserDO.LoginName = Convert.ToString(dr[0]);
					theUserDO.Password = Convert.ToString(dr[1]) ;
					theUserDO.Email = Convert.ToString(dr[2]);
					// UserID and FireDeptID are copied from the arguments, so they are set only
					// when a row was read.
					theUserDO.UserID = intUserID;
					theUserDO.FireDeptID = intFireDeptId;
				}

				dr.Close();
									
				if(theUserDO.Password != "")
				{
					PassManipulation passManipulation = new PassManipulation();
					theUserDO.Password = passManipulation.PassDecrypted (theUserDO.Password);
				}	
					
			}
			catch(Exception err)
			{
				throw err;
			}
			finally
			{
				param = null;
				if (Conn != null && Conn.State ==	ConnectionState.Open)
				{
					Conn.Close();
					Conn.Dispose();
					Conn = null;
				}
			}
			
			return theUserDO;
		}	
		
		/// <summary>
		/// Finds the department for a user name: first an active resident owner whose email
		/// matches, then an active app user whose login name matches. It returns 0 when neither
		/// exists.
		/// </summary>
		public int GetFireDeptID(
		string UserName)
		{
			int id= 0;
			SqlConnection Conn =null;
			SqlParameter[] param = new SqlParameter[1];
			
			try
			{					
				param[0] = new SqlParameter("@db_user_name",SqlDbType.VarChar);
				param[0].Value=UserName;

										
				Conn = new SqlConnection(serverSideConnectionString);
				Conn.Open();

				// top 1 without ORDER BY picks any one department when the name exists in several.
				// Example: no owner row, but an app user in department 7, gives 7; no match in
				// either table gives 0.
				string strSql = "declare @db_FIREDEPT_ID int begin   SET  @db_FIREDEPT_ID=(select top 1 db_firedept_id  from tbl_res_owners where db_email=@db_user_name and db_isactive='Y')   if(@db_FIREDEPT_ID is null)   begin     SET  @db_FIREDEPT_ID=(select  top 1 db_firedept_id  from tbl_app_users where db_app_login_name=@db_user_name and db_app_isactive='Y')     if(@db_FIREDEPT_ID is null)       select isnull(@db_FIREDEPT_ID,0)     else       select @db_FIREDEPT_ID   end   else     select @db_FIREDEPT_ID end";

				id = Convert.ToInt32(DBHelper.ExecuteScalar(Conn, CommandType.Text, strSql, param));
										
			}
			catch(Exception err)
			{
				throw err;
			}
			finally
			{
				param = null;
				if (Conn != null && Conn.State ==	ConnectionState.Open)
				{
					Conn.Close();
					Conn.Dispose();
					Conn = null;
				}
			}
			return id;
			
		}				

		/// <summary>
		/// Returns the state of an active fire department, or an empty string when none matches,
		/// because Convert.ToString gives "" for a null or DBNull scalar.
		/// </summary>
		public string GetStateFromFireDept(
			int FireDeptID)
		{
			string state="";
			
			SqlParameter[] param = new SqlParameter[1];
			SqlConnection Conn =null;						
			try
			{
				param[0] = new SqlParameter("@db_firedept_id",SqlDbType.Int);
				param[0].Value = FireDeptID;

				Conn = new SqlConnection(serverSideConnectionString);
				Conn.Open();

				string strSql = "\tselect top 1 db_firedept_state from tbl_firedept_master where db_firedept_id=@db_firedept_id and db_firedept_isactive='Y'";

				state = Convert.ToString(DBHelper.ExecuteScalar(Conn, CommandType.Text, strSql, param));
					
			}
			catch(Exception err)
			{
				throw err;
			}
			finally
			{
				param = null;

				if (Conn != null && Conn.State ==	ConnectionState.Open)
				{
					Conn.Close();
					Conn.Dispose();
					Conn = null;
				}
			}
			
			return state;
		}
	}

}
