using System;
using ResidentialPrePlanDO;
using ResidentialPrePlanHandler;
using Xunit;

namespace BackEnd.Tests.Portal
{
    // R1 web users of the owners' portal (022 WebUserHandler, ResOwnerHandler, ResidentialOwnerHandler)
    // against the SQL Server stand-in.
    [Collection("SqlServer")]
    public class WebUserTests
    {
        [Fact]
        public void R1_AnOwnerRegistersLogsInGetsRolesAndHasThePasswordReset()
        {
            PortalData.AddDepartment(9101, "Ohio");
            // The third argument grants the admin role. AClerkSignsAnOwnerUp passes false, and
            // CheckUserRole then returns false.
            PortalData.AddClerk(9101, 9101, true);
            int ownerId = PortalData.Register("ann9101@example.org", 9101);
            var users = new WebUserHandler();
            // The password is compared as GetResidentUserInfo returns it, against the "secret"
            // that Register sets.
            Func<string, bool> logsIn = password => users.IsResidentOwner("ann9101@example.org", 9101)
                && users.GetResidentUserInfo("ann9101@example.org", 9101).Password == password;

            Assert.True(new ResidentialOwnerHandler().IsLoginNameExists("ann9101@example.org"));
            Assert.True(logsIn("secret"));
            Assert.False(logsIn("wrong"));
            Assert.Equal(ownerId, users.GetResidentUserInfo("ann9101@example.org", 9101).UserID);
            Assert.Equal(9101, users.GetFireDeptID("ann9101@example.org"));
            Assert.Equal("Ohio", users.GetStateFromFireDept(9101));

            Assert.False(users.IsAdminUser("ann9101@example.org", 9101));
            // A clerk is found by login name, like an owner is, but through IsAdminUser.
            Assert.True(users.IsAdminUser("clerk9101", 9101));
            Assert.Equal("clerkpass", users.GetAdminInfo("clerk9101", 9101).Password);
            Assert.True(WebUserHandler.CheckUserRole(9101, 9101));

            // ChangePassword takes no new value; it resets the password to "welcome", the same
            // value the forgotten-password mail reports.
            users.ChangePassword(ownerId, 9101);
            Assert.Equal("welcome", users.GetLoginInformation(ownerId, 9101, 'N').Password);
        }

        [Fact]
        public void AnOwnerIsKnownOnlyInTheDepartmentItRegisteredWith()
        {
            PortalData.AddDepartment(9102, "Ohio");
            int ownerId = PortalData.Register("bo9102@example.org", 9102);
            var users = new WebUserHandler();

            // Owners are scoped to their department, so the same login in another department is
            // unknown.
            Assert.False(users.IsResidentOwner("bo9102@example.org", 9103));
            Assert.Null(new ResOwnerHandler().GetActiveResOwnerByOwnerIdFireDeptId(ownerId, 9103));
            Assert.False(users.IsResidentOwner("nobody@example.org", 9102));
            Assert.False(new ResidentialOwnerHandler().IsLoginNameExists("nobody@example.org"));
        }

        [Fact]
        public void AClerkSignsAnOwnerUpAndHasNoRoleWithoutTheAdminRole()
        {
            PortalData.AddDepartment(9104, "Ohio");
            PortalData.AddClerk(9104, 9104, false);
            int ownerId = PortalData.Register("cy9104@example.org", 9104, 'Y', 9104);

            // db_created_by holds the clerk who signed the owner up, not the owner.
            Assert.Equal(9104, new ResOwnerHandler().GetActiveResOwnerByOwnerId(ownerId).db_created_by);
            Assert.False(WebUserHandler.CheckUserRole(9104, 9104));
        }

        [Fact]
        public void TheOwnerEditsTheProfileAndAnEmptyPasswordKeepsTheOldOne()
        {
            PortalData.AddDepartment(9105, "Ohio");
            int ownerId = PortalData.Register("di9105@example.org", 9105);
            var owners = new ResOwnerHandler();
            ResOwner owner = owners.GetActiveResOwnerByLoginName("di9105@example.org");
            owner.db_city = "Dayton";
            var user = new WebUserDO { LoginName = "di9105@example.org", Email = "di9105@example.org", FireDeptID = 9105, UserID = ownerId, Password = "" };

            // An empty Password keeps the stored one, while the profile fields are still written.
            owners.UpdateOwnerResAccount(user, owner, ownerId);
            Assert.Equal("Dayton", owners.GetActiveResOwnerByOwnerId(ownerId).db_city);
            Assert.Equal("secret", new WebUserHandler().GetResidentUserInfo("di9105@example.org", 9105).Password);

            user.Password = "newsecret";
            // A non-empty Password replaces the stored one.
            owners.UpdateOwnerResAccount(user, owner, ownerId);
            Assert.Equal("newsecret", new WebUserHandler().GetResidentUserInfo("di9105@example.org", 9105).Password);
        }
    }
}
