using System;
using System.Collections.Generic;
using System.Data;
using BraraVexHandler;
using BraraVexLib;
using Xunit;

namespace BackEnd.Tests.Client
{
    // C1 users and login, C2 roles and rights, C12 administrator check, as the desktop app calls
    // the 003 handlers. Each test keeps to its own department and ids.
    [Collection("LocalDatabase")]
    public class UserTests
    {
        /// <summary>
        /// Adds an enabled user with password "secret", which the login and rights checks rely on.
        /// </summary>
        internal static void AddUser(int userId, string login, int department)
        {
            new ApplUserHandler().UpdateTblAppUser(0, new ApplUserDO
            {
                ApplUserID = userId, FireStationID = 1, FireDeptID = department, LoginName = login,
                FirstName = "Pat", LastName = "Quinn", Password = "secret", Title = "Captain",
                Phone = "555-0100", Extension = "12", Fax = "", Mobile = "", Email = login + "@example.org",
                Shift = "A", AccountEnabled = "Y", CreatedBy = 1, CreatedOn = DateTime.Now.ToString(), LastModifiedBy = 1
            });
        }

        // Function 7 as the server sync leaves it; role 1 of the department gets full access to it.
        static void GiveRoleFunction(int roleId, int department, int serialNo)
        {
            // The function id is roleId * 10 + 7, e.g. role 101 gives 1017, so each role gets its
            // own function; the same number is the sequence.
            LocalDatabase.Execute("INSERT INTO Tbl_Fucntions_Master (db_function_id, db_function_name, db_associated_object, db_associated_form, db_typeof_access, db_function_sequence, db_function_isactive) " +
                "VALUES (@p0, 'Building Lookup', 'mnuLookup', 'frmLookup', 'RW', @p0, 'Y')", roleId * 10 + 7);
            // Access 3 is the value GetUserRights and GetFunctionAccess are expected to return;
            // serialNo must differ per call.
            new RoleDefinitionHandler().UpdateRoleFunctions(new RoleDefinitionDO
            {
                SerialNo = serialNo, RoleId = roleId, FunctionId = roleId * 10 + 7, FunctionAccess = 3, DepartmentId = department,
                LastModifiedBy = 1, CreatedOn = DateTime.Now.ToString(), ModifiedOn = DateTime.Now.ToString()
            }, 0);
        }

        [Fact]
        public void C1_AddsAUserWhoLogsInChangesPasswordHasRightsAndIsDeactivated()
        {
            var users = new ApplUserHandler();
            AddUser(101, "pquinn", 10);
            new RoleMasterHandler().InsertRole(new RoleMasterDO { RoleID = 101, RoleName = "Inspector", RoleDesc = "", DepartmentId = 10, LastModifiedBy = 1 });
            GiveRoleFunction(101, 10, 101);
            new RoleMembersHandler().UpdateRolesOfUser(101, new[] { 101 }, 10, 1, new[] { 101 }, DateTime.Now.ToString());

            Assert.Equal("pquinn", users.GetUserInformation(101).LoginName);
            Assert.Equal(101, users.GetUserInformationByLoginName("pquinn").ApplUserID);
            // The lookup ignores case and surrounding spaces and returns the stored password, not
            // a flag.
            Assert.Equal("secret", users.IsUserNameExits(" PQuinn "));
            Assert.Equal("Y", users.IsUserEnabled("pquinn"));
            users.ChangePassword(101, "better");
            Assert.Equal("better", users.GetPasswordOfUser(101));
            List<UserRightsDO> rights = users.GetUserRights(101);
            Assert.Equal(1017, Assert.Single(rights).FunctionId);
            Assert.Equal(3, rights[0].FunctionAccess);
            Assert.Equal("frmLookup", rights[0].AssociatedForm);

            users.DeactivateUser(101);
            // A deactivated user is no longer found (empty string) and holds no roles.
            Assert.Equal("", users.IsUserNameExits("pquinn"));
            Assert.Empty(new RoleMembersHandler().GetRolesOfUser(101));
        }

        [Fact]
        public void C2_RolesTheirMembersAndFunctions()
        {
            var roles = new RoleMasterHandler();
            // The next id is read before the insert, so 217 can check it rises by one after.
            int roleId = roles.GetNextRoleId();
            roles.InsertRole(new RoleMasterDO { RoleID = roleId, RoleName = "Dispatcher", RoleDesc = "Desk", DepartmentId = 20, LastModifiedBy = 1 });
            AddUser(201, "dispatch1", 20);
            AddUser(202, "dispatch2", 20);
            GiveRoleFunction(roleId, 20, 200 + roleId);

            Assert.Equal(roleId + 1, roles.GetNextRoleId());
            // The name check ignores case and returns a count.
            Assert.Equal(1, roles.IsRoleNameExists("DISPATCHER", 20));
            DataTable all = roles.GetAllRoles(true, 20);
            // With true, a "<select>" placeholder row comes before the roles.
            Assert.Equal(new object[] { "<select>", "Dispatcher" }, new[] { all.Rows[0]["RoleName"], all.Rows[1]["RoleName"] });

            var members = new RoleMembersHandler();
            members.UpdateRoleMembers(roleId, new[] { 201, 202 }, 20, 1, new[] { 201, 202 }, DateTime.Now.ToString());
            Assert.Equal(2, members.GetUsersOfRole(roleId, 20).Rows.Count);
            Assert.Equal(new object[] { "Dispatcher" }, members.GetRolesOfUser(202).ToArray());

            var definitions = new RoleDefinitionHandler();
            Assert.Equal(3, definitions.GetFunctionAccess(roleId, roleId * 10 + 7));
            // Access comes back here as a string.
            Assert.Equal("3", definitions.GetRoleFunctions(roleId).Rows[0]["Access"]);
            DataRow function = new FunctionsMasterHandler().GetAllFunctions().Select("FunctionId = '" + (roleId * 10 + 7) + "'")[0];
            Assert.Equal("Building Lookup", function["FunctionName"]);
        }

        // A failed insert undoes the whole change: the user keeps the roles held before.
        [Fact]
        public void C2_AFailedRoleChangeIsRolledBack()
        {
            var roles = new RoleMasterHandler();
            roles.InsertRole(new RoleMasterDO { RoleID = 301, RoleName = "Clerk", RoleDesc = "", DepartmentId = 30, LastModifiedBy = 1 });
            AddUser(301, "clerk", 30);
            var members = new RoleMembersHandler();
            members.UpdateRolesOfUser(301, new[] { 301 }, 30, 1, new[] { 301 }, DateTime.Now.ToString());

            // Role 301 given twice with the repeated number 302 makes an insert fail, so the whole
            // call throws.
            Assert.ThrowsAny<Exception>(() => members.UpdateRolesOfUser(301, new[] { 301, 301 }, 30, 1, new[] { 302, 302 }, DateTime.Now.ToString()));

            // The old membership survives, so the removal made before the failed insert was undone
            // with it.
            Assert.Equal(new object[] { "Clerk" }, members.GetRolesOfUser(301).ToArray());
        }

        [Fact]
        public void C12_TellsWhetherTheWindowsUserIsAnAdministrator()
        {
            // Administrator is expected exactly when the process runs as root.
            Assert.Equal(Environment.UserName == "root", new WindowsUserHandler().IsUserAdministrator());
        }
    }
}
