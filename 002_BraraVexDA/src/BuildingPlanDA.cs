/*
 * Reads and writes building plan records in a local SQL Server Compact store, in a main plan table
 * and a companion table that holds per-plan display settings. Every public method follows one
 * pattern: it builds named SqlCe parameters, gets a connection from DBHelper, runs one statement
 * through ExecuteNonQuery, ExecuteDataset or ExecuteScalar, and closes the connection in a finally
 * block. Writes stamp last-modified data and set the uploaded flag to 'N', which marks the row as
 * changed locally. Reads return either loosely typed object arrays with fixed slot positions, a
 * BuildingPlanDO, or a DataTable. Plans are keyed by building id, serial number and fire
 * department id, though some statements filter by building and serial number only.
 */
using System;
using System.Data;
using BraraVexLib;
using WelbeVo.DataAccess.Common;
using WelbeVo.DataAccess.Interface;


namespace BraraVexDA
{
	/// <summary>
	/// Data access for plans and their extended display rows; holds no instance state, so each call
	/// is independent and opens and closes its own connection.
	/// </summary>
	public class BuildingPlanDA:ClientSideBaseDA
	{
		#region The Stored Procedures
		/// <summary>
		/// Inserts a new active plan. created_by is filled from the last-modified-by parameter and
		/// lastmod_dt from the created date, so a new row shows the same user and time for both.
		/// isactive is fixed to 'Y' and isuploaded to 'N'.
		/// </summary>
		private const String SP_INSERTBLDGPLAN = @"INSERT INTO Tbl_Bldg_Plan ( db_bldgplan_srno, db_bldginfo_bldg_Id, db_bldgplan_plan, db_bldgplan_sketch, db_bldgplan_name, db_firedept_id, db_bldgplan_created_dt, db_bldgplan_created_by, db_bldgplan_lastmod_dt, db_bldgplan_lastmod_by, db_bldgplan_isactive, db_bldgplan_isuploaded, db_bldgplan_sketchname ) VALUES (@db_bldgplan_srno, @db_bldginfo_bldg_Id, @db_bldgplan_plan, @db_bldgplan_sketch, @db_bldgplan_name, @db_firedept_id, @db_bldgplan_created_dt, @db_bldgplan_lastmod_by, @db_bldgplan_created_dt, @db_bldgplan_lastmod_by, 'Y', 'N', @db_bldgplan_sketchname)";
		/// <summary>
		/// Replaces plan and sketch content and sketch name for one plan. The created-date
		/// parameter supplies the new lastmod_dt, and isuploaded goes back to 'N' so the row counts
		/// as changed again.
		/// </summary>
		private const String SP_UPDATEBLDGPLAN = @"UPDATE Tbl_Bldg_Plan SET db_bldgplan_plan = @db_bldgplan_plan, db_bldgplan_sketch = @db_bldgplan_sketch, db_bldgplan_lastmod_by = @db_bldgplan_lastmod_by, db_bldgplan_lastmod_dt = @db_bldgplan_created_dt, db_bldgplan_isuploaded = 'N', db_bldgplan_sketchname = @db_bldgplan_sketchname WHERE db_bldginfo_bldg_Id=@db_bldginfo_bldg_Id And db_bldgplan_srno=@db_bldgplan_srno And db_firedept_id=@db_firedept_id";
        /// <summary>
        /// Inserts the extended display row for a plan, keyed by the same serial number, building
        /// and department as the main row; active 'Y', uploaded 'N'.
        /// </summary>
        private const String SP_INSERTBLDGPLANEXTENDED = @"INSERT INTO BldgPlanExtended ( db_bldgplan_srno, db_bldginfo_bldg_Id, db_bldgplan_view1_ind, db_bldgplan_view2_ind, db_bldgplan_show_order, db_bldgplan_screen_id, db_firedept_id, db_bldgplan_created_dt, db_bldgplan_created_by, db_bldgplan_lastmod_dt, db_bldgplan_lastmod_by, db_bldgplan_isactive, db_bldgplan_isuploaded ) VALUES (@db_bldgplan_srno, @db_bldginfo_bldg_Id, @db_bldgplan_view1_ind, @db_bldgplan_view2_ind, @db_bldgplan_show_order, @db_bldgplan_screen_id, @db_firedept_id, @db_bldgplan_created_dt, @db_bldgplan_lastmod_by, @db_bldgplan_created_dt, @db_bldgplan_lastmod_by, 'Y', 'N')";
        /// <summary>
        /// Updates display settings of an existing extended row; lastmod_dt again comes from the
        /// created-date parameter.
        /// </summary>
        private const String SP_UPDATEBLDGPLANEXTENDED = @"UPDATE BldgPlanExtended SET db_bldgplan_view1_ind = @db_bldgplan_view1_ind, db_bldgplan_view2_ind = @db_bldgplan_view2_ind, db_bldgplan_show_order = @db_bldgplan_show_order, db_bldgplan_screen_id = @db_bldgplan_screen_id, db_bldgplan_lastmod_by = @db_bldgplan_lastmod_by, db_bldgplan_lastmod_dt = @db_bldgplan_created_dt, db_bldgplan_isuploaded = 'N' WHERE db_bldginfo_bldg_Id=@db_bldginfo_bldg_Id And db_bldgplan_srno=@db_bldgplan_srno And db_firedept_id=@db_firedept_id";
        /// <summary>
        /// Reads one plan with its show order and screen id. The LEFT JOIN matches on serial number
        /// only, so a plan with no extended row still comes back, with null show order and screen
        /// id.
        /// </summary>
        private const String SP_GETBLDGPLAN = @"SELECT p.db_bldgplan_name, p.db_bldgplan_plan, p.db_bldgplan_sketch, p.db_bldgplan_status, p.db_bldgplan_sketchname, e.db_bldgplan_show_order, e.db_bldgplan_screen_id, p.db_bldgplan_srno, p.db_bldginfo_bldg_Id, p.db_firedept_id, p.db_bldgplan_created_by, p.db_bldgplan_created_dt, p.db_bldgplan_lastmod_by, p.db_bldgplan_lastmod_dt, p.db_bldgplan_isactive, p.db_bldgplan_isuploaded FROM Tbl_Bldg_Plan p LEFT JOIN BldgPlanExtended e ON p.db_bldgplan_srno=e.db_bldgplan_srno WHERE p.db_bldginfo_bldg_Id=@db_bldginfo_bldg_Id And p.db_bldgplan_srno=@db_bldgplan_srno And p.db_firedept_id=@db_firedept_id";
        /// <summary>
        /// Reads only the display settings of one extended row.
        /// </summary>
        private const String SP_GETBLDGPLANEXTENDED = @"SELECT db_bldgplan_show_order, db_bldgplan_screen_id FROM BldgPlanExtended WHERE db_bldginfo_bldg_Id=@db_bldginfo_bldg_Id And db_bldgplan_srno=@db_bldgplan_srno And db_firedept_id=@db_firedept_id";
        private const String SP_GETOFFBLDGPLANSRNO = @"SELECT IIf(Isnull(MIN(db_bldgplan_srno))=True,-1,MIN(db_bldgplan_srno)-1) FROM Tbl_Bldg_Plan WHERE (db_bldgplan_srno<0)";
        /// <summary>
        /// Lists active plans of a building for one department whose show order is above a
        /// threshold, sorted by show order, then sketch name. Because the threshold test is on the
        /// joined table, a plan with no extended row has a null show order, fails the comparison
        /// and is left out.
        /// </summary>
        private const String SP_GETPLANSOFBLDG = @"SELECT p.db_bldgplan_srno, p.db_bldgplan_name, p.db_bldgplan_sketchname, e.db_bldgplan_show_order, e.db_bldgplan_screen_id FROM Tbl_Bldg_Plan  p LEFT JOIN BldgPlanExtended  e ON p.db_bldgplan_srno=e.db_bldgplan_srno WHERE p.db_bldginfo_bldg_Id=@db_bldginfo_bldg_Id And p.db_bldgplan_isactive='Y' And p.db_firedept_id=@db_firedept_id And e.db_bldgplan_show_order>@db_bldgplan_show_order ORDER BY e.db_bldgplan_show_order, p.db_bldgplan_sketchname";
        /// <summary>
        /// Returns one more than the number of plans of the building and department, counting
        /// inactive ones too; with 3 rows stored the result is 4, and with none it is 1.
        /// </summary>
        private const String SP_GETBLDGPLANCOUNT = @"SELECT COUNT(db_bldgplan_srno)+1 AS db_plan_count FROM Tbl_Bldg_Plan WHERE db_bldginfo_bldg_Id=@db_bldginfo_bldg_Id And db_firedept_id=@db_firedept_id";
		/// <summary>
		/// Marks a plan inactive and clears its plan and sketch content rather than deleting the
		/// row, so it can still be marked for upload.
		/// </summary>
		private const String SP_DETACHBLDGPLAN = @"UPDATE Tbl_Bldg_Plan SET db_bldgplan_isactive = 'N', db_bldgplan_lastmod_by = @db_bldgplan_lastmod_by, db_bldgplan_plan = NULL, db_bldgplan_sketch = NULL, db_bldgplan_isuploaded = 'N' WHERE db_bldginfo_bldg_Id=@db_bldginfo_bldg_Id And db_bldgplan_srno=@db_bldgplan_srno";
        /// <summary>
        /// Yields 1 for each active plan of the building and department having the given plan name;
        /// no row means the name is free.
        /// </summary>
        private const String SP_ISPLANNAMEUSED = @"SELECT 1 FROM Tbl_Bldg_Plan WHERE db_bldgplan_isactive='Y' And db_bldgplan_name=@db_bldgplan_name And db_bldginfo_bldg_Id=@db_bldginfo_bldg_Id And db_firedept_id=@db_firedept_id";
        /// <summary>
        /// Reads the building's active plan whose status is 'Y', with columns renamed for callers.
        /// The filter has no department condition.
        /// </summary>
        private const String SP_GETDEFAULTPLAN = @"SELECT db_bldgplan_plan AS BuildingPlan, db_bldgplan_sketch AS BuidlingSketch, db_bldgplan_name AS PlanName, db_bldgplan_srno AS PlanSrNo, db_bldgplan_sketchname AS SketchName FROM Tbl_Bldg_Plan WHERE db_bldginfo_bldg_Id=@db_bldg_id And db_bldgplan_isactive='Y' And db_bldgplan_status='Y'";
        /// <summary>
        /// Sets status to 'N' on every plan of the building and department that currently has 'Y',
        /// marking each as not uploaded.
        /// </summary>
        private const String SP_UPDATEPRVDEFAULTPLAN = @"UPDATE Tbl_Bldg_Plan SET db_bldgplan_isuploaded = 'N', db_bldgplan_status = 'N' WHERE db_bldginfo_bldg_Id=@db_bldginfo_bldg_Id And db_firedept_id=@db_firedept_id And db_bldgplan_status='Y'";
        /// <summary>
        /// Changes a plan's sketch name, which is the name lists and duplicate checks use.
        /// </summary>
        private const String SP_RENAMEBLDGPLAN = @"UPDATE Tbl_Bldg_Plan SET db_bldgplan_sketchname = @db_bldgplan_sketchname, db_bldgplan_lastmod_by = @db_bldgplan_lastmod_by, db_bldgplan_isuploaded = 'N' WHERE db_bldginfo_bldg_Id=@db_bldginfo_bldg_Id And db_bldgplan_srno=@db_bldgplan_srno";
        /// <summary>
        /// Writes the given status to one plan of a building; matched by building and serial number
        /// only.
        /// </summary>
        private const String SP_UPDATEDEFAULTPLAN = @"UPDATE Tbl_Bldg_Plan SET db_bldgplan_status = @db_bldgplan_status, db_bldgplan_lastmod_by = @db_bldgplan_lastmod_by, db_bldgplan_isuploaded = 'N' WHERE db_bldginfo_bldg_Id=@db_bldginfo_bldg_Id And db_bldgplan_srno=@db_bldgplan_srno";
        /// <summary>
        /// Finds an active plan of the building and department that already uses a sketch name.
        /// </summary>
        private const String SP_CHECKDUPLICATEBLDGPLANNAME = @"SELECT db_bldgplan_sketchname FROM Tbl_Bldg_Plan WHERE db_bldginfo_bldg_Id=@db_bldginfo_bldg_Id And db_firedept_id=@db_firedept_id And db_bldgplan_sketchname=@db_bldgplan_sketchname And db_bldgplan_isactive='Y'";
		#endregion
 
        /// <summary>
        /// Inserts a plan when daAction equals DataActionCode.NEWY and updates it otherwise. Both
        /// paths bind parameters by the names in the chosen SQL text; the insert needs nine values
        /// and the update eight.
        /// </summary>
        public void UpdateBuildingPlan( BuildingPlanDO doBldgPlan, int daAction)
		{
			IDbConnection dbConn = null;
			try
			{
				System.Data.SqlServerCe.SqlCeParameter[] objParams=null;
				// Timestamp built as text from the current local date and time in the current
				// culture's short date and long time formats, joined by a space; it fills both the
				// created and the last-modified date.
				String strDate = DateTime.Today.ToShortDateString() + " " + DateTime.Now.ToLongTimeString();
				// Array length must match the number of parameters filled in below; the insert
				// branch fills indices 0 to 8, the update branch 0 to 7.
				if(daAction == (int)DataActionCode.NEWY)
					objParams=new System.Data.SqlServerCe.SqlCeParameter[9];
				else
					objParams=new System.Data.SqlServerCe.SqlCeParameter[8];
				String strSql;
                if (daAction == (int)DataActionCode.NEWY)
                {
                    objParams[0] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_srno", doBldgPlan.SerialNo);
                    objParams[1] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldginfo_bldg_Id", doBldgPlan.BuildingId);
                    objParams[2] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_plan", doBldgPlan.BuidlingPlan);
                    objParams[3] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_sketch", doBldgPlan.BuidlingSketch);
                    objParams[4] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_name", doBldgPlan.PlanName);
                    objParams[5] = new System.Data.SqlServerCe.SqlCeParameter("@db_firedept_id", doBldgPlan.DepartmentId);
                    objParams[6] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_created_dt", strDate);
                    // Same user id feeds created_by and lastmod_by in the insert.
                    objParams[7] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_lastmod_by", doBldgPlan.LastModifiedBy);

                    objParams[8] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_sketchname", doBldgPlan.SketchName);
                    strSql = SP_INSERTBLDGPLAN;
                }
                else
                {
                    // Update branch: the last three parameters are the row key, while the first
                    // five are the new values.
                    objParams[0] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_plan", doBldgPlan.BuidlingPlan);
                    objParams[1] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_sketch", doBldgPlan.BuidlingSketch);
                    objParams[2] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_lastmod_by", doBldgPlan.LastModifiedBy);
                    objParams[3] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_created_dt", strDate);

                    objParams[4] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_sketchname", doBldgPlan.SketchName);
                    objParams[5] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldginfo_bldg_Id", doBldgPlan.BuildingId);
                    objParams[6] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_srno", doBldgPlan.SerialNo);
                    objParams[7] = new System.Data.SqlServerCe.SqlCeParameter("@db_firedept_id", doBldgPlan.DepartmentId);
                    strSql = SP_UPDATEBLDGPLAN;
                }

				// The connection is taken only after parameters are built, so a failure above
				// leaves dbConn null for the finally block.
				dbConn = DBHelper.getConnection();
				DBHelper.ExecuteNonQuery(dbConn,strSql,objParams);
				objParams=null;
			}
			catch(Exception ex)
			{
				// Rethrows to the caller; the finally block still closes the connection.
				throw ex;
			}
			finally
			{
				// Runs on success and failure alike; dbConn may still be null if getConnection was
				// never reached.
				DBHelper.CloseConnection(dbConn);
			}
		}
        /// <summary>
        /// Inserts or updates the extended display row, choosing insert when daAction equals
        /// DataActionCode.NEWY. Both branches use nine parameters.
        /// </summary>
        public void UpdateBuildingPlanExtended(BuildingPlanExtendedDO doBldgPlan, int daAction)
        {
            IDbConnection dbConn = null;
            try
            {
                System.Data.SqlServerCe.SqlCeParameter[] objParams = null;
                String strDate = DateTime.Today.ToShortDateString() + " " + DateTime.Now.ToLongTimeString();
                String strSql;
                if (daAction == (int)DataActionCode.NEWY)
                {
                    objParams = new System.Data.SqlServerCe.SqlCeParameter[9];
                    objParams[0] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_srno", doBldgPlan.SerialNo);
                    objParams[1] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldginfo_bldg_Id", doBldgPlan.BuildingId);
                    // Both view indicators are always written as "N" and the screen id as 0,
                    // whatever the data object holds; only the show order comes from the caller.
                    objParams[2] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_view1_ind", "N");
                    objParams[3] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_view2_ind", "N");
                    objParams[4] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_show_order", doBldgPlan.ShowOrder);
                    objParams[5] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_screen_id", Convert.ToInt32("0"));
                    objParams[6] = new System.Data.SqlServerCe.SqlCeParameter("@db_firedept_id", doBldgPlan.DepartmentId);
                    objParams[7] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_created_dt", strDate);
                    objParams[8] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_lastmod_by", doBldgPlan.LastModifiedBy);
                    strSql = SP_INSERTBLDGPLANEXTENDED;
                }
                else
                {
                    // Update branch sets the same display values; the key parameters come last.
                    objParams = new System.Data.SqlServerCe.SqlCeParameter[9];
                    objParams[0] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_view1_ind", "N");
                    objParams[1] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_view2_ind", "N");
                    objParams[2] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_show_order", doBldgPlan.ShowOrder);
                    objParams[3] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_screen_id", Convert.ToInt32("0"));
                    objParams[4] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_lastmod_by", doBldgPlan.LastModifiedBy);
                    objParams[5] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_created_dt", strDate);
                    objParams[6] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldginfo_bldg_Id", doBldgPlan.BuildingId);
                    objParams[7] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_srno", doBldgPlan.SerialNo);
                    objParams[8] = new System.Data.SqlServerCe.SqlCeParameter("@db_firedept_id", doBldgPlan.DepartmentId);

                    strSql = SP_UPDATEBLDGPLANEXTENDED;
                }

                dbConn = DBHelper.getConnection();
                DBHelper.ExecuteNonQuery(dbConn, strSql, objParams);
                objParams = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(dbConn);
            }
        }
        /// <summary>
        /// Renames a plan by writing a new sketch name and last modifier, and marks it as not
        /// uploaded. The department is not part of the match.
        /// </summary>
        public void UpdateBuildingPlanName(Guid buildingId, Guid serialNo, Int32 lastModifiedBy, String sketchname)
        {
            IDbConnection dbConn = null;
            try
            {
                System.Data.SqlServerCe.SqlCeParameter[] objParams = new System.Data.SqlServerCe.SqlCeParameter[4];
                objParams[0] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_sketchname", sketchname);
                objParams[1] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_lastmod_by", lastModifiedBy);
                objParams[2] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldginfo_bldg_Id", buildingId);
                objParams[3] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_srno", serialNo);
                dbConn = DBHelper.getConnection();
                
                DBHelper.ExecuteNonQuery(dbConn, SP_RENAMEBLDGPLAN, objParams);
                objParams = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(dbConn);
            }
        }
        /// <summary>
        /// Moves the default marker among a building's plans. The first statement clears status on
        /// every plan of the building and department with 'Y'; the second, only when flag is true,
        /// writes status to currentPlan. Example: plan A holds 'Y', the call passes plan B, "Y" and
        /// true, so A ends with 'N' and B with 'Y'; with flag false no plan keeps 'Y'.
        /// </summary>
        public void UpdateDefaultBuildingPlan(Guid buildingID, Int32 deptID, Int32 lastModifiedBy, Guid currentPlan, String status, bool flag)
        {
            IDbConnection dbConn = null;
            try
            {
                System.Data.SqlServerCe.SqlCeParameter[] objParams = null;
                objParams = new System.Data.SqlServerCe.SqlCeParameter[2];
                objParams[0] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldginfo_bldg_Id", buildingID);
                objParams[1] = new System.Data.SqlServerCe.SqlCeParameter("@db_firedept_id", deptID);
                dbConn = DBHelper.getConnection();
                // Clearing runs first so that setting the new plan afterwards leaves at most that
                // one plan marked by this call.
                DBHelper.ExecuteNonQuery(dbConn, SP_UPDATEPRVDEFAULTPLAN, objParams);

                if (flag)
                {
                    // The parameter array is replaced because the second statement needs a
                    // different set of names.
                    objParams = new System.Data.SqlServerCe.SqlCeParameter[4];
                    objParams[0] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_status", status);
                    objParams[1] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_lastmod_by", lastModifiedBy);
                    objParams[2] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldginfo_bldg_Id", buildingID);
                    objParams[3] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_srno", currentPlan);
                    // Both statements share the one open connection.
                    DBHelper.ExecuteNonQuery(dbConn, SP_UPDATEDEFAULTPLAN, objParams);
                }
                objParams = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(dbConn);
            }
        }
		/// <summary>
		/// Returns the first matching row as a six-slot array, or null when no row matches. Slots:
		/// 0 plan name, 1 plan content, 2 sketch content, 3 status, 4 sketch name, 5 show order.
		/// </summary>
		public Object[] GetBuildingPlan(Guid buildingId, Guid serialNo, int deparmentId)
		{
			IDbConnection dbConn = null;
			Object[] arrRetObject = null ;
			try
			{
				System.Data.SqlServerCe.SqlCeParameter[] objParams=new System.Data.SqlServerCe.SqlCeParameter[3];
				objParams[0]=new System.Data.SqlServerCe.SqlCeParameter("@db_bldginfo_bldg_Id",buildingId);
				objParams[1]=new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_srno",serialNo);
				objParams[2] = new System.Data.SqlServerCe.SqlCeParameter("@db_firedept_id", deparmentId);
				dbConn=DBHelper.getConnection();
				DataSet objData = DBHelper.ExecuteDataset(dbConn,SP_GETBLDGPLAN,objParams);
				objParams=null;
				if(objData != null)
				{
					// Only the first row is read; the key filter is expected to match one plan.
					if(objData.Tables[0].Rows.Count > 0)
					{
						arrRetObject = new Object[6];
						// A null database value arrives as DBNull.Value rather than null, so slots
						// 0 to 2 receive DBNull.Value for a null column, whereas slots 3 to 5 stay
						// null.
						if(objData.Tables[0].Rows[0]["db_bldgplan_name"] != null)
							arrRetObject[0] = objData.Tables[0].Rows[0]["db_bldgplan_name"];
						if(objData.Tables[0].Rows[0]["db_bldgplan_plan"] != null)
							arrRetObject[1] = objData.Tables[0].Rows[0]["db_bldgplan_plan"];
						if(objData.Tables[0].Rows[0]["db_bldgplan_sketch"] != null)
							arrRetObject[2] = objData.Tables[0].Rows[0]["db_bldgplan_sketch"];
						if(objData.Tables[0].Rows[0]["db_bldgplan_status"] != System.DBNull.Value)
							arrRetObject[3] = objData.Tables[0].Rows[0]["db_bldgplan_status"];
                        if (objData.Tables[0].Rows[0]["db_bldgplan_sketchname"] != System.DBNull.Value)
                             arrRetObject[4] = objData.Tables[0].Rows[0]["db_bldgplan_sketchname"];
                        // Show order comes from the joined extended row and is DBNull when none
                        // exists, leaving slot 5 null.
                        if (objData.Tables[0].Rows[0]["db_bldgplan_show_order"] != System.DBNull.Value)
                            arrRetObject[5] = objData.Tables[0].Rows[0]["db_bldgplan_show_order"];
					}
				}
				objData.Dispose();
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				DBHelper.CloseConnection(dbConn);
			}
			return arrRetObject;		
		}
        /// <summary>
        /// Same query as GetBuildingPlan but fills a BuildingPlanDO; returns null when no row
        /// matches. Show order and screen id are read by the query but not copied to the object.
        /// </summary>
        public BuildingPlanDO GetBuildingPlanObj(Guid buildingId, Guid serialNo, int deparmentId)
        {
            IDbConnection dbConn = null;
            BuildingPlanDO doBldgPlan = null;
            try
            {
                System.Data.SqlServerCe.SqlCeParameter[] objParams = new System.Data.SqlServerCe.SqlCeParameter[3];
                objParams[0] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldginfo_bldg_Id", buildingId);
                objParams[1] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_srno", serialNo);
                objParams[2] = new System.Data.SqlServerCe.SqlCeParameter("@db_firedept_id", deparmentId);
                dbConn = DBHelper.getConnection();
                DataSet objData = DBHelper.ExecuteDataset(dbConn, SP_GETBLDGPLAN, objParams);
                objParams = null;
                if (objData != null)
                {
                    if (objData.Tables[0].Rows.Count > 0)
                    {
                        doBldgPlan = new BuildingPlanDO();
                        
                        // Each column is copied only when not DBNull, so a null column leaves the
                        // property at whatever the new object's default is.
                        if (objData.Tables[0].Rows[0]["db_bldgplan_name"] != System.DBNull.Value)
                            doBldgPlan.PlanName = (String)objData.Tables[0].Rows[0]["db_bldgplan_name"];
                        if (objData.Tables[0].Rows[0]["db_bldgplan_plan"] != System.DBNull.Value)
                            doBldgPlan.BuidlingPlan = objData.Tables[0].Rows[0]["db_bldgplan_plan"];
                        if (objData.Tables[0].Rows[0]["db_bldgplan_sketch"] != System.DBNull.Value)
                            doBldgPlan.BuidlingSketch = objData.Tables[0].Rows[0]["db_bldgplan_sketch"];
                        if (objData.Tables[0].Rows[0]["db_bldgplan_status"] != System.DBNull.Value)
                            doBldgPlan.Status = (String)objData.Tables[0].Rows[0]["db_bldgplan_status"];
                        if (objData.Tables[0].Rows[0]["db_bldgplan_sketchname"] != System.DBNull.Value)
                            doBldgPlan.SketchName = (String)objData.Tables[0].Rows[0]["db_bldgplan_sketchname"];
                        if (objData.Tables[0].Rows[0]["db_bldgplan_srno"] != System.DBNull.Value)
                            doBldgPlan.SerialNo = (Guid)objData.Tables[0].Rows[0]["db_bldgplan_srno"];
                        if (objData.Tables[0].Rows[0]["db_bldginfo_bldg_Id"] != System.DBNull.Value)
                            doBldgPlan.BuildingId = (Guid)objData.Tables[0].Rows[0]["db_bldginfo_bldg_Id"];
                        if (objData.Tables[0].Rows[0]["db_firedept_id"] != System.DBNull.Value)
                            doBldgPlan.DepartmentId = Convert.ToInt32(objData.Tables[0].Rows[0]["db_firedept_id"]);
                        if (objData.Tables[0].Rows[0]["db_bldgplan_created_by"] != System.DBNull.Value)
							doBldgPlan.CreatedBy=Convert.ToInt32(objData.Tables[0].Rows[0]["db_bldgplan_created_by"]);
						if (objData.Tables[0].Rows[0]["db_bldgplan_created_dt"] != System.DBNull.Value)
							doBldgPlan.CreatedOn=objData.Tables[0].Rows[0]["db_bldgplan_created_dt"].ToString();
						if (objData.Tables[0].Rows[0]["db_bldgplan_lastmod_by"] != System.DBNull.Value)
							doBldgPlan.LastModifiedBy=Convert.ToInt32(objData.Tables[0].Rows[0]["db_bldgplan_lastmod_by"]);
						if (objData.Tables[0].Rows[0]["db_bldgplan_lastmod_dt"] != System.DBNull.Value)
							doBldgPlan.ModifiedOn=objData.Tables[0].Rows[0]["db_bldgplan_lastmod_dt"].ToString();
						if (objData.Tables[0].Rows[0]["db_bldgplan_isactive"] != System.DBNull.Value)
							doBldgPlan.IsActiveRecord=(String)objData.Tables[0].Rows[0]["db_bldgplan_isactive"];
						if (objData.Tables[0].Rows[0]["db_bldgplan_isuploaded"] != System.DBNull.Value)
							doBldgPlan.IsUpLoaded=(String)objData.Tables[0].Rows[0]["db_bldgplan_isuploaded"];
                    }
                }
                objData.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(dbConn);
            }
            return doBldgPlan;
        }
        /// <summary>
        /// Returns a two-slot array of show order and screen id for one extended row, or null when
        /// the row does not exist; a null column leaves its slot null.
        /// </summary>
        public Object[] GetBuildingPlanExtended(Guid buildingId, Guid serialNo, int deparmentId)
        {
            IDbConnection dbConn = null;
            Object[] arrRetObject = null;
            try
            {
                dbConn = DBHelper.getConnection();
                System.Data.SqlServerCe.SqlCeParameter[] objParams = new System.Data.SqlServerCe.SqlCeParameter[3];
                objParams[0] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldginfo_bldg_Id", buildingId);
                objParams[1] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_srno", serialNo);
                objParams[2] = new System.Data.SqlServerCe.SqlCeParameter("@db_firedept_id", deparmentId);
                DataSet objData = DBHelper.ExecuteDataset(dbConn, SP_GETBLDGPLANEXTENDED, objParams);
                objParams = null;
                if (objData != null)
                {
                    if (objData.Tables[0].Rows.Count > 0)
                    {
                        arrRetObject = new Object[2];
                        if (objData.Tables[0].Rows[0]["db_bldgplan_show_order"] != System.DBNull.Value)
                            arrRetObject[0] = objData.Tables[0].Rows[0]["db_bldgplan_show_order"];
                        if (objData.Tables[0].Rows[0]["db_bldgplan_screen_id"] != System.DBNull.Value)
                            arrRetObject[1] = objData.Tables[0].Rows[0]["db_bldgplan_screen_id"];
                    }
                }
                objData.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(dbConn);
            }
            return arrRetObject;
        }
        /// <summary>
        /// Always returns a one-slot array; slot 0 holds the existing sketch name when an active
        /// plan of the building and department already uses sketchName, and stays null otherwise,
        /// so callers test slot 0.
        /// </summary>
        public Object[] GetDuplicateBuildingPlanName(Guid buildingId, int deparmentId, String sketchName)
        {
            IDbConnection dbConn = null;
            Object[] arrRetObject = null;
            try
            {
                dbConn = DBHelper.getConnection();
                arrRetObject = new Object[1];
                System.Data.SqlServerCe.SqlCeParameter[] objParams = new System.Data.SqlServerCe.SqlCeParameter[3];
                objParams[0] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldginfo_bldg_Id", buildingId);
                objParams[1] = new System.Data.SqlServerCe.SqlCeParameter("@db_firedept_id", deparmentId);
                objParams[2] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_sketchname", sketchName);
                DataSet objData = DBHelper.ExecuteDataset(dbConn, SP_CHECKDUPLICATEBLDGPLANNAME, objParams);
                objParams = null;
                if (objData.Tables.Count > 0)
                {
                    if (objData.Tables[0].Rows.Count > 0)
                    {
                        // Only the first matching row matters; any match means the name is taken.
                        if (objData.Tables[0].Rows[0]["db_bldgplan_sketchname"] != null)
                            arrRetObject[0] = objData.Tables[0].Rows[0]["db_bldgplan_sketchname"];
                    }
                }
                objData.Dispose();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(dbConn);
            }
            return arrRetObject;
        }
        /// <summary>
        /// Uses -1 as the show order threshold, so every active plan with a show order of 0 or more
        /// is listed.
        /// </summary>
        public DataTable GetPlansOfBuilding(Guid buildingId, int departmentId)
        {
            return GetPlansOfBuilding(buildingId,departmentId,-1);
        }
        /// <summary>
        /// Builds a three-column table of serial number, sketch name and show order for plans whose
        /// show order exceeds showOrderPar. Example: with show orders 0, 2 and 5 and showOrderPar
        /// 1, rows with 2 and 5 are returned in that order.
        /// </summary>
        public DataTable GetPlansOfBuilding(Guid buildingId, int departmentId, int showOrderPar)
        {
            IDbConnection dbConn = null;
            DataTable dttblPlans = null;
            Guid serialNo;
            String planName;
            // showOrder is declared outside the loop and not reset per row, so a row with a null
            // show order would carry over the previous row's value, or 0 for the first row.
            Int32 showOrder = 0;
            try
            {
                object[] arrPlans;
                System.Data.SqlServerCe.SqlCeParameter[] objParams = new System.Data.SqlServerCe.SqlCeParameter[3];
                objParams[0] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldginfo_bldg_Id", buildingId);
                objParams[1] = new System.Data.SqlServerCe.SqlCeParameter("@db_firedept_id", departmentId);
                objParams[2] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_show_order", showOrderPar);
                dbConn = DBHelper.getConnection();
                DataSet objData = DBHelper.ExecuteDataset(dbConn,SP_GETPLANSOFBLDG,objParams);
                objParams = null;

                dttblPlans = new DataTable();
                // Columns are added without a type, so DataTable makes them string columns and
                // each value is stored as text.
                dttblPlans.Columns.Add("SerialNo");
                dttblPlans.Columns.Add("PlanName");
                dttblPlans.Columns.Add("ShowOrder");
                if(objData.Tables.Count > 0)
                {
                    foreach(DataRow drPlan in objData.Tables[0].Rows)
                    {
                        // Defaults for each row, used when a column yields null.
                        serialNo = Guid.Empty;
                        planName = "";
                        if(drPlan["db_bldgplan_srno"] != null)
                            serialNo = (Guid)drPlan["db_bldgplan_srno"];
                        // The table's PlanName column is filled from the sketch name, not the plan
                        // name column.
                        if(drPlan["db_bldgplan_sketchname"] != null)
                            planName = drPlan["db_bldgplan_sketchname"].ToString();
                        if(drPlan["db_bldgplan_show_order"] != null)
                        {
                            if(drPlan["db_bldgplan_show_order"] != System.DBNull.Value)
							{
								showOrder = Convert.ToInt32(drPlan["db_bldgplan_show_order"]);
							}
                        }
                        // Values are added in column order: serial number, name, show order.
                        arrPlans = new Object[]{serialNo,planName,showOrder};
                        dttblPlans.Rows.Add(arrPlans);
                        arrPlans = null;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(dbConn);
            }
            return dttblPlans;
        }
        /// <summary>
        /// Returns the SQL result directly, which is the plan count plus one; for 2 stored plans
        /// the method returns 3.
        /// </summary>
        public int GetBuildingPlanCount(Guid buildingId, int departmentId)
		{
			IDbConnection dbConn = null;
			int retCount = 0;
			try
			{
				System.Data.SqlServerCe.SqlCeParameter[] objParams=new System.Data.SqlServerCe.SqlCeParameter[2];
				objParams[0]=new System.Data.SqlServerCe.SqlCeParameter("@db_bldginfo_bldg_Id", buildingId);
                objParams[1] = new System.Data.SqlServerCe.SqlCeParameter("@db_firedept_id", departmentId);
				dbConn = DBHelper.getConnection();
                retCount = Convert.ToInt32(DBHelper.ExecuteScalar(dbConn, SP_GETBLDGPLANCOUNT, objParams));
				objParams=null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				DBHelper.CloseConnection(dbConn);
			}
			return retCount;		
		}
		/// <summary>
		/// Soft-detaches a plan: the row stays, but it becomes inactive, loses its plan and sketch
		/// content and is marked for upload. It matches on building and serial number only.
		/// </summary>
		public void DetachBuildingPlan(Guid buildingId, Guid serialNo, Int32 lastModifiedBy)
		{
			IDbConnection dbConn = null;
			try
			{
				dbConn = DBHelper.getConnection();
				System.Data.SqlServerCe.SqlCeParameter[] objParams = new System.Data.SqlServerCe.SqlCeParameter[3];
                string strDate = DateTime.Today.ToShortDateString() + " " + DateTime.Now.ToLongTimeString();
                objParams[0] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_lastmod_by",lastModifiedBy);
				objParams[1] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldginfo_bldg_Id",buildingId);
				objParams[2] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_srno", serialNo);
							DBHelper.ExecuteNonQuery(dbConn,SP_DETACHBLDGPLAN,objParams);
				objParams = null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				DBHelper.CloseConnection(dbConn);
			}
		}
        /// <summary>
        /// Returns 1 when an active plan of the building and department has this plan name; when no
        /// row comes back the scalar is null, and Convert.ToInt32 turns null into 0.
        /// </summary>
        public int IsPlanNameUsed(String planName, Guid bldgId, Int32 fireDeptId)
        {
            IDbConnection dbConn = null;
            int isUsed = 0;
            try
            {
                dbConn = DBHelper.getConnection();
                System.Data.SqlServerCe.SqlCeParameter[] objParams = new System.Data.SqlServerCe.SqlCeParameter[3];
                objParams[0] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldgplan_name", planName);
                objParams[1] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldginfo_bldg_Id", bldgId);
                objParams[2] = new System.Data.SqlServerCe.SqlCeParameter("@db_firedept_id", fireDeptId);
                isUsed = Convert.ToInt32(DBHelper.ExecuteScalar(dbConn, SP_ISPLANNAMEUSED, objParams));
                objParams = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(dbConn);
            }
            return isUsed;
        }
        /// <summary>
        /// Returns the table of the building's default plan with aliased columns BuildingPlan,
        /// BuidlingSketch, PlanName, PlanSrNo and SketchName; the table is empty when none is set
        /// and can hold more than one row if several active plans carry status 'Y'.
        /// </summary>
        public DataTable GetDefaultPlanofBldg(Guid BuildingId)
        {
            IDbConnection dbConn = null;
            DataTable tblDefaultPlan = null;
            try
            {
                dbConn = DBHelper.getConnection();
                System.Data.SqlServerCe.SqlCeParameter[] objParams = new System.Data.SqlServerCe.SqlCeParameter[1];
                objParams[0] = new System.Data.SqlServerCe.SqlCeParameter("@db_bldg_Id", BuildingId);
                // Only the first result table is kept; the DataTable stays usable after the
                // connection closes.
                tblDefaultPlan = DBHelper.ExecuteDataset(dbConn, SP_GETDEFAULTPLAN, objParams).Tables[0];
                objParams = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(dbConn);
            }
            return tblDefaultPlan;
        }
        /// <summary>
        /// Returns the serial number of the building's active default plan, or Guid.Empty when the
        /// query yields nothing. There is no catch block, so any exception passes straight to the
        /// caller after the finally block runs.
        /// </summary>
        public Guid GetDefaultPlanSrNo(Guid BuildingId)
        {
            IDbConnection dbConn = null;
            Guid DefaultPlanSrno = Guid.Empty;
            System.Data.SqlServerCe.SqlCeParameter objParam = null;
            try
            {
                dbConn = DBHelper.getConnection();
                objParam = new System.Data.SqlServerCe.SqlCeParameter("@BldgId", BuildingId);
                // SQL is given inline here instead of as a constant, with its own parameter name
                // @BldgId; ExecuteScalar takes the first column of the first row.
                Object objPlanSrNo = DBHelper.ExecuteScalar(dbConn, "SELECT db_bldgplan_srno FROM tbl_bldg_plan WHERE db_bldginfo_bldg_Id=@BldgId And db_bldgplan_isactive='Y' And db_bldgplan_status='Y'", new IDbDataParameter[] { objParam });
                // A returned value is cast straight to Guid.
                if (objPlanSrNo != null)
                    DefaultPlanSrno = (Guid)objPlanSrNo;
            }
            finally
            {
                // Closes the connection whether or not the query succeeded.
                DBHelper.CloseConnection(dbConn);
                objParam = null;
            }
            return DefaultPlanSrno;
        }

	}
}
