using System;
using Password;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.Handler.Server;
using WelbeVo.BraraVex.WorkFlow.Server;
using Xunit;

namespace BackEnd.Tests.Workflows
{
    // S10 CPP registration, S11 new residential user, S2 department update and purge, S1 login: the 017
    // workflows as the department and owners' sites call them, against the SQL Server stand-in and an
    // SMTP receiver.
    [Collection("SqlServer")]
    public class AccountWorkflowTests : IClassFixture<MailReceiver>
    {
        private readonly MailReceiver mail;

        /// <summary>
        /// xUnit builds the class once per test while the receiver is shared, so clearing here
        /// leaves each test only its own mails.
        /// </summary>
        public AccountWorkflowTests(MailReceiver mail)
        {
            this.mail = mail;
            mail.Clear();
        }

        [Fact]
        public void S10_RegistrationStoresTheBuildingAndOwnerAndSendsItsThreeMails()
        {
            var department = new Department(25m);
            BldgInfo building;
            // Register stores the building and its owner and hands both back. The owner's password
            // is kept encrypted, and PassDecrypted must recover "pw".
            CommercialUsers owner = department.Register("owner@localhost", out building);

            Assert.Equal("Hardware Store", new BldgInfoHandler().GetBydb_bldginfo_bldg_Id(building.db_bldginfo_bldg_Id).db_bldginfo_bldg_name);
            Assert.Equal("pw", new PassBase64().PassDecrypted(owner.db_pwd));
            // The building records the owner as its creator.
            Assert.Equal(owner.db_user_id, building.db_bldginfo_created_by);
            Assert.Equal("Hardware Inc", new BldgInfoExtendedHandler().GetBydb_bldginfo_bldg_Id(building.db_bldginfo_bldg_Id).CorpName);
            Assert.NotNull(new BldgDtlsHandler().GetBydb_bldgDtls_bldg_Id(building.db_bldginfo_bldg_Id));
            Assert.NotNull(new BldgLayoutHandler().GetBydb_bldginfo_bldg_Id(building.db_bldginfo_bldg_Id));

            var workflow = new CPPRegistrationWorkFlow();
            // Subjects are expected in the order the three mails are sent.
            workflow.SendRegistEmail(building, owner);
            workflow.SendApprEmail(building, owner);
            workflow.SendDenyEmail(building, owner);
            Assert.Equal(new[] { "BraraVex - Registration", "BraraVex - Registration - Accepted", "BraraVex - Registration - Denied" },
                mail.SubjectsTo("owner@localhost"));
        }

        [Fact]
        public void S11_NewUserStoresTheBuildingItsDetailsAndTheResidentialOwner()
        {
            var department = new Department(0m);
            Guid id = Guid.NewGuid();
            DateTime now = Department.Now;

            // The resident owner's id reuses the department id, so it can be looked up by
            // department.Id below.
            new NewUserWorkFlow().AddNewLocationAndUser(
                new BldgInfo { db_bldginfo_bldg_Id = id, db_bldginfo_bldg_name = "Home", db_bldginfo_firedept_id = department.Id, db_bldginfo_created_dt = now, db_bldginfo_lastmod_dt = now },
                new BldgDtls { db_bldgDtls_bldg_Id = id, db_bldgDtls_Owner_Name = "Sam Home", db_bldgDtls_firedept_id = department.Id, db_bldgDtls_created_dt = now, db_bldgDtls_lastmod_dt = now },
                new ResOwners { db_owner_id = department.Id, db_firedept_id = department.Id, db_email = "sam@localhost", db_firstname = "Sam", db_dob = new DateTime(1970, 1, 1), db_created_dt = now, db_lastmod_dt = now });

            Assert.Equal("Home", new BldgInfoHandler().GetBydb_bldginfo_bldg_Id(id).db_bldginfo_bldg_name);
            Assert.Equal("Sam Home", new BldgDtlsHandler().GetBydb_bldgDtls_bldg_Id(id).db_bldgDtls_Owner_Name);
            Assert.Equal("sam@localhost", new ResOwnersHandler().GetBydb_owner_id(department.Id).db_email);
        }

        [Fact]
        public void S2_DepartmentUpdateIsReadBackAndThePurgeRemovesItsData()
        {
            var department = new Department(25m);
            BldgInfo building;
            department.Register("owner@localhost", out building);
            var workflow = new FireDepartmentWorkFlow();

            // Read, change, write, then read again through the workflow, so the change is the
            // stored value.
            FireDeptMaster master = workflow.GetBydb_firedept_id(department.Id);
            master.db_firedept_name = "North District";
            workflow.updateFireDepartment(master);
            Assert.Equal("North District", workflow.GetBydb_firedept_id(department.Id).db_firedept_name);

            // The purge must remove the department, its buildings, its admin user and its
            // commercial users. Each is checked below.
            new FireDepartmentDeleteHandler().DeleteFireDepartmentData(department.Id);
            Assert.Null(workflow.GetBydb_firedept_id(department.Id));
            Assert.Null(new BldgInfoHandler().GetBydb_bldginfo_bldg_Id(building.db_bldginfo_bldg_Id));
            Assert.Null(new AppUsersHandler().GetBydb_app_user_id(department.AdminId));
            Assert.Empty(new CommercialUsersHandler().GetListBydb_bldginfo_bldg_Id(building.db_bldginfo_bldg_Id));
        }

        [Fact]
        public void S1_AnOwnerLogsInWithTheRightPasswordAndIsRefusedAWrongOne()
        {
            var department = new Department(25m);
            BldgInfo building;
            CommercialUsers owner = department.Register("owner@localhost", out building);
            var security = new SecurityWorkFlow();

            // The owner's login name goes through the commercial-user check with the password set
            // at registration.
            Assert.True(security.ValidateLogin(owner.db_loginName, "pw", department.Id));
            Assert.False(security.ValidateLogin(owner.db_loginName, "wrong", department.Id));
        }

        [Fact]
        public void S1_ADepartmentUserLogsInThroughTheAppUserBranch()
        {
            var department = new Department(25m);
            var security = new SecurityWorkFlow();

            // A name that is not an owner's is checked as a department app user. An unknown name
            // is refused even with an empty password.
            Assert.True(security.ValidateLogin("chief", "secret", department.Id));
            Assert.False(security.ValidateLogin("chief", "wrong", department.Id));
            Assert.False(security.ValidateLogin("nobody", "", department.Id));
        }
    }
}
