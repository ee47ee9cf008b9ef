/*
 * Checks the server building handlers against SQL Server. Each test uses its own department id,
 * from 7040 upward, so department-filtered queries see only that test's rows. NewBuilding and
 * NewPrePlan build objects ready to insert, with fixed defaults and Now as their timestamps. The
 * first test fills every pre-plan section of one building and then checks the search, approved
 * listing, export and duplicate-address report. The other tests cover whole-address matching, a
 * quote inside the search text, and year filtering of pending pre-plans.
 */
using System;
using System.Linq;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.Handler.Server;
using Xunit;

namespace BackEnd.Tests.Server
{
    // S5 approved building pre-plans, as the department web site calls the 013 handlers. Departments 7040 to 7049.
    [Collection("SqlServer")]
    public class BuildingTests
    {
        /// <summary>
        /// All server tests share the same timestamp from AppUsersTests.
        /// </summary>
        static readonly DateTime Now = AppUsersTests.Now;

        /// <summary>
        /// Only the department, name, address number and street vary. Street type and the other
        /// address parts are left unset, which the duplicate-check test relies on.
        /// </summary>
        internal static BldgInfo NewBuilding(int department, string name, string number, string street)
        {
            return new BldgInfo
            {
                db_bldginfo_bldg_Id = Guid.NewGuid(), db_bldginfo_bldg_name = name, db_bldginfo_addr_no = number, db_bldginfo_street_name = street,
                db_bldginfo_addr2 = "", db_bldginfo_city = "Lakeside", db_bldginfo_state = 1, db_bldginfo_zip_code = "01234", db_bldginfo_firedept_id = department,
                db_bldginfo_created_dt = Now, db_bldginfo_lastmod_dt = Now, db_bldginfo_isactive = "Y", db_bldginfo_status = "A"
            };
        }

        /// <summary>
        /// Every pre-plan carries the same amount and authorization code. Only the year and the two
        /// status codes vary.
        /// </summary>
        internal static BldgPrePlan NewPrePlan(Guid building, int year, string status, string chargeStatus)
        {
            return new BldgPrePlan
            {
                db_bldginfo_bldg_Id = building, Year = year, PrePlanStatus = status, PrePlanChargeStatus = chargeStatus, Amount = 75.50m,
                AuthorizationCode = "AUTH01", db_isactive = "Y", db_status = "A", db_created_dt = Now, db_lastmod_dt = Now
            };
        }

        [Fact]
        public void S5_KeepsAnApprovedPrePlanThatTheDepartmentSearchesListsExportsAndChecksForConflicts()
        {
            var buildings = new BldgInfoHandler();
            BldgInfo building = NewBuilding(7040, "Harbor Mill", "12", "Harbor");
            Guid id = building.db_bldginfo_bldg_Id;
            buildings.Insert(building);
            // A second building at the same number and street makes GetBldgConflicts later report
            // two duplicates at that address.
            buildings.Insert(NewBuilding(7040, "Harbor Annex", "12", "Harbor"));
            new BldgInfoExtendedHandler().Insert(new BldgInfoExtended { db_bldginfo_bldg_Id = id, CorpName = "Harbor Mill Inc", db_mailing_addr_no = "9", db_mailing_street_name = "Dock Rd", db_mailing_city = "Portside", db_firedept_id = 7040, db_created_dt = Now, db_lastmod_dt = Now });
            new BldgDtlsHandler().Insert(new BldgDtls { db_bldgDtls_bldg_Id = id, db_bldgDtls_Owner_Name = "Dana Owens", db_bldgDtls_stor_abv_grd = 3, db_bldgDtls_ftprnt_area = 1250.5, db_bldgDtls_firedept_id = 7040, db_bldgDtls_created_dt = Now, db_bldgDtls_lastmod_dt = Now });
            new BldgLayoutHandler().Insert(new BldgLayout { db_bldginfo_bldg_Id = id, db_bldg_layout_knox_box = "North door", db_bldg_layout_firedept_id = 7040, db_bldg_layout_created_dt = Now, db_bldg_layout_lastmod_dt = Now });
            var plan = new BldgPlan { db_bldgplan_srno = Guid.NewGuid(), db_bldginfo_bldg_Id = id, db_bldgplan_name = "Site plan", db_bldgplan_plan = new byte[] { 1, 2, 3 }, db_bldgplan_show_order = 1, db_firedept_id = 7040, db_bldgplan_created_dt = Now, db_bldgplan_lastmod_dt = Now, db_bldgplan_isactive = "Y" };
            new BldgPlanHandler().Insert(plan);
            new BldgPlanExtendedHandler().InsertAll(plan);
            var attachment = new BldgAttachments { db_bldginfo_sr_no = Guid.NewGuid(), db_bldginfo_bldg_Id = id, db_bldgAttach_doc_title = "Front", db_bldgAttach_doc_type = ".jpg", db_bldgAttach_data = new byte[] { 9, 8 }, db_firedept_id = 7040, db_bldgAttach_created_dt = Now, db_bldgAttach_lastmod_dt = Now, db_bldgAttach_isactive = "Y" };
            new BldgAttachmentsHandler().Insert(attachment);
            // The extended attachment is built from the attachment just inserted and given show
            // order 1.
            new BldgAttachmentsExtendedHandler().Insert(new BldgAttachmentsExtended(attachment) { db_bldgAttach_show_order = 1 });
            new CommercialUsersHandler().Insert(DepartmentMasterTests.NewOwner(7040, id, "owner7040", "Y"));
            new BldgPrePlanHandler().Insert(NewPrePlan(id, 2024, "A", "A"));

            Assert.Equal(3, new BldgDtlsHandler().GetBydb_bldgDtls_bldg_Id(id).db_bldgDtls_stor_abv_grd);
            Assert.Equal("North door", new BldgLayoutHandler().GetBydb_bldginfo_bldg_Id(id).db_bldg_layout_knox_box);
            BldgPlan shownPlan = Assert.Single(new BldgPlanHandler().GetBldgPlanJoinPlanExtendedWithData(id));
            Assert.Equal(new byte[] { 1, 2, 3 }, shownPlan.db_bldgplan_plan);
            Assert.Equal("Front", Assert.Single(new BldgAttachmentsHandler().GetBldgAttachmentsJoinAttachExtended(id, "THUMB")).db_bldgAttach_doc_title);

            // ParseFilter takes a name fragment and an address text. "Harbor M" excludes Harbor
            // Annex even though both share the address "12 Harbor".
            Assert.Equal(id, Assert.Single(buildings.GetAllPrePlans(7040, buildings.ParseFilter("Harbor M", "12 Harbor"))).db_bldginfo_bldg_Id);
            BldgInfo approved = Assert.Single(buildings.GetApprovedPrePlans(7040, 2024, new BldgInfo { PrePlanYear = 2024 }));
            // No inserted object sets PaymentType, so the approved listing supplies it. The charge
            // status comes from the 2024 pre-plan.
            Assert.Equal(new[] { "Harbor Mill", "A", "CreditCard" }, new[] { approved.db_bldginfo_bldg_name, approved.PrePlanChargeStatus, approved.PaymentType });

            BldgInfo exported = buildings.GetTotalPrePlansExp(7040, null).Single(b => b.db_bldginfo_bldg_Id == id);
            // The mailing address is the mailing number and street name joined by a space. The
            // login comes from the owner account inserted above.
            Assert.Equal(new[] { "owner7040", "secret", "9 Dock Rd", "Portside" }, new[] { exported.UserLogin, exported.UserPassword, exported.MailingAddr, exported.MailingCity });
            Assert.Equal(2024, exported.PrePlanYear);

            BldgInfo conflict = Assert.Single(buildings.GetBldgConflicts(7040, null));
            // The report groups buildings by address: Duplicates counts the two Harbor buildings,
            // and the street name comes back upper-cased.
            Assert.Equal(new object[] { 2, "12", "HARBOR" }, new object[] { conflict.Duplicates, conflict.db_bldginfo_addr_no, conflict.db_bldginfo_street_name });
        }

        [Fact]
        public void TheDuplicateCheckMatchesTheWholeAddressWithBlankPartsAsNull()
        {
            var buildings = new BldgInfoHandler();
            buildings.Insert(NewBuilding(7041, "Quay Store", "3", "Quay"));

            Assert.Single(buildings.GetBuildingsByAddress(NewBuilding(7041, "Quay Store", "3", "Quay"), 2024));
            BldgInfo onAnAvenue = NewBuilding(7041, "Quay Store", "3", "Quay");
            onAnAvenue.db_bldginfo_street_type = 2;
            // The only difference here is the street type, and it is enough to prevent a match. So
            // the check compares street type as part of the whole address.
            Assert.Empty(buildings.GetBuildingsByAddress(onAnAvenue, 2024));
        }

        [Fact]
        public void ASearchTakesANameWithAQuoteAsText()
        {
            var buildings = new BldgInfoHandler();
            buildings.Insert(NewBuilding(7042, "O'Neil's Bakery", "5", "Main"));
            buildings.Insert(NewBuilding(7042, "Oak Bakery", "5", "Main"));

            // The apostrophe in the fragment is searched as text: the query neither fails nor
            // matches Oak Bakery.
            Assert.Equal("O'Neil's Bakery", Assert.Single(buildings.GetAllPrePlans(7042, buildings.ParseFilter("O'Neil", ""))).db_bldginfo_bldg_name);
        }

        [Fact]
        public void APlanOfAnotherYearLeavesAnOwnersUpdatePendingForTheYearAsked()
        {
            BldgInfo building = NewBuilding(7043, "Pier Shed", "7", "Pier");
            Guid id = building.db_bldginfo_bldg_Id;
            // This building is inserted through BldgInfoUserHandler rather than BldgInfoHandler.
            new BldgInfoUserHandler().Insert(building);
            new CommercialUsersHandler().Insert(DepartmentMasterTests.NewOwner(7043, id, "owner7043", "Y"));
            new BldgPrePlanHandler().Insert(NewPrePlan(id, 2023, "A", "A"));

            // The building's only pre-plan is for 2023, so asking for 2024 lists it as pending.
            Assert.Equal(id, Assert.Single(new BldgInfoHandler().GetPendingPrePlans(7043, 2024, new BldgInfo { PrePlanYear = 2024 })).db_bldginfo_bldg_Id);
        }
    }
}
