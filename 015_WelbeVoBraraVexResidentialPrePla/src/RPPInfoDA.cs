/*
 * Loads the question-and-answer rows stored for one residential owner from a SQL Server Compact
 * database and returns them as a list of detail objects. One parameterized query joins the
 * question table to the owner's answer rows. DBHelper runs it into a DataSet, and each row of the
 * first result table becomes one ResPrePlanDetailsDO in the returned ArrayList.
 */
using System;
using System.Collections;
using System.Data.SqlServerCe;
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common;
using WelbeVo.DataAccess.Common;

namespace WelbeVo.BraraVex.ResidentialPrePlan.DataAccess.Client
{
    public class RPPInfoDA
    {
        /// <summary>
        /// Returns an ArrayList of ResPrePlanDetailsDO, one per answer row that has a matching
        /// question; when the owner has no rows the list is empty rather than null.
        /// </summary>
        public ArrayList GetQAInformationByOwnerID(int intOwnerID)
        {
            ResPrePlanDetailsDO objResPrePlanDetailsDO = new ResPrePlanDetailsDO();
            ArrayList objResPrePlanDetailsList = new ArrayList();
            System.Data.DataSet dsResPrePlanDetails = new System.Data.DataSet();
            System.Data.IDbConnection objCon = null;
            SqlCeParameter paramOwnerID = null;
            try
            {
                // The comma join with the question_id equality acts as an inner join, so answers
                // whose question is absent from Tbl_Questions are dropped; the owner id is bound
                // through a parameter instead of being pasted into the text.
                string sqlText = "SELECT Tbl_Questions.db_question,"
                                + " Tbl_Questions.db_sequence, "
                                + " Tbl_ResPrePlan_Details.db_yesno, Tbl_ResPrePlan_Details.db_comment, "
                                + " Tbl_ResPrePlan_Details.db_firedept_id "
                                + " FROM Tbl_Questions, Tbl_ResPrePlan_Details "
                                + " WHERE Tbl_Questions.db_question_id = Tbl_ResPrePlan_Details.db_question_id "
                                + " And Tbl_ResPrePlan_Details.db_owner_id = @db_owner_id";
                paramOwnerID = new SqlCeParameter("@db_owner_id", intOwnerID);
                objCon = DBHelper.getConnection();
                dsResPrePlanDetails = DBHelper.ExecuteDataset(objCon, sqlText, paramOwnerID);
                // Guards against a DataSet with no tables; after that only the first table is
                // read.
                if (dsResPrePlanDetails.Tables.Count > 0)
                {
                    for (int i = 0; i < dsResPrePlanDetails.Tables[0].Rows.Count; i++)
                    {
                        // A new object per row keeps each list entry distinct; reusing one
                        // instance would make every entry show the last row's values.
                        objResPrePlanDetailsDO = new ResPrePlanDetailsDO();

                        if (dsResPrePlanDetails.Tables[0].Rows[i]["db_sequence"] != null)
                            objResPrePlanDetailsDO.OwnerId = Convert.ToInt32(dsResPrePlanDetails.Tables[0].Rows[i]["db_sequence"]);

                        if (dsResPrePlanDetails.Tables[0].Rows[i]["db_question"] != null)
                            objResPrePlanDetailsDO.Question = dsResPrePlanDetails.Tables[0].Rows[i]["db_question"].ToString();

                        if (dsResPrePlanDetails.Tables[0].Rows[i]["db_yesno"] != null)
                            objResPrePlanDetailsDO.YesNo = dsResPrePlanDetails.Tables[0].Rows[i]["db_yesno"].ToString();

                        if (dsResPrePlanDetails.Tables[0].Rows[i]["db_comment"] != null)
                            objResPrePlanDetailsDO.Comment = dsResPrePlanDetails.Tables[0].Rows[i]["db_comment"].ToString();

                        objResPrePlanDetailsList.Add(objResPrePlanDetailsDO);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs whether the query succeeded or threw; the rows were already copied into
                // plain objects, so the returned list does not depend on the DataSet.
                dsResPrePlanDetails.Dispose();
            }
            return objResPrePlanDetailsList;
        } //Metho
    }
} //namespace
