/*
 * Forwards residential owner lookups and account writes to ResOwnerDA, building a new data-access
 * object per call. The three Get methods differ only in the key they pass: login name, owner id,
 * or owner id with fire department id. The create and update methods hand over both a WebUserDO
 * and a ResOwner, so the data layer receives user and owner details together.
 */
using ResidentialPrePlanDO;
using ResidentialPrePlanDA;

namespace ResidentialPrePlanHandler
{
    public class ResOwnerHandler
    {
        public ResOwner GetActiveResOwnerByLoginName(string loginName)
        {
            ResOwnerDA objResOwnerDA = new ResOwnerDA();
            return (objResOwnerDA.GetActiveResOwnerByLoginName(loginName));
        }

        public ResOwner GetActiveResOwnerByOwnerId(int ownerId)
        {
            ResOwnerDA objResOwnerDA = new ResOwnerDA();
            return (objResOwnerDA.GetActiveResOwnerByOwnerId(ownerId));
        }

        public ResOwner GetActiveResOwnerByOwnerIdFireDeptId(int ownerId,int fireDeptId)
        {
            ResOwnerDA objResOwnerDA = new ResOwnerDA();
            return (objResOwnerDA.GetActiveResOwnerByOwnerIdFireDeptId(ownerId,fireDeptId));
        }

        /// <summary>
        /// IsAdmin is a char flag passed through untouched; the values it accepts are decided by
        /// ResOwnerDA.
        /// </summary>
        public void CreateResOwnerAccount(WebUserDO objWebUserDO,ResOwner objResOwnerDO,char IsAdmin)
        {
            ResOwnerDA objResOwnerDA = new ResOwnerDA();
            objResOwnerDA.CreateResOwnerAccount(objWebUserDO, objResOwnerDO, IsAdmin);
         }

        /// <summary>
        /// Calls ResOwnerDA.UpdateResAccount under a different name, passing OwnerID separately
        /// from the ResOwner object.
        /// </summary>
        public void UpdateOwnerResAccount(WebUserDO objUserDO, ResOwner objResDO,int OwnerID)
        {
            ResOwnerDA objResp = new ResOwnerDA();
            objResp.UpdateResAccount(objUserDO, objResDO, OwnerID);
        }
    
    

    }
}
