/*
 * Resolves owner ids and login-name checks through WebUserHandler, and splits comma-separated text
 * into at most a given number of parts.
 */
using System;
using ResidentialPrePlanDO;
using ResidentialPrePlanDA;

namespace ResidentialPrePlanHandler
{
   public class ResidentialOwnerHandler
    {
        public ResidentialOwnerHandler()
        {

        }

        public int GetOwnerID(string LoginName,int FireDeptID)
        {
            WebUserHandler objwuh = new WebUserHandler();
            // Reads UserID straight off the returned WebUserDO, so if GetResidentUserInfo returns
            // null this throws NullReferenceException.
            return objwuh.GetResidentUserInfo(LoginName, FireDeptID).UserID;
        }

        public bool IsLoginNameExists(string loginName)
        {
            WebUserHandler webUserHandler = new WebUserHandler();
            return webUserHandler.IsLoginNameExists(loginName);
        }

        public string[] GetList(string strList,int ArrayCount)
        {
            string[] str_array;
            char[] delCharArray;
            try
            {
                 delCharArray = ",".ToCharArray();
                 str_array = new string[ArrayCount];
                // With ArrayCount 0, an empty array is returned. Otherwise Split stops at
                // ArrayCount pieces and leaves the rest in the last one: "a,b,c" with 2 gives
                // ["a", "b,c"]. Input with fewer commas yields an array shorter than ArrayCount.
                if (ArrayCount > 0)
                    str_array = strList.Split(delCharArray, ArrayCount);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                delCharArray = null;
            }

            return str_array;
        }
    }
}
