/*
 * Forwards web user queries and updates to WebUserDA. These cover role checks, user info lookups,
 * a password change, fire department and state lookups, and login name existence. Every instance
 * method builds a new WebUserDA per call. CheckUserRole is static and calls the static
 * WebUserDA.checkUserRole, so it needs no handler instance. ResidentialOwnerHandler relies on
 * GetResidentUserInfo and IsLoginNameExists here.
 */
using ResidentialPrePlanDA;
using ResidentialPrePlanDO;

namespace ResidentialPrePlanHandler
{
   public class WebUserHandler
    {
        public WebUserHandler()
        {

        }

        public bool IsAdminUser(string LoginName,int FireDeptID)
        {
            WebUserDA objWebDA = new WebUserDA();
            return (objWebDA.IsAdminUser(LoginName, FireDeptID));
        }

        public bool IsResidentOwner(string LoginName, int FireDeptID)
        {
            WebUserDA objWebDA = new WebUserDA();
            return (objWebDA.IsResidentOwner(LoginName, FireDeptID));
        }

        public WebUserDO GetAdminInfo(string LoginName, int FireDeptID)
        {
            WebUserDA objWebDA = new WebUserDA();
            return (objWebDA.GetAdminInfo(LoginName, FireDeptID));
        }

        public WebUserDO GetResidentUserInfo(string LoginName, int FireDeptID)
        {
            WebUserDA objWebDA = new WebUserDA();
            return (objWebDA.GetResidentUserInfo(LoginName, FireDeptID));
        }

        /// <summary>
        /// Only the owner id and fire department id are passed; no password value goes through this
        /// method.
        /// </summary>
        public void ChangePassword(int ownerId, int FireDeptID)
        {
            WebUserDA objWebDA = new WebUserDA();
            objWebDA.ChangePassword(ownerId, FireDeptID);
        }

        public static bool CheckUserRole(int intUserId, int intFireDeptID)
        {
            return WebUserDA.checkUserRole(intUserId, intFireDeptID);
        }

        /// <summary>
        /// Identifies the user by numeric id rather than login name, unlike GetAdminInfo and
        /// GetResidentUserInfo; IsAdmin is a char flag passed to WebUserDA unchanged.
        /// </summary>
        public WebUserDO GetLoginInformation(int intUserID, int intFireDeptID, char IsAdmin)
        {
            WebUserDA objWebUserDA = new WebUserDA();
            return (objWebUserDA.GetLoginInformation(intUserID, intFireDeptID, IsAdmin));
        }

        /// <summary>
        /// Finds the fire department id from a user name alone.
        /// </summary>
        public int GetFireDeptID(string UserName)
        {
            WebUserDA objWebUserDA = new WebUserDA();
            return (objWebUserDA.GetFireDeptID(UserName));
        }

        public string GetStateFromFireDept(int FireDeptID)
        {
            WebUserDA objWebUserDA = new WebUserDA();
            return (objWebUserDA.GetStateFromFireDept(FireDeptID));
        }

        public bool IsLoginNameExists(string LoginName)
        {
            WebUserDA objWebUserDA = new WebUserDA();
            return (objWebUserDA.IsLoginNameExists(LoginName));
        }
    
    
    }
}
