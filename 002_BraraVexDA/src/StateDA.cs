/*
 * Loads every state from Tbl_State_Master into a two-column DataTable that starts with a
 * "<select>" placeholder row with id 0, followed by the stored states.
 */
using System;
using System.Data;
using WelbeVo.DataAccess.Common;

namespace BraraVexDA
{
	/// <summary>
	/// Class to get the State names.
	/// </summary>
	public class StateDA : ClientSideBaseDA
	{
		/// <summary>
		/// This method returns the datatable of states.
		/// </summary>
		public DataTable GetAllStates()
		{
			IDbConnection connection = null;
			DataTable returnTable = null;

			try
			{
				returnTable = new DataTable();
				returnTable.Columns.Add("StateID");
				returnTable.Columns.Add("StateName");

				// The placeholder is added before any database rows, so it is always row 0, even
				// when the state table is empty.
				object[] selectRowValues = new object[]{0, "<select>"};
				returnTable.Rows.Add(selectRowValues);
				selectRowValues = null;

				connection = DBHelper.getConnection();

				// The select query.
				string query = "SELECT db_state_id, db_state_name FROM Tbl_State_Master";

				// The query takes no parameters, so null is passed for the parameter array.
				DataSet ds = DBHelper.ExecuteDataset(connection, query, null);
				
				int id;
				string name;
	
				if (ds.Tables.Count > 0)
				{
					foreach (DataRow dr in ds.Tables[0].Rows)
					{
						id = 0;
						name = "";

						if (dr["db_state_id"]!=null)
							id = Convert.ToInt32(dr["db_state_id"]);
							
						if (dr["db_state_name"]!=null)
							name = dr["db_state_name"].ToString();

						selectRowValues = new object[] {id, name};
						returnTable.Rows.Add(selectRowValues);
						selectRowValues = null;
					}
				}
			}
			catch
			{
				// A bare throw rethrows with the original stack trace, and the finally block still
				// closes the connection.
				throw;
			}
			finally
			{
				DBHelper.CloseConnection(connection);
			}

			return returnTable;
		}
	}
}
