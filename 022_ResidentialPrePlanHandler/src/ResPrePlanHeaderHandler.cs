/*
 * Wraps pre-plan header operations through a new ResPrePlanHeaderDA on each call: reading header
 * info, changing a plan's status, and listing approved or pending plans for a fire department. The
 * comment data lookup is the exception and goes to ResPrePlanDetailsDA instead. Overloads reach
 * different data-access queries by their parameter lists, so the argument types decide which query
 * runs.
 */
using System.Collections.Generic;
using ResidentialPrePlanDO;
using ResidentialPrePlanDA;
using System.Data;

namespace ResidentialPrePlanHandler
{
    public class ResPrePlanHeaderHandler
    {
        public ResPrePlanHeaderHandler()
        {

        }

        /// <summary>
        /// Uses ResPrePlanDetailsDA, not the header data-access class, and returns the DataTable it
        /// produces.
        /// </summary>
        public DataTable getCommentData(int intOwnerId, int intFireDeptId)
        {

            ResPrePlanDetailsDA objResPrePlanDetailsDA = new ResPrePlanDetailsDA();
            return objResPrePlanDetailsDA.getCommentData(intOwnerId, intFireDeptId);

        }

        /// <summary>
        /// Looks up by owner id alone; the overload below also passes the fire department id.
        /// </summary>
        public ResPrePlanHeaderDO GetPrePlanHeaderInfo(int OwnerID)
        {
            ResPrePlanHeaderDA resp = new ResPrePlanHeaderDA();
            return (resp.GetPrePlanHeaderInfo(OwnerID));
        }

        public ResPrePlanHeaderDO GetPrePlanHeaderInfo(int OwnerID, int FireDeptID)
        {
            ResPrePlanHeaderDA resp = new ResPrePlanHeaderDA();
            return (resp.GetPrePlanHeaderInfo(OwnerID, FireDeptID));
        }

        /// <summary>
        /// IsApproved and IsDeactivate are both char flags forwarded as given, along with the
        /// acting user id.
        /// </summary>
        public void UpdatePrePlanStatus(ResPrePlanHeaderDO objHeaderDO, int FireDeptID,
                         char IsApproved, int UserID, char IsDeactivate)
        {
            ResPrePlanHeaderDA objDA = new ResPrePlanHeaderDA();
            objDA.UpdatePrePlanStatus(objHeaderDO, FireDeptID, IsApproved, UserID, IsDeactivate);
        }

        /// <summary>
        /// This overload takes only owner and fire department ids, so the new status is chosen
        /// entirely by ResPrePlanHeaderDA.
        /// </summary>
        public void UpdatePrePlanStatus(int OwnerID, int FireDeptID)
        {
            ResPrePlanHeaderDA resDAObj = new ResPrePlanHeaderDA();
            resDAObj.UpdatePrePlanStatus(OwnerID, FireDeptID);
        }

        public List<ResPrePlanHeaderDO> GetListOfApprovedPreplans(string searchCriteria, int fireDeptId)
        {
            ResPrePlanHeaderDA objResPrePlanHeaderDA = new ResPrePlanHeaderDA();
            return (objResPrePlanHeaderDA.GetListOfApprovedPreplans(searchCriteria, fireDeptId));
        }

        /// <summary>
        /// An int as the first argument selects this overload, which queries by creator id instead
        /// of by search text.
        /// </summary>
        public List<ResPrePlanHeaderDO> GetListOfApprovedPreplans(int createdBy, int fireDeptId)
        {
            ResPrePlanHeaderDA objResPrePlanHeaderDA = new ResPrePlanHeaderDA();
            return (objResPrePlanHeaderDA.GetListOfApprovedPreplans(createdBy, fireDeptId));
        }

        public List<ResPrePlanHeaderDO> GetListOfPendingPreplans(int fireDeptId)
        {
            ResPrePlanHeaderDA objResPrePlanHeaderDA = new ResPrePlanHeaderDA();
            return (objResPrePlanHeaderDA.GetListOfPendingPreplans(fireDeptId));
        }
    }
}
