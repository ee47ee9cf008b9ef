/*
 * Stores and loads the contact for a building in the local CommercialUsers table. Saving inserts
 * or updates one row keyed on the contact's CppUserId and marks it as not uploaded. Loading
 * returns the first active contact for a building and maps NULL columns to 0 or empty strings.
 * Both methods open a connection through DBHelper, close it in finally and rethrow any error.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using WelbeVo.DataAccess.Common;
using BraraVexLib;

namespace BraraVexDA
{
	/// <summary>
	/// Summary description for CommercialUsersDA.
	/// </summary>
	public class CommercialUsersDA:ClientSideBaseDA
	{
		/// <summary>
		/// With Add a new row is inserted under CppUserId; otherwise the row keyed on CppUserId is
		/// updated.
		/// </summary>
		public static void SaveCommercialUserInformation(bool Add, CommercialUsersDO DO)
		{
			IDbConnection connection= null;
			SqlCeParameter[] parameters =null;
			int index = 0;
			// The insert and the update use the same nine parameter names. A new column therefore
			// needs a parameter here and a change in both SQL texts.
			parameters = new SqlCeParameter[9];

			// A new contact is inserted active and added ('A'), an existing one is marked modified
			// ('M'); either way it is not uploaded ('N'), so it is picked up again by whatever sends
			// local changes upward.
			string sCommand;
			if (Add)
				sCommand = @"INSERT INTO CommercialUsers (db_user_id, db_bldginfo_bldg_Id, db_email, db_firstname, db_lastname, db_title, db_phone, "
					+ " db_isactive, db_isuploaded, db_status, db_created_by, db_created_dt, db_lastmod_by, db_lastmod_dt) "
					+ "VALUES (@CppUserId, @db_bldginfo_bldg_Id, @UserEmail, @UserFirstName, @UserLastName, @UserTitle, @UserPhone, 'Y', 'N', 'A', @UserId, @LastModDate, @UserId, @LastModDate)";
			else
				sCommand = @"UPDATE CommercialUsers SET " 
				+ " db_bldginfo_bldg_Id = @db_bldginfo_bldg_Id, "
				+ " db_email = @UserEmail, "
				+ " db_firstname = @UserFirstName, "
				+ " db_lastname = @UserLastName, "
				+ " db_title = @UserTitle, "
				+ " db_phone = @UserPhone, "
                + " db_lastmod_by = @UserId, "
                + " db_isuploaded = 'N', "
				+ " db_status = 'M', db_lastmod_dt = @LastModDate "
				+ "WHERE db_user_Id= @CppUserId";

			parameters[index++] = new SqlCeParameter("@db_bldginfo_bldg_Id", DO.BuildingId);
			parameters[index++] = new SqlCeParameter("@UserEmail", DO.UserEmail);
			parameters[index++] = new SqlCeParameter("@UserFirstName", DO.UserFirstName);
			parameters[index++] = new SqlCeParameter("@UserLastName", DO.UserLastName);
			parameters[index++] = new SqlCeParameter("@UserTitle", DO.UserTitle);
			parameters[index++] = new SqlCeParameter("@UserPhone", DO.UserPhone);
			// In the insert, @UserId and @LastModDate each fill two columns, so the created and
			// last-modified by/date values start out identical.
			parameters[index++] = new SqlCeParameter("@UserId", DO.UserId);
			parameters[index++] = new SqlCeParameter("@LastModDate", DateTime.Now);
			parameters[index++] = new SqlCeParameter("@CppUserId", DO.CppUserId);
			
			try
			{
				connection = DBHelper.getConnection();
				DBHelper.ExecuteNonQuery(connection, sCommand, parameters);
			}
			catch( Exception e ) 
			{
				string s = "Error: " + e;
				throw e;
			}
			finally
			{
				DBHelper.CloseConnection( connection );
				parameters = null;
			}
		}

		public static CommercialUsersDO GetCommercialUsers(Guid BuildingId ) 
		{
			IDbConnection connection = null;
			SqlCeParameter parameters = null;
			CommercialUsersDO DO = null;
			IDataReader reader = null;

			try 
			{
				connection = DBHelper.getConnection();
                                
					// Only rows with db_isactive = 'Y' are returned. There is no ORDER BY, so when
					// several active contacts exist for the building, the database decides which
					// comes first.
					string sCommand = "SELECT db_bldginfo_bldg_Id, " +
						" db_user_id, " +
						" db_email, " +
						" db_firstname, " +
						" db_lastname, " +
						" db_title, " +
						" db_phone " +
						" FROM CommercialUsers " +
						" WHERE db_bldginfo_bldg_Id = @Id And db_isactive ='Y'";

					parameters  = new SqlCeParameter("@Id", BuildingId);
					reader = DBHelper.ExecuteReader( connection, sCommand, new SqlCeParameter[] { parameters } );

					// Only the first row is read. When none matches, DO stays null and null is
					// returned.
					if(reader.Read()) {
						DO = new CommercialUsersDO();
						// The index walks the SELECT list in order (building, user id, email,
						// first name, last name, title, phone), so the column list and these reads
						// must change together. The building id at index 0 is read without a NULL
						// check.
						int index=0;
						DO.BuildingId = reader.GetGuid(index++);
                        if (reader.IsDBNull(index))
							DO.CppUserId = 0;
						else
							DO.CppUserId = reader.GetInt32(index);
						index ++;
                        if (reader.IsDBNull(index))
							DO.UserEmail = "";
						else
							DO.UserEmail = reader.GetString(index);
						index ++;
                        if (reader.IsDBNull(index))
							DO.UserFirstName = "";
						else
						    DO.UserFirstName = reader.GetString(index);
						index ++;
                        if (reader.IsDBNull(index))
							DO.UserLastName  = "";
						else
						    DO.UserLastName  = reader.GetString(index);
						index ++;
                        if (reader.IsDBNull(index))
							DO.UserTitle = "";
						else
							DO.UserTitle = reader.GetString(index);
						index ++;
                        if (reader.IsDBNull(index))
							DO.UserPhone = "";
						else
							DO.UserPhone = reader.GetString(index);
						index ++;
					}
					reader.Close();
			}
			catch( Exception e) 
			{
				DO = null;
				string s = "Error: " + e;
				throw e;
			}
			finally 
			{
				DBHelper.CloseConnection( connection );
				parameters = null;
			}
			return DO;
		}
	}
}
