/*
 * Soft-deletes the attachments of a building record for the web setup. Every matching row is
 * marked inactive and not uploaded, its stored data is cleared, and the owner and time of the
 * change are recorded.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using WelbeVo.DataAccess.Server;
using ResidentialPrePlanDO;

namespace ResidentialPrePlanDA
{
	public class WorkFlowDA : ServerSideBaseDA
	{
		#region Web Setup
		public static bool RemoveAttachement(string sr_no, int OwnerId, string curr_dt)
		{
			SqlParameter[] parameters = new SqlParameter[3];
			int resultValue = 0;
			try
			{				
				parameters[0] = new SqlParameter("@sr_no" , sr_no);
				parameters[1] = new SqlParameter("@owner_id" , OwnerId);
				// curr_dt must parse as a date; a string that does not parse makes
				// Convert.ToDateTime throw, and the catch rethrows it.
				parameters[2] = new SqlParameter("@db_last_mod_dt" , Convert.ToDateTime(curr_dt));
				string strupdate = "\tUPDATE Tbl_Bldg_Attachments SET "+
							"db_bldgAttach_isactive = 'N', " +
							"db_bldgAttach_lastmod_by = @owner_id , " +
							"db_bldgAttach_data = NULL, " +
							"db_bldgAttach_isuploaded = 'N', " +
							"db_bldgAttach_lastmod_dt = @db_last_mod_dt "+
							"WHERE db_bldginfo_sr_no=@sr_no";
				
				// The update matches on db_bldginfo_sr_no alone, so all attachment rows of that
				// record change.
				resultValue = DBHelper.ExecuteNonQuery(serverSideConnectionString , CommandType.Text, strupdate, parameters );
					
			}
			catch(Exception ex)
			{
				throw ex;                  
			}
			// Only a result of -1 gives false, so updating zero rows still returns true.
			if(resultValue == -1) return false;
			else return true;
		}
		#endregion Web Setup
	}	
}
