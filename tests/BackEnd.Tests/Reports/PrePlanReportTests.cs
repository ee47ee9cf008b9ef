using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using BradaNix.Reports;
using BraraVexLib;
using DataDynamics.ActiveReports;
using Xunit;

namespace BackEnd.Tests.Reports
{
    // P1: the pre-plan report, filled as the desktop app fills it from the client handlers' data
    // objects and run through the ActiveReports stand-in.
    public class PrePlanReportTests
    {
        [Fact]
        public void PrePlanPrintsTheBuildingItsTanksAndHydrants()
        {
            // Type "C" keeps the owner captions; ResidentialPrePlanPrintsItsOwnCaptions shows what
            // "R" changes.
            PrePlanAR report = PrePlanFor("C");
            report.Run();

            Assert.Equal("Riverside Warehouse", Control<Label>(report, "lblPrePlanName").Text);
            Assert.Equal("120 River Rd", Control<Label>(report, "lblPrePlanAddress").Text);
            // Subreports are reached through their SubReport control, and nested ones through two
            // levels.
            ActiveReport3 buildingInfo = Control<SubReport>(report, "subBuildingInfo1").Report;
            Assert.Equal("Owner Information", Control<Label>(buildingInfo, "lblOwnerInformation").Text);
            Assert.Equal("Dana Hale", Control<TextBox>(buildingInfo, "txtOwnerName").Text);
            ActiveReport3 tanks = Control<SubReport>(Control<SubReport>(report, "subHazardousMaterial").Report, "subHazmatStorageTanks").Report;
            Assert.Equal("T-2", Control<TextBox>(tanks, "txtTankNo").Text);
            Assert.Equal("Propane", Control<TextBox>(tanks, "txtTankContent").Text);
            ActiveReport3 hydrants = Control<SubReport>(Control<SubReport>(report, "subWaterSupply").Report, "subHydrants").Report;
            Assert.Equal("H-12", Control<TextBox>(hydrants, "txtHydrantId").Text);
            Assert.Equal("1500", Control<TextBox>(hydrants, "txtGPM").Text);

            // Every tank row and the attachments print, and the footer numbers the last page.
            string[] printed = report.Document.Pages.SelectMany(page => page).ToArray();
            Assert.Contains("Diesel", printed);
            Assert.Contains("Propane", printed);
            Assert.Contains("Riser diagram.pdf", printed);
            Assert.Contains("Front entrance", printed);
            // After Run the footer label holds the number of the last page.
            Assert.Equal("Page " + report.Document.Pages.Count, Control<Label>(report, "lblPageFooter").Text);
        }

        [Fact]
        public void ResidentialPrePlanPrintsItsOwnCaptions()
        {
            PrePlanAR report = PrePlanFor("R");
            report.Run();

            ActiveReport3 buildingInfo = Control<SubReport>(report, "subBuildingInfo1").Report;
            Assert.Equal("Landlord Information", Control<Label>(buildingInfo, "lblOwnerInformation").Text);
            Assert.Equal("Residential", Control<Label>(buildingInfo, "lblActivityType").Text);
            Assert.Equal("Yes", Control<TextBox>(buildingInfo, "txtActivityType").Text);
            // The revenue box stays on the report but is hidden for type "R".
            Assert.False(Control<TextBox>(buildingInfo, "txtRevenue").Visible);
            ActiveReport3 summary = Control<SubReport>(report, "subCommandSummary").Report;
            Assert.Equal("Occupant:", Control<Label>(summary, "lblSprinklerCon").Text);
            Assert.Contains("Landlord Information", report.Document.Pages.SelectMany(page => page));
        }

        /// <summary>
        /// This fills the report the way the desktop app does. The DataTable column names must
        /// match the field names that the subreports bind to.
        /// </summary>
        private static PrePlanAR PrePlanFor(string prePlanType)
        {
            BuildingInfoDO info = new BuildingInfoDO();
            info.BuildingName = "Riverside Warehouse";
            info.AddressNumber = "120";
            info.StreetName = "River Rd";
            info.City = "Springfield";
            info.ZipCode = "62701";
            BuildingDetailsDO details = new BuildingDetailsDO();
            details.OwnerName = "Dana Hale";
            details.OwnerPhone = "555-0100";
            details.ActivityType = 1;
            details.ConstructType = 2;
            details.Hydrant1Id = "H-12";
            details.Hydrant1Loc = "NE corner of River Rd";
            details.Hydrant1Dist = "150 ft";
            details.Hydrant1GPM = "1500";
            BuildingDetailExtendedDO extended = new BuildingDetailExtendedDO();
            extended.OwnerTitle = "Property manager";
            extended.HazardFireNum = 2;
            BuildingInfoExtendedDO infoExtended = new BuildingInfoExtendedDO();
            infoExtended.bldginfo_preplan_type = prePlanType;
            BuildingLayoutDO layout = new BuildingLayoutDO();
            layout.FACP = "Main lobby";
            layout.KnoxBox = "Left of front door";
            ArrayList tanks = new ArrayList();
            tanks.Add(new BuildingTanksDO { TankNo = "T-1", TankGalCapacity = 500, TankContent = "Diesel" });
            tanks.Add(new BuildingTanksDO { TankNo = "T-2", TankGalCapacity = 250, TankContent = "Propane" });

            PrePlanAR report = new PrePlanAR();
            report.PrePlanType = infoExtended.bldginfo_preplan_type;
            report.Title = info.BuildingName;
            // This gives "120 River Rd", the text asserted for lblPrePlanAddress.
            report.Address = info.AddressNumber + " " + info.StreetName;
            report.CityStateZip = info.City + " " + info.ZipCode;
            report.OwnerName = details.OwnerName;
            report.OwnerPhone = details.OwnerPhone;
            report.OwnerTitle = extended.OwnerTitle;
            report.ActivityType = ValreRoConverter.GetActivityType(details.ActivityType);
            report.ConstructionType = ValreRoConverter.GetConstructionTypeStr(details.ConstructType);
            report.Fire = extended.HazardFireNum.ToString();
            report.FACP = layout.FACP;
            report.KnoxBox = layout.KnoxBox;
            report.TanksDtl = new DataTable();
            report.TanksDtl.Columns.Add("TankNo");
            report.TanksDtl.Columns.Add("TankGalCapacity");
            report.TanksDtl.Columns.Add("TankContent");
            foreach (BuildingTanksDO tank in tanks)
                report.TanksDtl.Rows.Add(tank.TankNo, tank.TankGalCapacity, tank.TankContent);
            report.HydrantsDtl = new DataTable();
            report.HydrantsDtl.Columns.Add("HydrantId");
            report.HydrantsDtl.Columns.Add("Location");
            report.HydrantsDtl.Columns.Add("Distance");
            report.HydrantsDtl.Columns.Add("GPM");
            // Only hydrant 1 is filled, so the hydrant subreport has exactly one row.
            report.HydrantsDtl.Rows.Add(details.Hydrant1Id, details.Hydrant1Loc, details.Hydrant1Dist, details.Hydrant1GPM);
            report.Files = new DataTable();
            report.Files.Columns.Add("db_bldgAttach_doc_title");
            report.Files.Columns.Add("db_bldgAttach_doc_type");
            report.Files.Rows.Add("Riser diagram.pdf", "pdf");
            // The hashtable key is the image caption, and it prints as text ("Front entrance").
            report.Images = new Hashtable { { "Front entrance", new Bitmap(4, 3) } };
            return report;
        }

        private static T Control<T>(ActiveReport3 report, string name) where T : ARControl
        {
            // Single searches every section, so a name that is missing or used twice throws.
            return (T)report.Sections.SelectMany(section => section.Controls).Single(control => control.Name == name);
        }
    }
}
