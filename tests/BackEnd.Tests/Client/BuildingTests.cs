/*
 * Checks the client building handlers against the shared local database. AddBuilding inserts a
 * fully filled building through BuildingInfoLookupHandler, and each test then reads that building
 * back through the lookup, detail, layout, plan, tank, commercial-user and PDF handlers. The
 * handlers filter by department, so each test gets its own department id (80 to 83 here) and its
 * single-row assertions see only its own rows. C4 covers address and criteria searches, including
 * partner departments. C5 saves each pre-plan section and reads it back. C6 feeds PDF rows in
 * through SyncHandler and counts them.
 */
using System;
using System.Collections;
using System.Data;
using BraraVexHandler;
using BraraVexLib;
using Xunit;

namespace BackEnd.Tests.Client
{
    // C4 building search, C5 pre-plan sections, C6 pre-plan PDFs, through the 003 handlers.
    [Collection("LocalDatabase")]
    public class BuildingTests
    {
        /// <summary>
        /// Only the name, street and department vary between calls. ParcelNo and OccupancyID are
        /// built from the name, so "Library" gives "P-Library". Every building shares FireStation
        /// 3, which the Station search in C4 relies on. The new Guid is returned because every
        /// later lookup is keyed by it.
        /// </summary>
        internal static Guid AddBuilding(string name, string street, int department)
        {
            Guid id = Guid.NewGuid();
            BuildingInfoLookupHandler.SaveBuildingLocation(true, new BuildingInfoDO
            {
                BuildingId = id, BuildingName = name, AddressNumber = "12", StreetPrefix = 1, StreetName = street, StreetType = 2,
                Address2 = "", City = "Riverside", State = 5, ZipCode = "92501", ParcelNo = "P-" + name, OccupancyID = "OC-" + name,
                PreplanDate = new DateTime(2020, 5, 1), FireFighter = 1, FireStation = 3, InspectorDistrict = 1, ResponseDistrict = 1,
                Suit = "", Box = 0, County = "", Township = "", FireDepartmentId = department, UserId = 1
            });
            return id;
        }

        [Fact]
        public void C4_FindsBuildingsByAddressAndByCriteria()
        {
            // Two buildings are in department 80, one on Main and one on Oak, and a third on Main
            // is in department 81. With this spread, both the street filter and the partner list
            // change which rows come back.
            Guid library = AddBuilding("Library", "Main", 80);
            AddBuilding("Museum", "Oak", 80);
            AddBuilding("Depot", "Main", 81);
            var lookup = new BuildingInfoLookupHandler();

            // The first argument is a raw SQL condition on the street-name column. With an empty
            // partner array only department 80 is searched, so the Depot in 81 is left out and the
            // single row must be the Library.
            DataTable onMain = lookup.GetAllBuildingDataByAddress("Tbl_Bldg_Info.db_bldginfo_street_name like 'Main%'", 80, new string[0]);
            // The expected value is the Guid's string form, so the returned table holds BuildingId
            // as text, not as a Guid.
            Assert.Equal(library.ToString(), ((DataRow)Assert.Single(onMain.Rows))["BuildingId"]);
            // Passing "81" as a partner department adds the Depot to the department 80 results.
            // The expected order, Depot then Library, is alphabetical by name.
            DataTable withPartner = lookup.GetAllBuildingDataByAddress("Tbl_Bldg_Info.db_bldginfo_street_name like 'Main%'", 80, new[] { "81" });
            Assert.Equal(new object[] { "Depot", "Library" }, DepartmentTests.Column(withPartner, "BuildingName"));

            Assert.Equal("Museum", lookup.GetBuildingInfoLookup(new[] { "Mus" }, "BuildingName", 80, "").Rows[0]["BuildingName"]);
            // Both department 80 buildings have station 3, so this search matches the Library and
            // the Museum. The Library comes first in the rows.
            Assert.Equal("Library", lookup.GetBuildingInfoLookup(new[] { "3" }, "Station", 80, "").Rows[0]["BuildingName"]);
            BuildingInfoDO location = BuildingInfoLookupHandler.GetBuildingLocation(library);
            // AddBuilding never sets Isactive, yet the read returns "Y", so the save or the read
            // supplies that value.
            Assert.Equal(new object[] { "Library", new DateTime(2020, 5, 1), "Y" }, new object[] { location.BuildingName, location.PreplanDate, location.Isactive });
        }

        [Fact]
        public void C5_PrePlanSectionsAreSavedAndReadBack()
        {
            Guid id = AddBuilding("Warehouse", "Dock", 82);
            // Across this test, true is passed where the section has no row for the building yet,
            // and false where one already exists. Here true creates the details row, and the
            // contact save on the next line updates that same row. That is why one
            // GetBuildingDetails call returns both the key holder and the NFIRS and structure
            // values.
            BuildingDetailHandler.SaveBuildingInformation(true, new BuildingDetailsDO { BuildingId = id, ActivityType = 2, Other = "", NFIRS = "N1", MixedUse = "", StructType = 3, FireDepartmentId = 82, UserId = 1 });
            BuildingDetailHandler.SaveBuildingContactInformation(false, new BuildingDetailsDO { BuildingId = id, KeyHolderName = "Kim", KeyHolderPhone = "555-0101", KeyHolderAltPhone = "", OwnerName = "Acme", OwnerPhone = "", OwnerAltPhone = "", UserId = 1 });
            BuildingDetailsDO details = BuildingDetailHandler.GetBuildingDetails(id);
            Assert.Equal(new object[] { "Kim", "N1", 3 }, new object[] { details.KeyHolderName, details.NFIRS, details.StructType });
            // The details just read are saved back unchanged. No save in this test gives an
            // inspection date, and the read still reports a fixed default date for
            // FiveYearLastInspDate.
            BuildingDetailHandler.SaveWaterDemand(false, details);
            Assert.Equal(new DateTime(1900, 1, 1), BuildingDetailHandler.GetBuildingDetails(id).FiveYearLastInspDate);

            // Extended contact data goes through its own handler and is read back by building id
            // alone.
            BuildingDetailExtendedHandler.SaveContactInformation(true, new BuildingDetailExtendedDO { BuildingId = id, OwnerEmail = "owner@example.org", OwnerTitle = "CEO", KeyHolderEmail = "", KeyHolderTitle = "", KeyHolder2Name = "Lou", KeyHolder2Phone = "", KeyHolder2AltPhone = "", KeyHolder2Email = "", KeyHolder2Title = "", KeyHolder3Name = "", KeyHolder3Phone = "", KeyHolder3AltPhone = "", KeyHolder3Email = "", KeyHolder3Title = "", FireDepartmentId = 82, UserId = 1 });
            BuildingDetailExtendedDO extended = BuildingDetailExtendedHandler.GetBuildingDetailExtended(id);
            Assert.Equal(new[] { "owner@example.org", "CEO", "Lou" }, new[] { extended.OwnerEmail, extended.OwnerTitle, extended.KeyHolder2Name });

            BuildingInfoExtendedHandler.SaveCorpInformation(true, new BuildingInfoExtendedDO { BuildingId = id, CorpName = "Acme Corp", CorpPhone = "555-0199", bldginfo_isvacant = "N", bldginfo_preplan_type = "C", bldginfo_GPS = "", bldginfo_color_code = "", FireDepartmentId = 82, UserId = 1 });
            Assert.Equal("Acme Corp", BuildingInfoExtendedHandler.GetBuildingInfoExtended(id).CorpName);
            // This call returns only the bldginfo_preplan_type saved with the corporate
            // information.
            Assert.Equal("C", BuildingInfoExtendedHandler.GetBuildingInfoExtendedPrePlanType(id));

            BuildingLayoutHandler.SaveBuildingLayout(true, new BuildingLayoutDO { BuildingId = id, SprinklerConnection = "North wall", Annunciator = "", FACP = "Lobby", Roof = "", KnoxBox = "Front door", Floor = "", WaterMainOff = "", ElectricOff = "", GasOff = "", DetectorPresence = 1, DetectorType = 2, AutoExitLoc = "", Extrmhazard = "", MiscNote = "", firePumpLoc = "", Exposures = "", StandpipeLoc = "", FireDepartmentId = 82, UserId = 1 });
            BuildingLayoutDO layout = BuildingLayoutHandler.GetBuildingLayout(id);
            Assert.Equal(new object[] { "Lobby", "Front door", 2 }, new object[] { layout.FACP, layout.KnoxBox, layout.DetectorType });

            var plans = new BuildingPlanHandler();
            Guid plan = Guid.NewGuid();
            // UpdateBuildingPlan and UpdateBuildingPlanExtended get the same SerialNo, which ties
            // the plan data to its show order. GetBuildingPlanObj needs the building, that serial
            // and the department.
            plans.UpdateBuildingPlan(new BuildingPlanDO { SerialNo = plan, BuildingId = id, BuidlingPlan = new byte[] { 1, 2 }, BuidlingSketch = new byte[] { 3, 4, 5 }, PlanName = "Ground", SketchName = "Ground floor", DepartmentId = 82, LastModifiedBy = 1 }, 0);
            plans.UpdateBuildingPlanExtended(new BuildingPlanExtendedDO { SerialNo = plan, BuildingId = id, ShowOrder = 1, DepartmentId = 82, LastModifiedBy = 1 }, 0);
            BuildingPlanDO read = plans.GetBuildingPlanObj(id, plan, 82);
            Assert.Equal(new byte[] { 3, 4, 5 }, read.BuidlingSketch);
            // The PlanName column holds "Ground floor", which is the value given as SketchName.
            Assert.Equal("Ground floor", plans.GetPlansOfBuilding(id, 82).Rows[0]["PlanName"]);
            // The count is 2 for this single SerialNo, which carries both plan and sketch byte
            // arrays.
            Assert.Equal(2, plans.GetBuildingPlanCount(id, 82));

            BuildingTanksHandler.SaveTankInformation(true, new BuildingTanksDO { TankSerId = Guid.NewGuid(), BuildingId = id, TankNo = "T1", TankGalCapacity = 500, TankContent = "Diesel", SpecialNotes = "", TankType = "A", SortOrder = 1, FireDepartmentId = 82, UserId = 1 });
            ArrayList tanks = BuildingTanksHandler.GetBuildingTanksByType(id, "A");
            // GetBuildingTanksByType filters on the TankType code and returns an ArrayList of
            // BuildingTanksDO, so each item is cast back.
            Assert.Equal("Diesel", ((BuildingTanksDO)Assert.Single(tanks)).TankContent);

            // The row is inserted with raw SQL so that the save below, with false, updates an
            // existing commercial user. @p0 is bound to the building id.
            LocalDatabase.Execute("INSERT INTO CommercialUsers (db_user_id, db_firedept_id, db_bldginfo_bldg_Id, db_email, db_isactive) VALUES (801, 82, @p0, 'old@example.org', 'Y')", id);
            CommercialUsersHandler.SaveCommercialUserInformation(false, new CommercialUsersDO { BuildingId = id, CppUserId = 801, UserEmail = "cpp@example.org", UserFirstName = "Val", UserLastName = "Ng", UserTitle = "", UserPhone = "", UserId = 1 });
            Assert.Equal("cpp@example.org", CommercialUsersHandler.GetCommercialUsers(id).UserEmail);
            // This second building has no commercial-user row, so the save with true is checked as
            // well as the update.
            Guid contactless = AddBuilding("Kiosk", "Dock", 82);
            CommercialUsersHandler.SaveCommercialUserInformation(true, new CommercialUsersDO { BuildingId = contactless, CppUserId = 802, UserEmail = "kiosk@example.org", UserFirstName = "Ida", UserLastName = "Ro", UserTitle = "", UserPhone = "", UserId = 1 });
            Assert.Equal("kiosk@example.org", CommercialUsersHandler.GetCommercialUsers(contactless).UserEmail);
        }

        [Fact]
        public void C6_CountsTheActivePdfsOfABuilding()
        {
            Guid id = AddBuilding("Arena", "Elm", 83);
            Guid first = Guid.NewGuid(), second = Guid.NewGuid();
            var made = new DateTime(2024, 2, 1);
            // ServerRows builds rows positionally in the Tbl_PrePlan_PDF column order, so each
            // value must keep its place. SynchronizeAccess then applies the rows to the local PDF
            // table.
            SyncHandler.SynchronizeAccess(Tables.PreplanPDF, LocalDatabase.ServerRows("Tbl_PrePlan_PDF",
                new object[] { first, id, "Pre-plan", "pdf", 2.0, new byte[] { 37, 80 }, "1", 83, 1, made, made, "Y", "Y", "A" },
                new object[] { second, id, "Pre-plan", "pdf", 2.0, new byte[] { 37, 80 }, "2", 83, 1, made, made, "Y", "Y", "A" }));
            // The first PDF is synced again with a later modified date, one flag changed from "Y"
            // to "N", and the last value changed from "A" to "M".
            SyncHandler.SynchronizeAccess(Tables.PreplanPDF, LocalDatabase.ServerRows("Tbl_PrePlan_PDF",
                new object[] { first, id, "Pre-plan", "pdf", 2.0, new byte[] { 37, 80 }, "1", 83, 1, made, made.AddDays(1), "N", "Y", "M" }));

            // Both PDFs are still expected in the count after that update, so the changed flag
            // does not take the first one out of it.
            Assert.Equal(2, new PrePlanPDFHandler().GetPrePlanPDFCount(id, 83));
        }
    }
}
