using System;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.Handler.Server;
using Xunit;

namespace BackEnd.Tests.Server
{
    // S3 roles, functions and rights, as the department web site calls the 013 handlers. Departments 7020 to 7029.
    [Collection("SqlServer")]
    public class RolesTests
    {
        /// <summary>
        /// Shared timestamp, so values read back compare exactly.
        /// </summary>
        static readonly DateTime Now = AppUsersTests.Now;

        // User userId of the department in role roleId, named roleName.
        static void AddUserInRole(int userId, int roleId, string roleName, int department, string memberActive)
        {
            new AppUsersHandler().Insert(AppUsersTests.NewUser(userId, "user" + userId, department));
            new RoleMasterHandler().Insert(new RoleMaster { db_rolemast_role_id = roleId, db_rolemast_role_name = roleName, db_firedept_id = department, db_rolemast_created_dt = Now, db_rolemast_lastmod_dt = Now, db_rolemast_isactive = "Y" });
            new RoleMembersHandler().Insert(new RoleMembers { db_rolembr_sr_no = userId, db_app_user_id = userId, db_rolemast_role_id = roleId, db_firedept_id = department, db_rolembr_created_dt = Now, db_rolembr_lastmod_dt = Now, db_rolembr_isactive = memberActive });
        }

        [Fact]
        public void S3_GivesARoleItsMembersFunctionsAndCategories()
        {
            // The role name "Email" is what decides who receives the administrators' mails. The
            // second test checks this against a role with another name.
            AddUserInRole(7020, 7020, "Email", 7020, "Y");
            new FucntionsMasterHandler().Insert(new FucntionsMaster { db_function_id = 7020, db_function_name = "Approve pre-plans", db_typeof_access = "RW", db_function_created_dt = Now, db_function_lastmod_dt = Now });
            // Access level 3 is stored as given and read back unchanged below.
            new RoleFunctionAccessHandler().Insert(new RoleFunctionAccess { db_rolemast_sr_no = 7020, db_rolemast_role_id = 7020, db_function_id = 7020, db_function_access = 3, db_firedept_id = 7020, db_function_created_dt = Now, db_function_lastmod_dt = Now });
            new CategoriesHandler().Insert(new Categories { db_Category_Id = 7020, db_Category_Name = "Inspections", db_Category_FireDept_id = 7020, db_Category_Created_On = Now, db_Category_LastModified_On = Now });
            new UserCategoryAssnHandler().Insert(new UserCategoryAssn { db_UserCat_id = 7020, db_UserCat_Category_id = 7020, db_UserCat_User_id = 7020, db_UserCat_FireDept_id = 7020, db_UserCat_Created_On = Now, db_UserCat_LastModified_On = Now });

            Assert.Equal("Email", new RoleMasterHandler().GetBydb_rolemast_role_id(7020).db_rolemast_role_name);
            Assert.Equal(7020, new RoleMembersHandler().GetBydb_rolembr_sr_no(7020).db_app_user_id);
            Assert.Equal("Approve pre-plans", new FucntionsMasterHandler().GetBydb_function_id(7020).db_function_name);
            RoleFunctionAccess access = new RoleFunctionAccessHandler().GetBydb_rolemast_sr_no(7020);
            Assert.Equal(new[] { 7020, 3 }, new[] { access.db_function_id, access.db_function_access });
            Assert.Equal(7020, new UserCategoryAssnHandler().GetBydb_UserCat_id(7020).db_UserCat_Category_id);
            // The expected address follows the login name "user7020" given to
            // AppUsersTests.NewUser.
            Assert.Equal(new[] { "user7020@example.org" }, new AppUsersHandler().GetFireFigterAdminEmails(7020));
        }

        [Fact]
        public void OnlyActiveMembersOfTheEmailRoleGetTheAdministratorsMails()
        {
            // Both users are in department 7021. User 7021 is in the "Email" role but its
            // membership is inactive; user 7022 is active in "Inspector". So neither yields an
            // address.
            AddUserInRole(7021, 7021, "Email", 7021, "N");
            AddUserInRole(7022, 7022, "Inspector", 7021, "Y");
            Assert.Empty(new AppUsersHandler().GetFireFigterAdminEmails(7021));

            // Turning on the membership alone is enough to make user 7021's address appear.
            RoleMembers member = new RoleMembersHandler().GetBydb_rolembr_sr_no(7021);
            member.db_rolembr_isactive = "Y";
            Assert.Equal(1, new RoleMembersHandler().Update(member));
            Assert.Equal(new[] { "user7021@example.org" }, new AppUsersHandler().GetFireFigterAdminEmails(7021));
        }
    }
}
