/*
 * Returns one more than the number of active pre-plan PDF rows for a building and fire department,
 * using its own connection for the single query.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;

using WelbeVo.DataAccess.Common;
using BraraVexLib;

namespace BraraVexDA
{
	public class PrePlanPDFDA : ClientSideBaseDA
	{
		/// <summary>
		/// The +1 is done in SQL: two matching active rows give 3, and no matching rows give 1.
		/// </summary>
		private const string SP_GETPREPLANPDFCOUNT = @"SELECT COUNT(db_preplanpdf_srno)+1 AS db_plan_count 
														FROM Tbl_PrePlan_PDF 
														WHERE db_preplanpdf_bldg_Id=@db_preplanpdf_bldg_Id And 
														db_firedept_id=@db_firedept_id And db_preplanpdf_isactive=@db_preplanpdf_isactive";
		public int GetPrePlanPDFCount(Guid buildingId, int departmentId)
		{
			IDbConnection objDBConn = null;
			int count = 0;
			try
			{
				objDBConn = DBHelper.getConnection();
				SqlCeParameter[] objParam = new SqlCeParameter[3];
				objParam[0] = new SqlCeParameter("@db_preplanpdf_bldg_Id", buildingId );
				objParam[1] = new SqlCeParameter("@db_firedept_id", departmentId );
				objParam[2] = new SqlCeParameter("@db_preplanpdf_isactive", "Y" );
				count = Convert.ToInt32(DBHelper.ExecuteScalar(objDBConn, SP_GETPREPLANPDFCOUNT, objParam));
				objParam = null;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				// Runs even when the query throws, so the connection is closed on both paths.
				DBHelper.CloseConnection(objDBConn);
			}
			return count;
		}
	}
}
