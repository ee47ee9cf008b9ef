/*
 * Forwards pre-plan answer operations to ResPrePlanDetailsDA. It reads report versions, reads
 * question data as a DataTable, reads saved details as an ArrayList, and submits or updates
 * answers. Each call creates its own data-access object, so no state carries between reads and
 * writes. Answers travel as an untyped ArrayList alongside a ResPrePlanHeaderDO, and the element
 * type is set by the data layer, not checked here.
 */
using ResidentialPrePlanDO;
using ResidentialPrePlanDA;
using System.Collections;
using System.Data;

namespace ResidentialPrePlanHandler
{
    public class ResPrePlanDetailsHandler
    {
        public ResPrePlanDetailsHandler()
        {

        }

        public ArrayList getPrePlanReportVersion( int CreatorId)
        {
            ResPrePlanDetailsDA resDAObj = new ResPrePlanDetailsDA();
            return resDAObj.getPrePlanReportVersion(CreatorId);
        }

        public DataTable getQuestionData(int intOwnerId, int intFireDeptId)
        {

            ResPrePlanDetailsDA objResPrePlanDetailsDA = new ResPrePlanDetailsDA();
            return objResPrePlanDetailsDA.getQuestionData(intOwnerId, intFireDeptId);

        }

        public void SubmitPrePlanDetails(ResPrePlanHeaderDO objHeaderDO, ArrayList objArrList,
                                           int OwnerID, int FireDeptID)
        {
            ResPrePlanDetailsDA resp = new ResPrePlanDetailsDA();
            resp.SubmitPrePlanDetails(objHeaderDO, objArrList, OwnerID,FireDeptID);
        }

        /// <summary>
        /// Same as the four-argument overload but also passes strUser to the data layer; callers
        /// pick this overload when a user name is to be supplied.
        /// </summary>
        public void SubmitPrePlanDetails(ResPrePlanHeaderDO objHeaderDO, ArrayList objArrList,
                                                  int OwnerID, int FireDeptID, string strUser)
        {
            ResPrePlanDetailsDA resp = new ResPrePlanDetailsDA();
            resp.SubmitPrePlanDetails(objHeaderDO, objArrList, OwnerID, FireDeptID, strUser);
        }


        /// <summary>
        /// Takes a user id rather than an owner id; IsApproved is a char flag forwarded unchanged.
        /// </summary>
        public void UpdatePrePlanDetails(ResPrePlanHeaderDO objHeaderDO, ArrayList objArrList,
               int UserID, int FireDeptID, char IsApproved)
        {
            ResPrePlanDetailsDA objDA = new ResPrePlanDetailsDA();
            objDA.UpdatePrePlanDetails(objHeaderDO, objArrList, UserID, FireDeptID, IsApproved);
        }


        public ArrayList GetPrePlanDetails(int OwnerID,int FireDeptID)
        {
            ResPrePlanDetailsDA resp = new ResPrePlanDetailsDA();
            return (resp.GetPrePlanDetails(OwnerID, FireDeptID));
        }
    }
}
