using System;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.Handler.Server;
using Xunit;

namespace BackEnd.Tests.Server
{
    // S14 residential records kept by the department, as the department web site calls the 013
    // handlers. Departments 7070 to 7079, owners 7070 and up.
    [Collection("SqlServer")]
    public class ResidentialRecordTests
    {
        /// <summary>
        /// Shared timestamp, so values read back compare exactly.
        /// </summary>
        static readonly DateTime Now = AppUsersTests.Now;

        [Fact]
        public void S14_KeepsAResidentsOwnerRecordPrePlanAndAnswers()
        {
            new ResOwnersHandler().Insert(new ResOwners
            {
                db_owner_id = 7070, db_firedept_id = 7070, db_email = "kim@example.org", db_firstname = "Kim", db_lastname = "Hale", db_dob = new DateTime(1950, 2, 3),
                db_address1 = "8 Elm St", db_city = "Lakeside", db_state = 1, db_ressize = "1200 sq ft", db_occup_count = 2, db_occup_names = "Kim, Lou",
                db_created_dt = Now, db_lastmod_dt = Now, db_isactive = "Y", IsCommercial = "N"
            });
            // Status starts as "P" and is moved to "A" by the update below.
            var header = new ResPrePlanHeader { db_respreplan_id = Guid.NewGuid(), db_owner_id = 7070, db_firedept_id = 7070, db_preplan_staus = "P", db_created_dt = Now, db_lastmod_dt = Now, db_isactive = "Y" };
            var headers = new ResPrePlanHeaderHandler();
            headers.Insert(header);
            // The detail row has its own id, 7070, and is tied to the owner, not to the header.
            new ResPrePlanDetailsHandler().Insert(new ResPrePlanDetails { db_respreplandtl_id = 7070, db_owner_id = 7070, db_question_id = 3, db_yesno = "Y", db_comment = "Oxygen in bedroom", db_firedept_id = 7070, db_created_dt = Now, db_lastmod_dt = Now });

            ResOwners owner = new ResOwnersHandler().GetBydb_owner_id(7070);
            // IsCommercial and the size text come back as stored strings.
            Assert.Equal(new[] { "Kim", "1200 sq ft", "N" }, new[] { owner.db_firstname, owner.db_ressize, owner.IsCommercial });
            Assert.Equal(new DateTime(1950, 2, 3), owner.db_dob);
            header.db_preplan_staus = "A";
            header.db_remarks = "Approved on site visit";
            Assert.Equal(1, headers.Update(header));
            // One header for the owner after the update, so Update changed the row instead of
            // adding one.
            Assert.Equal("A", Assert.Single(headers.GetListBydb_owner_id(7070)).db_preplan_staus);
            Assert.Equal("Oxygen in bedroom", new ResPrePlanDetailsHandler().GetBydb_respreplandtl_id(7070).db_comment);
        }
    }
}
