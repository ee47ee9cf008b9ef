using System;
using System.Linq;
using BraraVexHandler;
using BraraVexLib;
using WelbeVo.BraraVex.ResidentialPePlan.Handler.Client;
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Client;
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common;
using Xunit;

namespace BackEnd.Tests.Client
{
    // C11: residential pre-plans on the desktop, through the 014 handlers, on an owner, an approved
    // pre-plan header and its answers as the server sync brings them.
    [Collection("LocalDatabase")]
    public class ResidentialTests
    {
        [Fact]
        public void C11_ReadsTheOwnerFindsItAndListsItsAnswers()
        {
            var day = new DateTime(2024, 5, 1);
            // The owner row below refers to state 6, so the owner's State must read back as
            // "Oregon".
            LocalDatabase.Execute("INSERT INTO Tbl_State_Master (db_state_id, db_state_name) VALUES (6, 'Oregon')");
            // Values follow Tbl_Res_Owners column order, which ServerRows requires.
            SyncHandler.SynchronizeAccess(Tables.ResOwner, LocalDatabase.ServerRows("Tbl_Res_Owners", new object[] {
                1201, 120, "rita@example.org", "pw", "Rita", "M", "Hale", "Jr", "Ms", new DateTime(1970, 2, 3), "Tall", "4 Elm St", "Apt 2", "Rear",
                "Salem", 6, "97301", "555-0120", "1800", "Ranch house", "Home", 1, 1, 3, "Rita, Tom, Ava", "Family", "54, 56, 9",
                1, day, 1, day, "Y", "Y", "A" }));
            // This header's two texts come back on the owner as AdminComments and OwnerComments.
            SyncHandler.SynchronizeAccess(Tables.PreplanHeader, LocalDatabase.ServerRows("Tbl_ResPrePlan_Header", new object[] {
                Guid.NewGuid(), 1201, "A", "Checked", "Gas shutoff outside", 120, day.ToString(), 1, day, 1, day, "Y", "Y", "A" }));
            SyncHandler.SynchronizeAccess(Tables.Question, LocalDatabase.ServerRows("Tbl_Questions",
                new object[] { 1211, 120, "Is there a pool?", 1, 1, day, 1, day, "Y", "Y", "A" },
                new object[] { 1212, 120, "Are there pets?", 2, 1, day, 1, day, "Y", "Y", "A" }));
            // Question 1212 is sent again as a modification ("M", one day later) with new text.
            // Its answer must show the new text, with no second copy.
            SyncHandler.SynchronizeAccess(Tables.Question, LocalDatabase.ServerRows("Tbl_Questions",
                new object[] { 1212, 120, "Are there pets at home?", 2, 1, day, 1, day.AddDays(1), "Y", "Y", "M" }));
            // The answers belong to owner 1201, for questions 1211 and 1212.
            SyncHandler.SynchronizeAccess(Tables.PreplanDetails, LocalDatabase.ServerRows("Tbl_ResPrePlan_Details",
                new object[] { 1221, 1201, 1211, "N", "", 120, 1, day, 1, day, "Y", "Y", "A" },
                new object[] { 1222, 1201, 1212, "Y", "Two dogs", 120, 1, day, 1, day, "Y", "Y", "A" }));

            ResOwnersDO owner = new RPPInfoHandler().GetOwnerInformationByOwnerID(1201);
            Assert.Equal(new object[] { 1201, 120, "rita@example.org", "Rita", "M", "Hale", "Jr", "Ms", new DateTime(1970, 2, 3), "Tall", "4 Elm St", "Apt 2", "Rear",
                    "Salem", "Oregon", "97301", "555-0120", "1800", "Ranch house", "Home", 1, 1, 3, "Rita, Tom, Ava", "Family", "54, 56, 9", "Checked", "Gas shutoff outside" },
                new object[] { owner.OwnerId, owner.FireDeptId, owner.Email, owner.FirstName, owner.MiddleName, owner.LastName, owner.Suffix, owner.Prefix, owner.DOB, owner.PhyDesc,
                    owner.Address1, owner.Address2, owner.Address3, owner.City, owner.State, owner.Zip, owner.Phone, owner.ResSize, owner.ResDesc, owner.UsageInfo,
                    owner.StAboveGrade, owner.StBelowGrade, owner.OccupCount, owner.OccupNames, owner.OccupDesc, owner.OccupAges, owner.AdminComments, owner.OwnerComments });
            Assert.Equal("Hale", new ResidentialOwnerHandler().GetOwnerInformationByOwnerID(1201).LastName);

            // With "RPP", the lookup finds the owner by first name and returns the owner id as the
            // string "1201" in BuildingId.
            Assert.Equal("1201", new BuildingInfoLookupHandler().GetBuildingInfoLookup(new[] { "Rita" }, "BuildingName", 120, "RPP").Rows[0]["BuildingId"]);

            // 015's query has no ORDER BY, so the answers are compared without their order.
            var answers = new ResPrePlanDetailsHandler().GetQAInformationByOwnerID(1201).Cast<ResPrePlanDetailsDO>().ToList();
            Assert.Equal(new[] { "Are there pets at home?", "Is there a pool?" }, answers.Select(a => a.Question).OrderBy(q => q));
            ResPrePlanDetailsDO pets = answers.Single(a => a.Question == "Are there pets at home?");
            Assert.Equal(new object[] { "Y", "Two dogs", 1201 }, new object[] { pets.YesNo, pets.Comment, pets.OwnerId });
        }
    }
}
