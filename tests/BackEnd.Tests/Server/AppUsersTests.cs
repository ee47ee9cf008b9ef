using System;
using ResidentialPrePlanDA;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.Handler.Server;
using Xunit;

namespace BackEnd.Tests.Server
{
    // S1 department users, as the department web site calls 013 AppUsersHandler, against the SQL Server
    // stand-in; then the rules the server jobs rest on. Departments 7001 to 7009.
    [Collection("SqlServer")]
    public class AppUsersTests
    {
        /// <summary>
        /// A fixed timestamp lets the read-back compare exactly, so the stored column must keep
        /// whole seconds.
        /// </summary>
        internal static readonly DateTime Now = new DateTime(2024, 5, 6, 7, 8, 9);

        internal static AppUsers NewUser(int userId, string login, int department)
        {
            return new AppUsers
            {
                db_app_user_id = userId, db_firestat_id = 1, db_firedept_id = department, db_app_login_name = login,
                db_app_user_fname = "Pat", db_app_user_lname = "Quinn", db_app_user_pwd = "secret", db_app_user_email = login + "@example.org",
                db_app_created_by = 1, db_app_created_dt = Now, db_app_lastmod_by = 1, db_app_lastmod_dt = Now,
                db_app_acctenabled = "Y", db_app_isactive = "Y", db_app_isuploaded = "N", db_app_user_Status = "A"
            };
        }

        [Fact]
        public void S1_InsertsAUserGetsItByLoginUpdatesAndListsIt()
        {
            var users = new AppUsersHandler();
            users.Insert(NewUser(7001, "pquinn", 7001));

            AppUsers user = users.GetBydb_app_login_name("pquinn");
            Assert.Equal(7001, user.db_firedept_id);
            Assert.Equal(Now, user.db_app_created_dt);
            Assert.True(users.LoginNameExists(7001, "pquinn"));
            // Login names are checked per department.
            Assert.False(users.LoginNameExists(7002, "pquinn"));

            user.db_app_user_lname = "Quinn-Ray";
            // Update returns the number of rows written, which is one for one user.
            Assert.Equal(1, users.Update(user));
            Assert.Equal("Quinn-Ray", users.GetBydb_fireDeptId_app_login_name(7001, "pquinn").db_app_user_lname);
            Assert.Contains(users.GetAll(), u => u.db_app_user_id == 7001);
            Assert.Equal(new[] { "pquinn@example.org" }, users.GetFireFigterEmails(7001));
        }

        [Fact]
        public void TheDepartmentLookupBatchOf020AnswersFromTheUsers()
        {
            new AppUsersHandler().Insert(NewUser(7006, "chief7006", 7006));

            Assert.Equal(7006, new WebUserDA().GetFireDeptID("chief7006"));
            // An unknown login gives department 0 rather than throwing.
            Assert.Equal(0, new WebUserDA().GetFireDeptID("nobody"));
        }
    }
}
