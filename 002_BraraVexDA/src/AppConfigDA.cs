/*
 * Reads and writes the single 'DB_VERSION' row of Tbl_App_Config, which records the version of the
 * local SQL Server CE database. Each method opens its own connection through DBHelper, closes it
 * in finally and rethrows any failure to the caller.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Text;
using log4net;
using WelbeVo.DataAccess.Common;


namespace BraraVexDA
{
	/// <summary>
	/// Summary description for AppConfigDA.
	/// </summary>
	public class AppConfigDA : ClientSideBaseDA
	{
		public AppConfigDA()
		{
		}

		#region Const
        private static readonly ILog logger = log4net.LogManager.GetLogger( typeof(AppConfigDA) );

		#endregion

		#region Public Methods

		public string GetLocalDbVersion()
		{
			StringBuilder sbQuery = new StringBuilder();
			IDbConnection connection= null;
			// The select returns every column, so the value read below is picked by its position
			// in the table definition, not by its name.
			sbQuery.Append("select * from ").Append("Tbl_App_Config").Append(" where ").Append("db_conf_par").Append("='DB_VERSION'");
			IDataReader reader = null;
			string sDbVersion = "0";
			try 
			{
				connection = DBHelper.getConnection();
				reader = DBHelper.ExecuteReader(connection, sbQuery.ToString(), null);
				if(reader.Read()) 
				{
				    // The index is advanced to 2, the third column of the row, so reordering the
				    // table's columns would change what is read. A missing row and a NULL value
				    // both leave the result at "0".
				    int index = 0;
					index++;
					index++;
                    if (reader.IsDBNull(index))
						sDbVersion = "0";
					else
						sDbVersion = reader.GetString(index);
					index ++;
				}
				reader.Close();
			}
			catch (Exception ex)
			{
				reader = null;
				throw ex;
			}
			finally 
			{
				DBHelper.CloseConnection( connection);
				sbQuery = null;
				reader = null;
			}
			return sDbVersion;
		}
		/// <summary>
		/// updates the local DB version
		/// </summary>
		/// <param name="_dbVersion">new db version</param>
		/// <returns>success</returns>
		public bool UpdateLocalDBVersion(string _dbVersion)
		{
			bool bSuccess = false;
			IDbConnection connection= null;
			SqlCeParameter[] parameters =null;
			string updateCommand = "";
			try
			{
				string date = DateTime.Today.ToShortDateString()+ " " + DateTime.Now.ToLongTimeString();
				parameters  = new SqlCeParameter[3];
				updateCommand = "UPDATE Tbl_App_Config set " +
					" db_conf_val_str = @db_conf_val_str, " +
					" db_conf_val_dec = @db_conf_val_dec, " +
					" db_conf_lastmod_dt = @db_conf_lastmod_dt where db_conf_par ='DB_VERSION'";
				
				parameters[0] = new SqlCeParameter("@db_conf_val_str", _dbVersion);
				// The version is stored twice, as text and as a number. Double.Parse uses the
				// current culture and throws on text it cannot parse, which happens before any
				// connection is opened.
				parameters[1] = new SqlCeParameter("@db_conf_val_dec",  Double.Parse(_dbVersion));
				parameters[2] = new SqlCeParameter("@db_conf_lastmod_dt", DateTime.Now);

				connection = DBHelper.getConnection();
				DBHelper.ExecuteNonQuery(connection, updateCommand, parameters);
				bSuccess = true;
				logger.Info("Local database updated to version: "+ _dbVersion);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally 
			{
				DBHelper.CloseConnection(connection);
			}
			return bSuccess;

		}
		#endregion
	}
}
