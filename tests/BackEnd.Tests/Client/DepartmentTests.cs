using System;
using System.Collections;
using System.IO;
using BraraVexHandler;
using BraraVexLib;
using WelbeVo.BraraVex.DataObject.Common;
using Xunit;

namespace BackEnd.Tests.Client
{
    // C3: the department data the desktop app keeps locally, through the 003 handlers.
    [Collection("LocalDatabase")]
    public class DepartmentTests
    {
        // The department row as the server sync leaves it.
        internal static void AddDepartment(int department, string name)
        {
            // Department rows normally arrive only by server sync. GetFireDeptName and the
            // department lists need this row to exist.
            LocalDatabase.Execute("INSERT INTO Tbl_FireDept_Master (db_firedept_id, db_firedept_name, db_firedept_isactive) VALUES (@p0, @p1, 'Y')", department, name);
        }

        [Fact]
        public void C3_StationsOfADepartmentAndTheirUsers()
        {
            AddDepartment(40, "Riverside");
            var stations = new FireStationHandler();
            // North is saved with sequence 2 and South with sequence 1. The 0 passed first adds a
            // station, and the 1 below updates one.
            stations.UpdateFireStation(0, new FireStationDO { FireStationID = 1, FireDeptID = 40, FireStationCode = "ST1", FireStationName = "North", Address = "1 Main", Address2 = "", City = "Riverside", FireCity = "Riverside", State = "CA", ZipCode = "92501", Phone = "555", Extension = "", Fax = "", SequenceNo = 2, CreatedBy = 1, LastModifiedBy = 1 });
            stations.UpdateFireStation(0, new FireStationDO { FireStationID = 2, FireDeptID = 40, FireStationCode = "ST2", FireStationName = "South", Address = "", Address2 = "", City = "", FireCity = "", State = "", ZipCode = "", Phone = "", Extension = "", Fax = "", SequenceNo = 1, CreatedBy = 1, LastModifiedBy = 1 });
            stations.UpdateFireStation(1, new FireStationDO { FireStationID = 1, FireDeptID = 40, FireStationCode = "ST1", FireStationName = "North End", Address = "1 Main", Address2 = "", City = "Riverside", FireCity = "Riverside", State = "CA", ZipCode = "92501", Phone = "555", Extension = "", Fax = "", LastModifiedBy = 1 });
            // Reorders the stations so ST1 comes before ST2, which is the order the list below
            // expects.
            stations.UpdateStationSequence(new long[] { 1, 2 });
            UserTests.AddUser(401, "north1", 40);

            Assert.Equal("North End", stations.GetFireStationInfo(1, 40).FireStationName);
            // Every list starts with a "<select>" placeholder ahead of the station codes.
            Assert.Equal(new object[] { "<select>", "ST1", "ST2" }, Column(stations.GetAllFireStation(40), "FireStationCode"));
            Assert.Equal(40, stations.GetFireDeptOfStation(2));
            // Expected as station id, station code, department id and department name, joined by
            // commas.
            Assert.Equal("1,ST1,40,Riverside", stations.GetFireStationDeptOfUser(401));
            Assert.Equal("ST1", stations.GetFireStationOfUser(401));
            // The user is expected at row 1, not row 0; the department list below does the same.
            Assert.Equal("north1", stations.GetUsersOfStation(1, 40).Rows[1]["LoginName"]);

            var departments = new FireDepartmentHandler();
            Assert.Equal("Riverside", departments.GetFireDeptName(40));
            Assert.Equal("north1", departments.GetUsersOfDept(40).Rows[1]["LoginName"]);
            // After a delete with "N", station 2 stays in the list (row 1 by sequence) and offers
            // "UnDelete".
            stations.DeleteFireStation(2, 40, 1, "N");
            Assert.Equal("UnDelete", departments.GetStationsOfDept(40).Rows[1]["DeleteFieldValue"]);
        }

        [Fact]
        public void C3_FireFightersAndDistricts()
        {
            var fighters = new FireFighterHandler();
            fighters.UpdateFireFighter(0, new FireFighterDO { FireFighterId = 501, FireStationId = 1, FireDeptId = 50, FirstName = "Ann", LastName = "Lee", SequenceNo = 1, CreatedBy = 1, LastModifiedBy = 1, CreatedOn = DateTime.Now.ToString(), ModifiedOn = DateTime.Now.ToString() });
            // The update leaves out the department, yet the firefighter must still be found under
            // department 50.
            fighters.UpdateFireFighter(1, new FireFighterDO { FireFighterId = 501, FireStationId = 2, FirstName = "Ann", LastName = "Lee-Park", LastModifiedBy = 1 });
            Assert.Equal("Lee-Park", fighters.GetFireFighterInfo(501).LastName);
            Assert.Equal("Ann Lee-Park", fighters.GetFireFightersOfDept(50).Rows[0]["InputFieldValue"]);
            // Index 0 is the "<select>" placeholder, so the firefighter is at index 1.
            Assert.Equal("Ann Lee-Park", ((IdDesc)FieldValuesHandler.GetItems(Combo.FireFighter, 50)[1]).Desc);

            var inspection = new InspectionDistHandler();
            inspection.UpdateInspectionDist(0, new InspectionDistDO { InspectionDistId = 502, FireDeptId = 50, InspectionDistCode = "ID1", InspectionDistName = "East", SequenceNo = 1, CreatedBy = 1, LastModifiedBy = 1 });
            Assert.Equal("East", inspection.GetInspectionDistInfo(502).InspectionDistName);
            Assert.Equal("ID1", inspection.GetInspectionDistOfDept(50).Rows[0]["InputFieldValue"]);

            var response = new ResponseDistHandler();
            response.UpdateResponseDist(0, new ResponseDistDO { ReponseDistId = 503, FireDeptId = 50, ResponseDistCode = "RD1", ResponseDistName = "West", SequenceNo = 1, CreatedBy = 1, LastModifiedBy = 1 });
            Assert.Equal("West", response.GetResponseDistInfo(503).ResponseDistName);
            response.DeleteResponseDist(503, 1, "N");
            Assert.Equal("UnDelete", response.GetResponseDistOfDept(50).Rows[0]["DeleteFieldValue"]);
        }

        [Fact]
        public void C3_StatesAndPickLists()
        {
            LocalDatabase.Execute("INSERT INTO Tbl_State_Master (db_state_id, db_state_name) VALUES (5, 'California')");
            Assert.Contains("California", Column(new StateHandler().GetAllStates(), "StateName"));

            var fields = new FieldValuesHandler();
            // " Flat " keeps its spaces and gets sequence 2; Gable gets sequence 1.
            fields.InsertFieldValue(0, new FieldValuesDO { SerialNo = 601, ComboId = (int)Combo.RoofType, ItemName = " Flat ", SequenceNo = 2, FireDept = 60, LastModifiedBy = 1 });
            fields.InsertFieldValue(0, new FieldValuesDO { SerialNo = 602, ComboId = (int)Combo.RoofType, ItemName = "Gable", SequenceNo = 1, FireDept = 60, LastModifiedBy = 1 });
            fields.DeleteFieldValue(602, 1, "N");
            // Deleted values stay in this list in sequence order: Gable (sequence 1), then Flat,
            // expected without its spaces.
            Assert.Equal(new object[] { "Gable", "Flat" }, Column(fields.GetFieldValues((int)Combo.RoofType, 60), "InputFieldValue"));

            ArrayList roofTypes = FieldValuesHandler.GetItems(Combo.RoofType, 60);
            // The pick list drops the deleted Gable and keeps " Flat " exactly as it was entered,
            // spaces included.
            Assert.Equal(new[] { "<select>", " Flat " }, new[] { ((IdDesc)roofTypes[0]).Desc, ((IdDesc)roofTypes[1]).Desc });
            Assert.Equal(3, FieldValuesHandler.GetItems(Combo.SearchableList, "").Count);
        }

        [Fact]
        public void C3_DepartmentAttachments()
        {
            string logo = Path.GetTempFileName();
            string partners = Path.GetTempFileName();
            try
            {
                File.WriteAllBytes(logo, new byte[] { 0x89, 0x50, 0x4E, 0x47, 0 });
                File.WriteAllText(partners, "<Depts><Dept><FireDeptId>71</FireDeptId><FireDeptName>Hillside</FireDeptName><ReadAccess>Y</ReadAccess></Dept></Depts>");
                var attachments = new FireDeptAttachmentHandler();
                attachments.AddLogo(70, 1, new PrePlanInspectionFileDO { FilePath = logo, DocumentTitle = "Logo", FileType = "png", FileSize = 5 });
                // An attachment titled "AdditionalFireDepartmentData" carries the partner
                // departments as XML.
                attachments.AddLogo(70, 1, new PrePlanInspectionFileDO { FilePath = partners, DocumentTitle = "AdditionalFireDepartmentData", FileType = "xml", FileSize = 1 });

                Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0 }, attachments.GetFDAttach(70, "Logo").Data);
                // The partner lookup reads the current user's department, so department 70 must be
                // set as current first.
                FormInstances.Instance.CurrentUserDO = new ApplUserDO { FireDeptID = 70 };
                Assert.Equal(new[] { "71" }, AddtlFireDepartmentHandler.GetAddtlDepartmentIdsToDisplay());

                attachments.DeleteFDAttach(70, 1, "Logo");
                // After the delete no attachment is found at all: null, not empty data.
                Assert.Null(attachments.GetFDAttach(70, "Logo"));
            }
            finally
            {
                // Runs even when an assertion fails, so the temporary files never remain.
                File.Delete(logo);
                File.Delete(partners);
            }
        }

        /// <summary>
        /// Copies one column, row by row, into an array in table order, so Assert.Equal also checks
        /// the order.
        /// </summary>
        internal static object[] Column(System.Data.DataTable table, string column)
        {
            var values = new object[table.Rows.Count];
            for (int i = 0; i < values.Length; i++)
                values[i] = table.Rows[i][column];
            return values;
        }
    }
}
