/*
 * Fetches one active residential owner's profile, together with the state's display name and the
 * admin and owner remarks from the pre-plan header, and maps it into a ResOwnersDO. A single
 * parameterized SQL Server Compact query joins three tables. DBHelper runs the query into a
 * DataSet, and each returned row is mapped column by column into a fresh object that replaces the
 * previous one. The connection opened for the query is passed to DBHelper.CloseConnection in the
 * finally block on both success and failure.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Client;
using WelbeVo.DataAccess.Common;

namespace WelbeVo.BraraVex.ResidentialPrePlan.DataAccess.Client
{
    public class ResidentialOwnerDA
    {
        #region Methods

        /// <summary>
        /// Returns null when no row matches, which happens for an unknown owner, an inactive owner,
        /// or an owner with no Tbl_ResPrePlan_Header row. If several rows match, for example two
        /// header rows for owner 7, an object is built for each and only the one from the last row
        /// is returned.
        /// </summary>
        public ResOwnersDO GetOwnerInformationByOwnerID(int intOwnerID)
        {		
            ResOwnersDO objResOwnersDO = null;
            IDbConnection objCon = null;
            #region Declaration

            SqlCeParameter paramOwnerID = null;
            #endregion Declaration
            try
            {
                // The left outer join turns the state id into its name, so owners whose state is
                // missing from tbl_State_Master still appear with db_state null, and the OR ... IS
                // NULL clause keeps those rows. The header table joins through the comma form plus
                // c.db_owner_id, which makes it an inner join.
                string sqlText = "SELECT A.db_owner_id, A.db_firedept_id, A.db_email, A.db_pwd, A.db_firstname, " 
                                + " A.db_midname, A.db_lastname, A.db_suffix, A.db_prefix, A.db_dob, A.db_phydesc, "
                                + " A.db_address1, A.db_address2, A.db_address3, A.db_city, B.db_state_name AS db_state, "
                                + " A.db_zip, A.db_phone, A.db_ressize, A.db_resdesc, A.db_usageinfo, A.db_stabove_grade, "
                                + " A.db_stbelow_grade, A.db_occup_count, A.db_occup_names, A.db_occup_desc, A.db_occup_ages, "
                                + " c.db_remarks, c.db_owner_comments " 
                                + " FROM Tbl_Res_Owners AS A LEFT OUTER JOIN tbl_State_Master AS B on A.db_state = B.db_state_id ,Tbl_ResPrePlan_Header AS c "
                                + " WHERE A.db_owner_id= @db_owner_id "
                                + " And (B.db_state_id=A.db_state OR B.db_state_id IS NULL) "
                                + " And c.db_owner_id=A.db_owner_id "
                                + " And A.db_isactive='Y'";
                paramOwnerID = new SqlCeParameter("@db_owner_id", intOwnerID);
                                                        
                // objCon is declared outside try so the finally block can reach it even when the
                // query throws; if getConnection itself throws, objCon is still null when
                // CloseConnection runs.
                objCon = DBHelper.getConnection();                
                System.Data.DataSet dsResOwners = DBHelper.ExecuteDataset(objCon, sqlText,paramOwnerID);
                if (dsResOwners.Tables.Count > 0)
                {
                    #region ResOwner
                    foreach (System.Data.DataRow drResOwner in dsResOwners.Tables[0].Rows)
                    {
                        // Fields whose column is DBNull keep the new object's defaults, except the
                        // two comment fields below.
                        objResOwnersDO = new ResOwnersDO();
                        // Each column is checked against DBNull first because Convert.ToInt32 and
                        // Convert.ToDateTime throw InvalidCastException on DBNull.
                        if (drResOwner["db_owner_id"] != System.DBNull.Value)
                            objResOwnersDO.OwnerId = Convert.ToInt32(drResOwner["db_owner_id"]);
                        if (drResOwner["db_firedept_id"] != System.DBNull.Value)
                            objResOwnersDO.FireDeptId = Convert.ToInt32(drResOwner["db_firedept_id"]);
                        if (drResOwner["db_email"] != System.DBNull.Value)
                            objResOwnersDO.Email = drResOwner["db_email"].ToString();
                        if (drResOwner["db_firstname"] != System.DBNull.Value)
                            objResOwnersDO.FirstName = drResOwner["db_firstname"].ToString();
                        if (drResOwner["db_midname"] != System.DBNull.Value)
                            objResOwnersDO.MiddleName = drResOwner["db_midname"].ToString();
                        if (drResOwner["db_lastname"] != System.DBNull.Value)
                            objResOwnersDO.LastName = drResOwner["db_lastname"].ToString();
                        if (drResOwner["db_suffix"] != System.DBNull.Value)
                            objResOwnersDO.Suffix = drResOwner["db_suffix"].ToString();
                        if (drResOwner["db_prefix"] != System.DBNull.Value)
                            objResOwnersDO.Prefix = drResOwner["db_prefix"].ToString();
                        if (drResOwner["db_dob"] != System.DBNull.Value)
                            objResOwnersDO.DOB = Convert.ToDateTime(drResOwner["db_dob"]);
                        if (drResOwner["db_phydesc"] != System.DBNull.Value)
                            objResOwnersDO.PhyDesc = drResOwner["db_phydesc"].ToString();
                        if (drResOwner["db_address1"] != System.DBNull.Value)
                            objResOwnersDO.Address1 = drResOwner["db_address1"].ToString();
                        if (drResOwner["db_address2"] != System.DBNull.Value)
                            objResOwnersDO.Address2 = drResOwner["db_address2"].ToString();
                        if (drResOwner["db_address3"] != System.DBNull.Value)
                            objResOwnersDO.Address3 = drResOwner["db_address3"].ToString();
                        if (drResOwner["db_city"] != System.DBNull.Value)
                            objResOwnersDO.City = drResOwner["db_city"].ToString();
                        // db_state is the state name aliased in the query, not the numeric id
                        // stored in Tbl_Res_Owners; with no matching state row it is DBNull and
                        // State stays unset.
                        if (drResOwner["db_state"] != System.DBNull.Value)
                            objResOwnersDO.State = drResOwner["db_state"].ToString();
                        if (drResOwner["db_zip"] != System.DBNull.Value)
                            objResOwnersDO.Zip = drResOwner["db_zip"].ToString();
                        if (drResOwner["db_phone"] != System.DBNull.Value)
                            objResOwnersDO.Phone = drResOwner["db_phone"].ToString();
                        if (drResOwner["db_ressize"] != System.DBNull.Value)
                            objResOwnersDO.ResSize = drResOwner["db_ressize"].ToString();
                        if (drResOwner["db_resdesc"] != System.DBNull.Value)
                            objResOwnersDO.ResDesc = drResOwner["db_resdesc"].ToString();
                        if (drResOwner["db_usageinfo"] != System.DBNull.Value)
                            objResOwnersDO.UsageInfo = drResOwner["db_usageinfo"].ToString();
                        // The story and occupant counts go through Convert.ToInt32; a non-numeric
                        // stored value throws and leaves through the catch.
                        if (drResOwner["db_stabove_grade"] != System.DBNull.Value)
                            objResOwnersDO.StAboveGrade = Convert.ToInt32(drResOwner["db_stabove_grade"]);
                        if (drResOwner["db_stbelow_grade"] != System.DBNull.Value)
                            objResOwnersDO.StBelowGrade = Convert.ToInt32(drResOwner["db_stbelow_grade"]);
                        if (drResOwner["db_occup_count"] != System.DBNull.Value)
                            objResOwnersDO.OccupCount = Convert.ToInt32(drResOwner["db_occup_count"]);
                        if (drResOwner["db_occup_names"] != System.DBNull.Value)
                            objResOwnersDO.OccupNames = drResOwner["db_occup_names"].ToString();
                        if (drResOwner["db_occup_desc"] != System.DBNull.Value)
                            objResOwnersDO.OccupDesc = drResOwner["db_occup_desc"].ToString();
                        if (drResOwner["db_occup_ages"] != System.DBNull.Value)
                            objResOwnersDO.OccupAges = drResOwner["db_occup_ages"].ToString();
                        // Unlike the other fields, both comment fields are always assigned, with
                        // an empty string standing in for DBNull, so callers never get null
                        // strings for them.
                        if (drResOwner["db_remarks"] != System.DBNull.Value)
                            objResOwnersDO.AdminComments = drResOwner["db_remarks"].ToString();
                        else
                            objResOwnersDO.AdminComments = "";

                        if (drResOwner["db_owner_comments"] != System.DBNull.Value)
                            objResOwnersDO.OwnerComments = drResOwner["db_owner_comments"].ToString();
                        else
                            objResOwnersDO.OwnerComments = "";
                    }
                    #endregion ResOwner
                }
                // The return sits inside try, so the finally block closes the connection before
                // the caller receives the object.
                return objResOwnersDO;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                DBHelper.CloseConnection(objCon);
            }
        }
        #endregion Methods
    }
}
