/*
 * Reads and writes the local SQL Server Compact tables for categories, user-to-category
 * assignments and messages through static methods. Each method opens its connection with
 * DBHelper.getConnection and closes it in a finally block, so a failing query still releases it.
 * Read methods either return lists of IdDesc or MessageTabTagDO objects or fill a DataTable the
 * caller supplies. Those tables are filled by column position, so their column order is part of
 * each method's contract. Write methods stamp the acting user and the current time.
 * DeactivateMessage takes the acting user from FormInstances rather than from a parameter.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlServerCe;
using BraraVexLib;
using WelbeVo.DataAccess.Common;
using WelbeVo.Utility;
using log4net;

namespace BraraVexDA
{
	/// <summary>
	/// Summary description for CityStatusDA.
	/// </summary>
	public class CityStatusDA:ClientSideBaseDA
	{
		/// <summary>
		/// Returns IdDesc(id, name) for each category that is itself active and has an active
		/// assignment for this user in this fire department, ordered by SeqNo. No matches gives an
		/// empty list, not null. A failure in the connection or the query propagates after the
		/// reader and connection are released.
		/// </summary>
		public static ArrayList GetActiveCategoriesforUser(int UserId, int FireDeptId)
		{
			SqlCeParameter[] parameters = new SqlCeParameter[2];
			IDataReader dr = null;
			ArrayList userCatList = null;
			IDbConnection compactConnection = null;

			try
			{
				compactConnection = DBHelper.getConnection();
				parameters[0] = new SqlCeParameter("@fireDeptId", FireDeptId);
				parameters[1] = new SqlCeParameter("@UserId", UserId);

				userCatList = new ArrayList();

				// Both levels must be 'Y': the subquery checks the assignment for this department
				// and user, and the outer filter checks the category itself.
				string sql = @"SELECT a.db_Category_Id, a.db_Category_Name
								FROM tbl_categories AS a 
								WHERE db_Category_Id in 
								( select db_UserCat_Category_id from tbl_user_category_assn where db_UserCat_FireDept_id=@fireDeptId and db_UserCat_User_id=@UserId and db_UserCat_IsActive='Y')
								and  a.db_Category_IsActive='Y' 
								ORDER BY a.db_Category_SeqNo";
				dr = DBHelper.ExecuteReader(compactConnection, sql, parameters);
				// GetInt32 and GetString expect non-null id and name columns; a NULL name would
				// throw while reading.
				while(dr.Read())
					userCatList.Add(new IdDesc(dr.GetInt32(0), dr.GetString(1)));
			}
			finally
			{
				if(dr!=null)
				{
					if(!dr.IsClosed)
						dr.Close();
					dr = null;
				}
				DBHelper.CloseConnection(compactConnection);
				parameters = null;
			}
			return userCatList;
		}

		public static ArrayList GetMessageTabTagDOforUser()
		{
			SqlCeParameter param = null;
			IDataReader dr = null;
			ArrayList userCatList = null;
			IDbConnection compactConnection = null;

			int mesgcount = 0;
			try
			{
				compactConnection = DBHelper.getConnection();
				param = new SqlCeParameter("@userId", FormInstances.Instance.CurrentUserDO.ApplUserID);
				userCatList = new ArrayList();

				// The LEFT JOIN keeps categories that have no active messages. For those, Count1
				// comes back NULL, which is why column 2 is checked with IsDBNull below.
				string sql = @"SELECT cat.db_Category_Id, cat.db_Category_Name, msgs.Count1 
								FROM (tbl_categories AS cat INNER JOIN tbl_user_category_assn AS usercatassn ON ( cat.db_Category_Id= usercatassn.db_UserCat_Category_id))
									LEFT JOIN (select db_Message_Category , count(db_Message_Category)  as  Count1  
												from tbl_messages where db_Message_Active='Y'
												group by db_Message_Category
											)  AS msgs ON (msgs.db_Message_Category=cat.db_Category_Id)
									WHERE (usercatassn.db_UserCat_User_id= @userId) AND (usercatassn.db_UserCat_IsActive='Y') AND (cat.db_Category_IsActive='y')
								ORDER BY cat.db_Category_SeqNo";
				dr = DBHelper.ExecuteReader(compactConnection, sql, param);
				while(dr.Read())
				{
					MessageTabTagDO tab = new MessageTabTagDO();
					tab.CategoryId = dr.GetInt32(0);
					tab.CategoryName = dr.GetString(1);
					// A category with no messages marked 'Y' gets MessageCount 0 instead of a read
					// error.
					tab.MessageCount = dr.IsDBNull(2)?0:dr.GetInt32(2);
					tab.Populated = false;
					userCatList.Add(tab);
				}
				// The reader is closed before the second query runs on the same connection.
				dr.Close();

				//Getting the number of messages in History
				sql = @"SELECT SUM(msgs.Count1)
							FROM (tbl_categories AS cat INNER JOIN tbl_user_category_assn AS usercatassn ON ( cat.db_Category_Id= usercatassn.db_UserCat_Category_id)) 
								INNER JOIN ( select  db_Message_Category ,  count(db_Message_Category)  as Count1 
											from tbl_messages 
											where db_Message_Active='N' group by db_Message_Category) 
								AS msgs ON (msgs.db_Message_Category=cat.db_Category_Id)
							WHERE (usercatassn.db_UserCat_User_id= @userId) and usercatassn.db_UserCat_IsActive='Y' and cat.db_Category_IsActive='Y'";
				// SUM over no rows yields NULL. Any result that is not an Int32, such as a DBNull
				// when the user has no deactivated messages, leaves mesgcount at 0.
				object val = DBHelper.ExecuteScalar(compactConnection, sql, param);
				if(val is Int32)
					mesgcount = (Int32)val;
				DBHelper.CloseConnection(compactConnection);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				if(dr!=null)
				{
					if(!dr.IsClosed)
						dr.Close();
					dr = null;
				}
				DBHelper.CloseConnection(compactConnection);
				param = null;
			}
			if(userCatList == null)
				userCatList = new ArrayList();
			//Added the Message of the History Tab
			MessageTabTagDO tabDO = new MessageTabTagDO();
			// CategoryId -1 identifies the History tab. It is added after the category rows, so it
			// is always the last entry in the returned list.
			tabDO.CategoryId = -1;
			tabDO.MessageCount = mesgcount;
			tabDO.CategoryName = "History";
			tabDO.Populated = false;
			userCatList.Add(tabDO);

			return userCatList;
		}

		/// <summary>
		/// Clears dtHistory and refills it with one row per deactivated message. A message
		/// qualifies when it sits in an active category the user is actively assigned to and was
		/// activated no earlier than the configured number of years ago. Rows come newest message
		/// number first. The table needs six columns in this order: Guid id, number, activation
		/// time text, activator, deactivation time text, deactivator.
		/// </summary>
		public static void FillHistory(int UserId, DataTable dtHistory)
		{
			IDataReader dr = null;
			SqlCeParameter[] parameters = new SqlCeParameter[2];
			IDbConnection compactConnection = null;

			try
			{
				compactConnection = DBHelper.getConnection();

				parameters[0] = new SqlCeParameter("@UserId", UserId);
				// With a limit of 2, @MinDate is two years before the current moment. A value
				// Convert.ToInt32 cannot read throws here, and the finally block still closes the
				// connection.
				int limit = Convert.ToInt32(ConfigFunctions.GetMessageLimit());
				parameters[1] = new SqlCeParameter("@MinDate", System.DateTime.Now.AddYears(-limit));

				// U1 and U2 are the same user-plus-fire-station set, joined twice. U1 matches the
				// activating user and U2 the deactivating one, each rendered as "first last ,
				// stationcode". A NULL last name becomes a blank: "Ann" with no last name at
				// station "S1" gives "Ann   , S1". A message is left out when either user has no
				// matching user and station row.
				string sql = @"SELECT A.db_message_id, A.db_Message_Number, A.db_Message_Activated_On, 
									U1.db_app_user_fname+' '+ CASE WHEN(U1.db_app_user_lname IS NULL) THEN ' ' ELSE U1.db_app_user_lname END +' , '+U1.db_firestat_code, 
									A.db_Message_DeActivated_On, U2.db_app_user_fname+' '+CASE WHEN(U2.db_app_user_lname IS NULL) THEN ' ' ELSE U2.db_app_user_lname END +' , '+U2.db_firestat_code 
								FROM (tbl_messages AS A INNER JOIN Tbl_User_Category_Assn AS B ON A.db_Message_Category=B.db_UserCat_Category_id) 
									INNER JOIN Tbl_Categories AS C ON C.db_Category_Id=B.db_UserCat_Category_id,  
									(select db_app_user_fname, db_app_user_lname, db_app_user_id, db_firestat_code 
										from tbl_APP_Users U 
										inner join tbl_Firestation_master F on F.db_firestat_id=U.db_firestat_id) AS U2,  
									(select  db_app_user_fname, db_app_user_lname, db_app_user_id, db_firestat_code 
										from  tbl_APP_Users U 
										inner join tbl_Firestation_master F on F.db_firestat_id=U.db_firestat_id) AS U1
							WHERE C.db_Category_IsActive='Y' And A.db_Message_Active='N' 
									And B.db_UserCat_User_id= @UserId 
									And B.db_UserCat_IsActive='Y' And db_Message_Activated_On>= @MinDate  
									And  U2.db_app_user_id=A.db_Message_DeActivated_by 
									And U1.db_app_user_id=A.db_Message_Activated_By 
							ORDER BY db_Message_Number DESC";
				dr = DBHelper.ExecuteReader(compactConnection, sql, parameters);
				// Clearing happens only after ExecuteReader succeeds, so a query failure leaves
				// the previous rows in place.
				dtHistory.Rows.Clear();
				while(dr.Read())
				{
					DataRow row = dtHistory.NewRow();
					// Values are placed by position, so columns 0 to 5 of dtHistory must line up
					// with the six SELECT columns.
					row[0] = dr.GetGuid(0);
					row[1] = dr.GetValue(1);
					// "HH" is the 24-hour clock, so 13:05 and 01:05 stay distinct.
					row[2] = dr.GetDateTime(2).ToString("MM/dd/yyyy HH:mm:ss");
					row[3] = dr.GetString(3);
					row[4] = dr.GetDateTime(4).ToString("MM/dd/yyyy HH:mm:ss");
					row[5] = dr.GetString(5);
					dtHistory.Rows.Add(row);
				}
			}
			finally
			{
				if(dr!=null)
				{
					if(!dr.IsClosed)
						dr.Close();
					dr = null;
				}
				DBHelper.CloseConnection(compactConnection);
			}
		}

		/// <summary>
		/// Returns the db_Message text of one message, read as a single scalar on its own
		/// connection.
		/// </summary>
		public static string GetMessage(Guid MessageId)
		{
			SqlCeParameter id = null;
			string mesg = null;
			IDbConnection compactConnection = null;

			try
			{
				compactConnection = DBHelper.getConnection();
				id = new SqlCeParameter("@MessageId", MessageId);
				string sql = @"SELECT db_Message
								FROM tbl_messages 
								WHERE db_Message_id=@MessageId";
				mesg = (string)DBHelper.ExecuteScalar(compactConnection, sql, id);
			}
			finally
			{
				DBHelper.CloseConnection(compactConnection);
			}
			return mesg;
		}
		/// <summary>
		/// Marks the message inactive and records the current user and time as its deactivator. It
		/// also sets UploadStatus 'N' and Status 'M'. Once 'N', the message leaves its category's
		/// active count and is counted in the History tab and listed by FillHistory. An unknown
		/// RowId matches no row.
		/// </summary>
		public static void DeactivateMessage(Guid RowId)
		{
			SqlCeParameter[] parameters = new SqlCeParameter[3];
			IDbConnection compactConnection = null;

			try
			{
				compactConnection = DBHelper.getConnection();

				parameters[0] = new SqlCeParameter("@UserId", FormInstances.Instance.CurrentUserDO.ApplUserID);
				parameters[1] = new SqlCeParameter("@Date", DateTime.Now);
				parameters[2] = new SqlCeParameter("@RowId", RowId);

				string upd = @"UPDATE Tbl_Messages 
								SET 
									db_Message_Active = 'N', 
									db_Message_DeActivated_by = @UserId,
									db_Message_DeActivated_On = @Date,
									db_Message_UploadStatus = 'N',
									db_Message_Status = 'M'
								WHERE 
									db_Message_id=@RowId";
				DBHelper.ExecuteNonQuery(compactConnection, upd, parameters);
			}
			finally
			{
				DBHelper.CloseConnection(compactConnection);
			}
		}
		/// <summary>
		/// Counts active messages in active categories the user is actively assigned to, across all
		/// departments. With two such categories holding 3 and 0 active messages, the result is 3.
		/// </summary>
		public static int GetTotalActiveMesgOfUser(int userId)
		{
			int count = 0;
			SqlCeParameter[] parameters = new SqlCeParameter[1];
			IDbConnection compactConnection = null;

			try
			{
				compactConnection = DBHelper.getConnection();
				parameters[0] = new SqlCeParameter("@UserId", userId);

				string sql = @"SELECT count(*)
								FROM (tbl_messages AS msgs 
									INNER JOIN tbl_categories AS cat ON cat.db_Category_id=msgs.db_Message_Category)
									INNER JOIN Tbl_User_Category_Assn AS uscat ON uscat.db_UserCat_Category_id=cat.db_Category_id
								WHERE msgs.db_Message_Active='Y' And cat.db_category_isactive='Y'
									And uscat.db_UserCat_User_id=@UserId And uscat.db_UserCat_IsActive='Y'";
				count = (int)DBHelper.ExecuteScalar(compactConnection, sql, parameters);
			}
			finally
			{
				DBHelper.CloseConnection(compactConnection);
				parameters = null;
			}
			return count;
		}

		public static void AddCategory(int CategoryId, string CategoryName, int SeqNo, int FireDeptId, int UserId)
		{
			SqlCeParameter[] parameters = new SqlCeParameter[6];
			IDbConnection compactConnection = null;

			try
			{
				compactConnection = DBHelper.getConnection();				

				parameters[0] = new SqlCeParameter("@CategoryId", CategoryId);
				parameters[1] = new SqlCeParameter("@CategoryName", CategoryName);
				parameters[2] = new SqlCeParameter("@SeqNo", SeqNo);
				parameters[3] = new SqlCeParameter("@FireDeptId", FireDeptId);
				parameters[4] = new SqlCeParameter("@UserId", UserId);
				parameters[5] = new SqlCeParameter("@Date", DateTime.Now);

				string ins = @"INSERT INTO Tbl_Categories 
								VALUES (	@CategoryId,
											@CategoryName, 
											@SeqNo, 
											@FireDeptid, 
											@UserId, 
											@Date, 
											@UserId, 
											@Date, 
											'Y', 'Y', 'A'
										)";
				DBHelper.ExecuteNonQuery(compactConnection, ins, parameters);
			}
			finally
			{
				DBHelper.CloseConnection(compactConnection);
			}
		}
		/// <summary>
		/// Renames the category, stamps modifier and time, and sets Status 'M'. IsActive and SeqNo
		/// are left unchanged.
		/// </summary>
		public static void UpdateCategory(int CategoryId, string CategoryName, int UserId)
		{
			SqlCeParameter[] parameters = new SqlCeParameter[4];
			IDbConnection compactConnection = null;

			try
			{
				compactConnection = DBHelper.getConnection();				

				parameters[0] = new SqlCeParameter("@CategoryName", CategoryName);
				parameters[1] = new SqlCeParameter("@UserId", UserId);
				parameters[2] = new SqlCeParameter("@Date", DateTime.Now);
				parameters[3] = new SqlCeParameter("@CategoryId", CategoryId);

				string upd = @"UPDATE Tbl_Categories 
								SET 
									db_Category_Name = @Categoryname, 
									db_Category_LastModified_By = @UserId, 
									db_Category_LastModified_on = @Date, 
									db_Category_Status = 'M'
								WHERE 
									db_Category_Id=@CategoryId";
				DBHelper.ExecuteNonQuery(compactConnection, upd, parameters);
			}
			finally
			{
				DBHelper.CloseConnection(compactConnection);
			}
		}
		/// <summary>
		/// Activate true stores 'Y' and false stores 'N'. A category set to 'N' drops out of every
		/// read here that filters on IsActive 'Y'. It is still listed by FillCategories, with an
		/// "UnDelete" action.
		/// </summary>
		public static void ActivateCategory(int CategoryId, int UserId, bool Activate)
		{
			SqlCeParameter[] parameters = new SqlCeParameter[4];
			IDbConnection compactConnection = null;

			try
			{
				compactConnection = DBHelper.getConnection();				

				parameters[0] = new SqlCeParameter("@UserId", UserId);
				parameters[1] = new SqlCeParameter("@Date", DateTime.Now);
				parameters[2] = new SqlCeParameter("@Active", Activate?"Y":"N");
				parameters[3] = new SqlCeParameter("@CategoryId", CategoryId);

				string upd = @"UPDATE Tbl_Categories 
								SET 
									db_Category_LastModified_By = @UserId, 
									db_Category_LastModified_On = @Date, 
									db_Category_IsActive = @Active
								WHERE 
									db_Category_Id=@CategoryId";
				DBHelper.ExecuteNonQuery(compactConnection, upd, parameters);
			}
			finally
			{
				DBHelper.CloseConnection(compactConnection);
			}
		}
		/// <summary>
		/// Ids alternates category id and new SeqNo. For example, "7,1,3,2" gives category 7 SeqNo
		/// 1 and category 3 SeqNo 2. Each pair is a separate UPDATE on one connection. An odd item
		/// count, including an empty string, throws IndexOutOfRangeException at the last pair after
		/// earlier pairs are already written. A non-numeric item throws FormatException.
		/// </summary>
		public static void UpdateCategorySeqNo(string Ids, int LastModifiedBy)
		{
			SqlCeParameter[] parameters = new SqlCeParameter[4];
			IDbConnection compactConnection = null;

			try
			{
				compactConnection = DBHelper.getConnection();				

				string[] iDs = Ids.Split(',');
				for(int i=0; i<iDs.GetLength(0); i+=2)
				{
					parameters[0] = new SqlCeParameter("@SeqNo", Convert.ToInt32(iDs[i+1]));
					parameters[1] = new SqlCeParameter("@ModifiedBy", LastModifiedBy);
					parameters[2] = new SqlCeParameter("@Date", DateTime.Now);
					parameters[3] = new SqlCeParameter("@RowId", Convert.ToInt32(iDs[i]));

					string upd = @"UPDATE Tbl_Categories 
									SET 
										db_Category_SeqNo = @SeqNo, 
										db_Category_LastModified_By = @ModifiedBy, 
										db_Category_LastModified_On = @Date
									WHERE 
											db_Category_Id=@RowId";
					DBHelper.ExecuteNonQuery(compactConnection, upd, parameters);
				}
			}
			finally
			{
				DBHelper.CloseConnection(compactConnection);
				parameters = null;
			}
		}
		/// <summary>
		/// Appends every category of the department to dtCategories, active or not, in SeqNo order;
		/// existing rows are not cleared. Column 0 holds the name, 1 the edit label, 2 the delete
		/// or undelete label, 3 the id and 4 the position.
		/// </summary>
		public static void FillCategories(int FireDeptId, DataTable dtCategories)
		{
			IDataReader dr = null;
			SqlCeParameter param = null;
			IDbConnection compactConnection = null;

			try
			{
				compactConnection = DBHelper.getConnection();				

				param = new SqlCeParameter("@FireDeptId", FireDeptId);
				string sql = @"SELECT db_Category_Id, db_Category_Name, db_Category_IsActive 
								FROM tbl_categories 
								WHERE db_Category_FireDept_id=@FireDeptid
								ORDER BY db_Category_SeqNo";
				dr = DBHelper.ExecuteReader(compactConnection, sql, param);
				int rowCount = 0;
				while(dr.Read())
				{
					DataRow dRow = dtCategories.NewRow();
					dRow[3] = dr.GetInt32(0);
					dRow[0] = dr.GetString(1);
					// Pre-increment makes the first category 1 and the third 3. Numbering restarts
					// at 1 on each call, even when the table already holds rows.
					dRow[4] = ++rowCount;
					string act = dr.GetString(2);
					// Equals is case-sensitive, so any value other than exactly "Y", lowercase 'y'
					// included, gets the inactive layout.
					if(act.Equals("Y"))
					{
						dRow[1] = "Edit";
						dRow[2] = "Delete";
					}
					else
					{
						dRow[1] = "";
						dRow[2] = "UnDelete";
					}
					dtCategories.Rows.Add(dRow);
				}
			}
			finally
			{
				if(dr!=null)
				{
					if(!dr.IsClosed)
						dr.Close();
					dr = null;
				}
				DBHelper.CloseConnection(compactConnection);
			}
		}
		/// <summary>
		/// Works in two phases on dtUsers. First, if the table is empty, it loads the department's
		/// active, enabled users, putting the name in column 0 and the id in column 2. Then it
		/// resets every row and marks the users who have an assignment row for this category.
		/// Column 1 is the checkbox, column 3 the stored active state and column 4 the assignment
		/// record id.
		/// </summary>
		public static void FillUsersforCategories(int CategoryId, int FireDeptId, DataTable dtUsers)
		{
			IDataReader dr = null;
			DataRowCollection rows = dtUsers.Rows;
			IDbConnection compactConnection = null;

			// A table that already has rows keeps its user list, so calling again for another
			// category only redoes the second phase.
			if(rows.Count == 0)
			{
				//Fill the users of the department; Obviously, they will be empty NEW row
				SqlCeParameter[] param = new SqlCeParameter[1];
				try
				{
					compactConnection = DBHelper.getConnection();				

					param[0] = new SqlCeParameter("@FireDeptId", FireDeptId);
					// A NULL last name is replaced with a blank so the whole name is never NULL.
					string sql = @"SELECT db_app_user_id, db_app_user_fname+' '+CASE WHEN(db_app_user_lname IS NULL) THEN ' ' ELSE db_app_user_lname END 
								FROM tbl_app_users 
								WHERE db_firedept_id=@firedeptid And db_app_isactive='Y' And db_app_acctenabled='Y'
								ORDER BY db_app_user_id";
					dr = DBHelper.ExecuteReader(compactConnection, sql, param);
					while(dr.Read())
					{
						DataRow dRow = dtUsers.NewRow();
						dRow[2] = dr.GetInt32(0);	//User Id
						dRow[0] = dr.GetString(1);	//User Name
						rows.Add(dRow);
					}
				}
				finally
				{
					if(dr!=null)
					{
						if(!dr.IsClosed)
							dr.Close();
						dr = null;
					}
					DBHelper.CloseConnection(compactConnection);
					param = null;
				}
			}
			// Also false when the department has no qualifying users, in which case nothing more
			// is queried.
			if(rows.Count!=0)
			{
				int i=0;
				SqlCeParameter[] param = new SqlCeParameter[2];
				for(; i<rows.Count; i++)
				{
					//Initializing the new rows
					rows[i][1] = false;			//For Checkbox
					rows[i][3] = DBNull.Value;	//Stored active state
					rows[i][4] = DBNull.Value;	//Record Id
				}
				//Open a new Connection
				try
				{
					compactConnection = DBHelper.getConnection();				

					param[0] = new SqlCeParameter("@CategoryId", CategoryId);
					param[1] = new SqlCeParameter("@FireDeptId", FireDeptId);
					string sql = @"SELECT db_UserCat_User_id, db_UserCat_id, db_UserCat_IsActive 
								FROM Tbl_User_Category_Assn 
								WHERE db_UserCat_Category_id=@CategoryId And db_UserCat_FireDept_id=@FireDeptId";
					dr = DBHelper.ExecuteReader(compactConnection, sql, param);
					while(dr.Read())
					{
						int userId = dr.GetInt32(0);
						// Linear search for the row whose column 2 holds this user id. Assignments
						// for users absent from the table, such as inactive or disabled users, are
						// skipped.
						for(i=0; i<rows.Count; i++)
						{
							if((int)rows[i][2] == userId)
								break;
						}
						if(i == rows.Count)
						{//it is not a valid user
							continue;
						}
						//KEEP rows[i][2] with user Id and DON'T ASSIGN
						if(!dr.IsDBNull(1))
							rows[i][4] = dr.GetInt32(1);	//Record Id
						//Before Closing the Connection; Check the IsActive Field
						string active = dr.GetString(2);
						// An assignment stored as 'N' sets columns 1 and 3 to false but still
						// fills column 4. That separates "assigned but inactive" from "never
						// assigned", where column 4 stays DBNull.
						if(active.Equals("Y"))
						{
							rows[i][1] = rows[i][3] = true;	//For Checkbox
						}
						else
						{
							rows[i][1] =  rows[i][3] = false;	//For Checkbox
						}
					}
				}
				finally
				{
					if(dr!=null)
					{
						if(!dr.IsClosed)
							dr.Close();
						dr = null;
					}
					DBHelper.CloseConnection(compactConnection);
					param = null;
				}
			}
		}
		public static void AddUserCategoryAssn(int Id, int CategoryId, int UserId, int FireDeptId, int ModifiedBy)
		{
			SqlCeParameter[] parameters = new SqlCeParameter[6];
			IDbConnection compactConnection = null;

			try
			{
				compactConnection = DBHelper.getConnection();				

				parameters[0] = new SqlCeParameter("@CategoryId", Id);
				parameters[1] = new SqlCeParameter("@CategoryName", CategoryId);
				parameters[2] = new SqlCeParameter("@UserId", UserId);
				parameters[3] = new SqlCeParameter("@FireDeptId", FireDeptId);
				parameters[4] = new SqlCeParameter("@ModifiedBy", ModifiedBy);
				parameters[5] = new SqlCeParameter("@Date", DateTime.Now);

				string ins = @"INSERT INTO Tbl_User_Category_Assn 
									(	db_UserCat_id, 
										db_UserCat_Category_id,
										db_UserCat_User_id,
										db_UserCat_FireDept_id,
										db_UserCat_Created_by,
										db_UserCat_Created_On,
										db_UserCat_LastModified_By,
										db_UserCat_LastModified_On,
										db_UserCat_IsActive,
										db_UserCat_UploadStatus,
										db_UserCat_Status	
									)
								VALUES (@CategoryId, @CategoryName, @UserId, @FireDeptId, @ModifiedBy, @Date, @ModifiedBy, @Date, 'Y', 'Y', 'A')";
				DBHelper.ExecuteNonQuery(compactConnection, ins, parameters);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				DBHelper.CloseConnection(compactConnection);
			}
		}
		public static void UpdateUserCategoryAssn(int Id, int ModifiedBy, bool Active)
		{
			SqlCeParameter[] parameters = new SqlCeParameter[4];
			IDbConnection compactConnection = null;

			try
			{
				compactConnection = DBHelper.getConnection();				

				parameters[0] = new SqlCeParameter("@Active", Active?"Y":"N");
				parameters[1] = new SqlCeParameter("@ModifiedBy", ModifiedBy);
				parameters[2] = new SqlCeParameter("@Date", DateTime.Now);
				parameters[3] = new SqlCeParameter("@user_id", Id);

				string upd = @"UPDATE Tbl_User_Category_Assn 
								SET 
									db_UserCat_IsActive = @Active, 
									db_UserCat_LastModified_by = @ModifiedBy, 
									db_UserCat_LastModified_On = @Date
								WHERE
									db_UserCat_id=@user_id";
				DBHelper.ExecuteNonQuery(compactConnection, upd, parameters);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				DBHelper.CloseConnection(compactConnection);
			}
		}
        /// <summary>
        /// Inserts a new message by column position: id, category, the literal 1, text, 'Y',
        /// creator, creation time, two NULLs, department, GETDATE() and two literal flags. Because
        /// it starts as 'Y', the message counts toward its category tab until DeactivateMessage
        /// sets it to 'N'.
        /// </summary>
        public static void UpdateTblMesg(int action,MessageDO doMesg)
        {
            string cmdstr = "";

            SqlCeParameter[] parameters = null;            
            IDbConnection    compactConnection = null;

            try
            {
                // The creation time is a string built from the short date and long time formats of
                // the current culture.
                string dt = System.DateTime.Today.ToShortDateString() + " " + System.DateTime.Now.ToLongTimeString();
                
                parameters = new SqlCeParameter[6];
                parameters[0] = new SqlCeParameter("@mesg_id", doMesg.MessageId);
                parameters[1] = new SqlCeParameter("@mesg_catg", doMesg.CategoryId);
                parameters[2] = new SqlCeParameter("@mesg", doMesg.Message);
                parameters[3] = new SqlCeParameter("@createdby", doMesg.CreatedBy);
                parameters[4] = new SqlCeParameter("@createdon", dt);
                parameters[5] = new SqlCeParameter("@firedept_id", doMesg.FireDeptId);

                cmdstr = @" INSERT INTO Tbl_Messages 
					            VALUES (@mesg_id, @mesg_catg, 1, @mesg,'Y', @createdby, @createdon, null, null, @firedept_id, GETDATE(),'N','A')";
                
                compactConnection = DBHelper.getConnection();
                DBHelper.ExecuteNonQuery(compactConnection, cmdstr, parameters);
            }

            finally
            {
                DBHelper.CloseConnection(compactConnection);
                parameters = null;
            }
        }
    }
}
