/*
 * Checks a login name and password against the stored, decrypted passwords. Commercial users are
 * checked first and application users second.
 */
using System;
using WelbeVo.BraraVex.Handler.Server;
using WelbeVo.Utility;
using Password;
using WelbeVo.BraraVex.DataObject.Server;

namespace WelbeVo.BraraVex.WorkFlow.Server
{
    public class SecurityWorkFlow
    {
        /// <summary>
        /// Tells if the login and password match fine
        /// </summary>
        public bool ValidateLogin(string loginName, string password)
        {
            // Passes -1 as the fire department id to the three-argument overload.
            return ValidateLogin(loginName, password, -1);
        }

        /// <summary>
        /// Returns true only when a matching user is found, the stored password decrypts to a value
        /// that is not null, and that value compares equal to the given password.
        /// </summary>
        public bool ValidateLogin(string loginName, string password, int fireDeptId)
        {
            string decrpPass = null;

            CommercialUsersHandler handler = new CommercialUsersHandler();
            bool loginNameExists = handler.LoginNameExists(fireDeptId, loginName);
            if (loginNameExists)
            {
                PassBase64 encryption = new PassBase64();
                CommercialUsers cu = handler.GetBydb_fireDeptId_loginName(fireDeptId, loginName);
                if (cu != null)
                    if (cu.db_pwd != null)
                        decrpPass = (string) encryption.PassDecrypted(cu.db_pwd);
            }
            else
            {
                // Application users are checked only when no commercial user has this login name,
                // and they use a different decryption helper.
                PassManipulation pm = new PassManipulation();
                AppUsersHandler appHandler = new AppUsersHandler();
                bool loginAppNameExists = appHandler.LoginNameExists(fireDeptId, loginName);
                if (loginAppNameExists)
                {
                    AppUsers appUsers = appHandler.GetBydb_fireDeptId_app_login_name(fireDeptId, loginName);
                    decrpPass = pm.PassDecrypted(appUsers.db_app_user_pwd);
                }
            }
            return decrpPass != null && decrpPass.CompareTo(password) == 0;
        }

        /// <summary>
        /// Returns the application user's fire department id when the password matches, and 0 when
        /// the user is unknown or the password does not match.
        /// </summary>
        public int ValidateAppLogin(string loginName, string password)
        {
            int firedeptid = 0;
            PassManipulation pm = new PassManipulation();
            AppUsersHandler handler = new AppUsersHandler();
            AppUsers appUser = handler.GetBydb_app_login_name(loginName);
            if (appUser != null)
            {
                string decrpPass = pm.PassDecrypted(appUser.db_app_user_pwd);
                if (decrpPass.CompareTo(password) == 0)
                    firedeptid = appUser.db_firedept_id;
            }

            return firedeptid;
        }
    }
}
