using System;
using System.Collections.Generic;
using System.Data;
using BraraVexHandler;
using BraraVexLib;
using Xunit;

namespace BackEnd.Tests.Client
{
    // C8 sync bookkeeping and C9 local database version, through the 003 handlers.
    [Collection("LocalDatabase")]
    public class SyncTests
    {
        /// <summary>
        /// Values go in the column order ServerRows takes for Tbl_FireFighter_Master, and the
        /// modified time fills both date positions.
        /// </summary>
        static object[] FireFighter(int id, int department, string lastName, DateTime modified)
        {
            return new object[] { id, 1, department, "Jo", lastName, 1, 1, modified, 1, modified, "Y", "N", "A" };
        }

        [Fact]
        public void C8_UploadsWaitingRowsAppliesServerRowsAndKeepsSyncDates()
        {
            SyncHandler.InsertLastSyncDatesforNewDept(100);
            // Each table of a new department starts at the base date this assert expects.
            Assert.Equal(new DateTime(1900, 1, 1), SyncHandler.GetLastSyncDate(100, Tables.FireFighter));
            var synced = new DateTime(2024, 3, 1, 8, 30, 0);
            SyncHandler.SetLastSyncDate(100, Tables.FireFighter, synced);
            // With only one table set, the department-wide overload returns that same date.
            Assert.Equal(synced, SyncHandler.GetLastSyncDate(100));

            Guid building = BuildingTests.AddBuilding("Clinic", "Pine", 100);
            DataRow waiting = (DataRow)Assert.Single(SyncHandler.GetAccessRowsForSync(Tables.BldgInfo, 100).Tables[0].Rows);
            Assert.Equal(building, waiting["db_bldginfo_bldg_Id"]);
            // Once marked uploaded, nothing is waiting, and the query then returns null rather
            // than an empty set.
            SyncHandler.UpdateStatus(Tables.BldgInfo, building.ToString(), synced.ToString());
            Assert.Null(SyncHandler.GetAccessRowsForSync(Tables.BldgInfo, 100));

            SyncHandler.SynchronizeAccess(Tables.FireFighter, LocalDatabase.ServerRows("Tbl_FireFighter_Master", FireFighter(1001, 100, "Ray", synced)));
            // The second server row has a later modified time, so it replaces the first.
            SyncHandler.SynchronizeAccess(Tables.FireFighter, LocalDatabase.ServerRows("Tbl_FireFighter_Master", FireFighter(1001, 100, "Ray-Cole", synced.AddHours(1))));
            Assert.Equal("Ray-Cole", new FireFighterHandler().GetFireFighterInfo(1001).LastName);
            // Rows applied from the server are not queued for upload again.
            Assert.Null(SyncHandler.GetAccessRowsForSync(Tables.FireFighter, 100));

            Assert.Equal(1, SyncHandler.GetLocalNumberOfReordsForTable(100, Tables.FireFighter));
            // Server counts are keyed as department and table id joined by "_", so "100_3" is read
            // back under TableId '3'.
            DataTable summary = SyncHandler.GetSyncSummaryData(100, null, new Dictionary<string, string> { { "100_3", "4" } });
            DataRow fireFighters = summary.Select("TableId = '3'")[0];
            Assert.Equal(new object[] { "Fire Fighter", "1", "4" }, new[] { fireFighters["TableName"], fireFighters["LocalNumOfRecords"], fireFighters["ServerNumOfRecords"] });
        }

        [Fact]
        public void C8_KeepsALocalRowThatIsNewerThanTheServers()
        {
            var modified = new DateTime(2024, 4, 1);
            SyncHandler.SynchronizeAccess(Tables.FireFighter, LocalDatabase.ServerRows("Tbl_FireFighter_Master", FireFighter(1002, 101, "Local", modified)));

            // This server row is a day older than the local one, so it must not overwrite it.
            SyncHandler.SynchronizeAccess(Tables.FireFighter, LocalDatabase.ServerRows("Tbl_FireFighter_Master", FireFighter(1002, 101, "Older", modified.AddDays(-1))));

            Assert.Equal("Local", new FireFighterHandler().GetFireFighterInfo(1002).LastName);
        }

        [Fact]
        public void C9_ReadsAndRaisesTheDatabaseVersionAndRunsTheUpgrades()
        {
            // "1.0" is the version of the shipped local database.
            Assert.Equal("1.0", AppConfigHandler.GetLocalDbVersion());
            Assert.True(new AppConfigHandler().UpdateLocalDBVersion("1.1"));
            Assert.Equal("1.1", AppConfigHandler.GetLocalDbVersion());

            LocalDatabaseHandler.AlterTable();
            Assert.True(BuildingInfoExtendedHandler.AddColumnsToBuildingInfoExt1());
            Guid pdf = Guid.NewGuid();
            LocalDatabase.Execute("INSERT INTO Tbl_PrePlan_PDF (db_preplanpdf_srno, db_preplanpdf_bldg_Id, db_firedept_id, db_preplanpdf_isactive) VALUES (@p0, @p1, 110, 'Y')", pdf, Guid.NewGuid());
            Assert.True(LocalDatabaseHandler.IfExistsPDF(pdf.ToString()));
            Assert.False(LocalDatabaseHandler.IfExistsPDF(Guid.NewGuid().ToString()));
        }
    }
}
