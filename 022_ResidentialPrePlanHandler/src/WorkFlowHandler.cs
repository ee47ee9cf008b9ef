/*
 * Static pass-throughs to ApplicationUserDA for user info tables, and to WorkFlowDA for removing
 * an attachment; no instance is needed.
 */
using ResidentialPrePlanDO;
using ResidentialPrePlanDA;
using System.Data;

namespace ResidentialPrePlanHandler
{
    public class WorkFlowHandler
    {
        public static DataTable GenerateAppUserInfo(int intLastModBy)
        {
            return ApplicationUserDA.GenerateAppUserInfo(intLastModBy);
        }

        public static DataTable GenerateAppUserInfo_PendingMails(int intFireDeptId)
        {
            return ApplicationUserDA.GenerateAppUserInfo_PendingMails(intFireDeptId);
        }

        /// <summary>
        /// sr_no and curr_dt are strings forwarded as given, so any parsing or format rules belong
        /// to WorkFlowDA.
        /// </summary>
        public static bool RemoveAttachement(string sr_no,int OwnerID,string curr_dt)
        {
            return (WorkFlowDA.RemoveAttachement(sr_no,OwnerID,curr_dt));
        }
    }
}
