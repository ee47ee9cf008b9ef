using System;
using System.Collections.Generic;
using BraraVexLib;
using BraraVexDA;
using System.Data;

namespace BraraVexHandler
{
    /// <summary>
    /// This is the Handler class that interact with the
    /// corresponding ApplUserDO
    /// </summary>
    public class ApplUserHandler : IApplUser
    {
        /// <summary>
        /// Holds no state; every method builds a fresh ApplUserDA per call, so one handler can be
        /// shared across callers.
        /// </summary>
        public ApplUserHandler()
        {
        }

        /// <summary>
        /// This method stands for insert record/Update Record in Tbl_Application_User Table
        /// </summary>
        /// <param name="userDO">User data object</param>
        /// <param name="daAction">action to be performed</param>
        public void UpdateTblAppUser(int daAction, ApplUserDO userDO)
        {
            // The catch only rethrows with "throw (e)", which restarts the stack trace here; the
            // DA failure still reaches the caller unchanged in type.
            try
            {
                // The DA call does the insert or update; which one depends on daAction, passed
                // through untouched.
                ApplUserDA userDA = new ApplUserDA();
                userDA.UpdateTblAppUser(daAction, userDO);
            }
            catch (Exception e)
            {
                throw (e);
            }


        } // End Public UpdateTblAppUser

        /// <summary>
        /// To get all the information about the user
        /// </summary>
        /// <param name="userId">Id of the user</param>
        /// <returns>User information</returns>
        public ApplUserDO GetUserInformation(int userId)
        {
            try
            {
                ApplUserDA userDA = new ApplUserDA();
                ApplUserDO userDO = userDA.GetUserInformation(userId);
                // Clearing the local has no effect on lifetime since it goes out of scope on
                // return; the pattern repeats across these handlers.
                userDA = null;
                return userDO;
            }
            catch (Exception e)
            {
                throw (e);
            }


        }

        /// <summary>
        /// To get user information using login name
        /// </summary>
        /// <param name="loginname">Login name</param>
        /// <returns></returns>
        public ApplUserDO GetUserInformationByLoginName(string loginname)
        {
            try
            {
                ApplUserDA userDA = new ApplUserDA();
                ApplUserDO userDO = userDA.GetUserInformationByLoginName(loginname);
                userDA = null;
                return userDO;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// Returns the DA string as is; callers must read its meaning from the DA, as no bool is
        /// formed here.
        /// </summary>
        public string IsUserNameExits(string userName)
        {
            String ret = "";
            try
            {
                ApplUserDA userDA = new ApplUserDA();
                ret = userDA.IsUserNameExits(userName);
                userDA = null;
                return ret;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }


        public void DeactivateUser(int userId)
        {
            try
            {
                ApplUserDA userDA = new ApplUserDA();
                userDA.DeactivateUser(userId);
                userDA = null;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }


        public void ActivateUser(int userId)
        {
            try
            {
                ApplUserDA userDA = new ApplUserDA();
                userDA.ActivateUser(userId);
                userDA = null;
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// To check if the login name is used or not
        /// </summary>
        /// <param name="loginName">Login Name</param>
        /// <param name="userId">Id of the user.</param>
        /// <param name="departmentId">Department id</param>
        /// <returns>1-if it is used and 0- if not</returns>
        public int isLoginNameUsed(string loginName, int userId, int departmentId)
        {
            try
            {
                ApplUserDA userDA = new ApplUserDA();
                return (userDA.isLoginNameUsed(loginName, userId, departmentId));
            }
            catch (Exception e)
            {
                throw (e);
            }


        } // End Public isLoginNameUsed

        /// <summary>
        /// To get the password of the user
        /// </summary>
        /// <param name="userId">User Id</param>
        /// <returns>Password</returns>
        public string GetPasswordOfUser(int userId)
        {
            try
            {
                ApplUserDA userDA = new ApplUserDA();
                return (userDA.GetPasswordOfUser(userId));
            }
            catch (Exception e)
            {
                throw (e);
            }
        }


        /// <summary>
        /// The new password is handed to the DA exactly as received; no check or transform happens
        /// in this layer.
        /// </summary>
        public void ChangePassword(int userId, string newPassword)
        {
            try
            {
                ApplUserDA userDA = new ApplUserDA();
                userDA.ChangePassword(userId, newPassword);
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        public DataTable GetAllUsers(int departmentId)
        {
            try
            {
                ApplUserDA userDA = new ApplUserDA();
                return (userDA.GetAllUsers(departmentId));
            }
            catch (Exception e)
            {
                throw (e);
            }

        }

        public List<UserRightsDO> GetUserRights(int userId)
        {
            try
            {
                ApplUserDA userDA = new ApplUserDA();
                return (userDA.GetUserRights(userId));
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// Takes the login name, not the id, and returns the DA string unchanged.
        /// </summary>
        public string IsUserEnabled(string loginName)
        {
            try
            {
                ApplUserDA userDA = new ApplUserDA();
                return (userDA.IsUserEnabled(loginName));
            }
            catch (Exception e)
            {
                throw (e);
            }

        }

        /// <summary>
        /// Deletes the row outright, unlike DeactivateUser, which keeps it.
        /// </summary>
        public void DeleteUserFromTable(int userId)
        {
            try
            {
                ApplUserDA userDA = new ApplUserDA();
                userDA.DeleteUserFromTable(userId);
            }
            catch (Exception e)
            {
                throw (e);
            }

        }

        /// <summary>
        /// Schema change run through the DA; the bool result comes straight from it.
        /// </summary>
        public bool AlterColumnLoginName()
        {
            //To alter the login name field to increase the length
            try
            {
                ApplUserDA userDA = new ApplUserDA();
                return (userDA.AlterColumnLoginName());
            }
            catch (Exception e)
            {
                throw (e);
            }
        }

    }//End public class ApplUserHandler

}
