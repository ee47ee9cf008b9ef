using System;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.BraraVex.Handler.Server;
using Xunit;

namespace BackEnd.Tests.Server
{
    // S6 the owner's working copy of a pre-plan (the *User tables), as the owners' web site calls the
    // 013 handlers. Departments 7050 to 7059.
    [Collection("SqlServer")]
    public class WorkingCopyTests
    {
        /// <summary>
        /// Shared timestamp, so values read back compare exactly.
        /// </summary>
        static readonly DateTime Now = AppUsersTests.Now;

        [Fact]
        public void S6_KeepsTheOwnersWorkingCopyOfEachSection()
        {
            BldgInfo building = BuildingTests.NewBuilding(7050, "Mill Lofts", "40", "Canal");
            Guid id = building.db_bldginfo_bldg_Id;
            var info = new BldgInfoUserHandler();
            // The building goes only into the *User tables, not into the main building table.
            info.Insert(building);
            new BldgInfoExtendedUserHandler().Insert(new BldgInfoExtended { db_bldginfo_bldg_Id = id, CorpName = "Lofts LLC", MonOpen = 800, db_mailing_street_pfx = 0, db_mailing_street_type = 0, db_mailing_state = 1, db_firedept_id = 7050, db_created_dt = Now, db_lastmod_dt = Now });
            new BldgDtlsUserHandler().Insert(new BldgDtls { db_bldgDtls_bldg_Id = id, db_bldgDtls_Keyholder_Name = "Sam Lee", db_bldgDtls_firedept_id = 7050, db_bldgDtls_created_dt = Now, db_bldgDtls_lastmod_dt = Now });
            new BldgDtlsExtendedUserHandler().Insert(new BldgDtlsExtended { db_bldginfo_bldg_Id = id, OwnerEmail = "sam@example.org", AboveGrndTankQty = 2, db_firedept_id = 7050, db_created_dt = Now, db_lastmod_dt = Now });
            new BldgLayoutUserHandler().Insert(new BldgLayout { db_bldginfo_bldg_Id = id, db_bldg_layout_gas_off = "Rear wall", db_bldg_layout_firedept_id = 7050, db_bldg_layout_created_dt = Now, db_bldg_layout_lastmod_dt = Now });
            var plan = new BldgPlan { db_bldgplan_srno = Guid.NewGuid(), db_bldginfo_bldg_Id = id, db_bldgplan_name = "Floor 1", db_bldgplan_plan = new byte[] { 4, 5 }, db_firedept_id = 7050, db_bldgplan_created_dt = Now, db_bldgplan_lastmod_dt = Now, db_bldgplan_isactive = "Y" };
            // Even without a sketch, the plan bytes are stored, since they are read back below.
            new BldgPlanUserHandler().InsertWithoutSketch(plan);
            new BldgAttachmentsUserHandler().Insert(new BldgAttachments { db_bldginfo_sr_no = Guid.NewGuid(), db_bldginfo_bldg_Id = id, db_bldgAttach_doc_title = "Hydrant", db_bldgAttach_data = new byte[] { 7 }, db_firedept_id = 7050, db_bldgAttach_created_dt = Now, db_bldgAttach_lastmod_dt = Now, db_bldgAttach_isactive = "Y" });

            building.db_bldginfo_bldg_name = "Mill Lofts North";
            // The renamed row is updated in place: one row, and the same id below.
            Assert.Equal(1, info.Update(building));
            // The address search for 2024 must still find exactly this building after the rename.
            Assert.Equal(id, Assert.Single(info.GetBuildingsByAddress(building, 2024)).db_bldginfo_bldg_Id);
            // The working copy never reaches the main table, so the main handler finds nothing for
            // this id.
            Assert.Null(new BldgInfoHandler().GetBydb_bldginfo_bldg_Id(id));
            // Each section is read back through its own *User handler to prove it was stored
            // there.
            Assert.Equal(800, new BldgInfoExtendedUserHandler().GetBydb_bldginfo_bldg_Id(id).MonOpen);
            Assert.Equal("Sam Lee", new BldgDtlsUserHandler().GetBydb_bldgDtls_bldg_Id(id).db_bldgDtls_Keyholder_Name);
            Assert.Equal("sam@example.org", new BldgDtlsExtendedUserHandler().GetBydb_bldginfo_bldg_Id(id).OwnerEmail);
            Assert.Equal("Rear wall", new BldgLayoutUserHandler().GetBydb_bldginfo_bldg_Id(id).db_bldg_layout_gas_off);
            Assert.Equal(new byte[] { 4, 5 }, new BldgPlanUserHandler().GetBydb_bldgplan_bldg_Id_and_Name(id, "Floor 1").db_bldgplan_plan);
            Assert.Equal(new byte[] { 7 }, Assert.Single(new BldgAttachmentsUserHandler().GetBldgAttachmentsByBldgId(id)).db_bldgAttach_data);
        }
    }
}
