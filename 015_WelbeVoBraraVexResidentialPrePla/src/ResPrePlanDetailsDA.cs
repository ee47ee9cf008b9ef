/*
 * Reads the answers one residential owner gave to the pre-plan questions and returns them as
 * detail objects in an ArrayList. One parameterized query joins Tbl_Questions to
 * Tbl_ResPrePlan_Details on the question id and filters by owner. DBHelper runs the query into a
 * DataSet, and each row of the first result table is copied into a new ResPrePlanDetailsDO.
 */
using System;
using System.Collections;
using System.Data.SqlServerCe;
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common;
using WelbeVo.DataAccess.Common;

namespace WelbeVo.BraraVex.ResidentialPrePlan.DataAccess.Client
{
    public class ResPrePlanDetailsDA
    {
        /// <summary>
        /// Every returned object carries the caller's owner id instead of a value read from the
        /// row, since the WHERE clause already restricts all rows to that id; an owner with no
        /// answers yields an empty list.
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
                string sqlText = "SELECT Tbl_Questions.db_question," 
                                + " Tbl_Questions.db_sequence, " 
                                + " Tbl_ResPrePlan_Details.db_yesno, Tbl_ResPrePlan_Details.db_comment, "
                                + " Tbl_ResPrePlan_Details.db_firedept_id " 
                                + " FROM Tbl_Questions, Tbl_ResPrePlan_Details "
                                + " WHERE Tbl_Questions.db_question_id = Tbl_ResPrePlan_Details.db_question_id "
                                + " And Tbl_ResPrePlan_Details.db_owner_id = @db_owner_id";
                // Binding @db_owner_id as a parameter keeps the integer out of the SQL text.
                paramOwnerID = new SqlCeParameter("@db_owner_id", intOwnerID);
                objCon = DBHelper.getConnection();
                dsResPrePlanDetails = DBHelper.ExecuteDataset(objCon, sqlText, paramOwnerID);
                // Only the first table is read; a DataSet with no tables leaves the list empty.
                if (dsResPrePlanDetails.Tables.Count > 0)
                {
                    for (int i = 0; i < dsResPrePlanDetails.Tables[0].Rows.Count; i++)
                    {                        
                        objResPrePlanDetailsDO = new ResPrePlanDetailsDO();
                        
                        objResPrePlanDetailsDO.OwnerId = intOwnerID;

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
                // Disposing in finally releases the DataSet on success and on failure; the list
                // holds copied strings, so it stays usable afterwards.
                dsResPrePlanDetails.Dispose();
            }
            return objResPrePlanDetailsList;
        }
    }
}
