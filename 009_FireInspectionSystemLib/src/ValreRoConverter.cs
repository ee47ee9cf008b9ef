/*
 * Turns stored list codes into display labels. Every method takes the same steps: DBNull, null or
 * an object whose text is empty becomes 0, anything else goes through Convert.ToInt32, and the
 * result indexes a string array built on each call. Index 0 is "None" in most lists, but a few
 * repeat their first real label at 0 and 1 instead. A code below 0 or past the end of a list
 * throws IndexOutOfRangeException, and text that is not a number throws FormatException from
 * Convert.ToInt32.
 */
using System;
namespace BraraVexLib
{
    public class ValreRoConverter
    {
        /// <summary>
        /// Codes run 0 to 5. The string "3" converts to 3 and returns "2-sides"; the double 2.5
        /// rounds to even, giving 2, and returns "3-sides".
        /// </summary>
        public static string GetAccessStr(object obj)
        {
            int intValue = 0;
            // Null is tested before ToString is called, so a null argument falls through to code 0
            // instead of throwing; DBNull and empty text also land on 0. Every method below
            // repeats this test.
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray ={"None","All Sides(20')","3-sides","2-sides","1-side","Extraordinary effort"};
            return strArray[intValue];
        }
        /// <summary>
        /// Four entries with "Active" at both 0 and 1, so a missing value reads "Active" rather
        /// than "None"; 2 is "Inactive", 3 is "Other" and 4 throws.
        /// </summary>
        public static string GetActivityType(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "Active", "Active", "Inactive", "Other" };
            return strArray[intValue];
        }
        /// <summary>
        /// Codes 0 to 8 cover the four compass points and the four diagonals; 5 reads "NE".
        /// </summary>
        public static string GetAddressPrefixStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "N", "S", "E", "W", "NE", "NW", "SE", "SW" };
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 2: 1 is "Present" and 2 is "Not present". Unlike GetDetectorPresenceStr,
        /// there is no "Undetermined" entry.
        /// </summary>
        public static string GetAutoExtSysPresenceStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray ={"None","Present","Not present"};
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 9: 1 to 3 are sprinkler kinds, 4 to 7 are other agent systems, 8 is
        /// "Undetermined" and 9 is "Other".
        /// </summary>
        public static string GetAutoExtSysTypeStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "Wet-pipe sprinkler", "Dry-pipe sprinkler", "Other sprinkler system", "Dry chemical system", "Foam system", "Halogen type system", "Carbon dioxide system", "Undetermined", "Other" };
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 25, and each label starts with its own code, so 23 returns "23-Single
        /// family residential-detached house" and 26 throws.
        /// </summary>
        public static string GetBuildingClass(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "1-Dwelling", "2-Apartment", "3-Hotel or Motel", "4-Dormitory", "5-Drinking, dining or nightclubs", "6-Continuous-bed care occupancy", "7-24-hour care occupancy", "8-Custodial care occupancy", "9-Ambulatory medical care occupancy", "10-Educational", "11-Religious or funeral service", "12-Recreational-short term stay", "13-Recreational-extended stay", "14-Sales-occasional customer", "15-Mixed retail counter space", "16-Office", "17-Low-hazard industrial", "18-Industrial with hydraulic machine", "19-Hazardous industrial, no high explosive", "20-Hazardous industrial with high explosive", "21-Storage-closed-interior structure", "22-Free-burning fuels", "23-Single family residential-detached house", "24-Duplex", "25-Attached row house" };
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 9; 8 reads "Undetermined" and 9 reads "Other".
        /// </summary>
        public static string GetBuildingStatusStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray ={"None","Under Construction","Occupied and operating","Idle not routinely used","Under Major renovation","Vacant and Secured","Vacant and UnSecured","Being Demolished","Undetermined","Other"};
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 5, from control within the building of origin at 1 up to hazard to
        /// firefighting activities at 5.
        /// </summary>
        public static string GetCapacityToControlStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray ={"None","Control within building of origin","Exposure to complex of buildings","Major deployment","Extreme resistance to control","Hazardous to firefighting activities"};
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 10; 9 is "Not Classified" and 10 is "Undetermined".
        /// </summary>
        public static string GetConstructionTypeStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray ={"None","Fire Resistive","Heavy Timber","Protected non-combustible","Unprotected non-combustible","Protected Ordinary","Unprotected Ordinary","Protected wood frame","Unprotected wood frame","Not Classified","Undetermined"};
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 9; 7 covers multiple detectors and power supplies.
        /// </summary>
        public static string GetDetectorPowerSupplyStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray ={"None","Battery only","Hardware only","Plug-in","Hardware with battery","Plug-in with battery","Mechanical","Multiple detectors and power supplies","Undetermined","Other"};
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 3: 1 is "Present", 2 is "Not present" and 3 is "Undetermined".
        /// </summary>
        public static string GetDetectorPresenceStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "Present", "Not present", "Undetermined" };
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 7, and 6 reads "Sprinkler, water flow detection". Label 5 contains an en
        /// dash rather than a hyphen, which matters to any caller that compares the text.
        /// </summary>
        public static string GetDetectorTypeStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "Smoke", "Heat", "Undetermined", "Other", "Combination – smoke and heat in one unit", "Sprinkler, water flow detection", "More than one type present" };
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 2: 1 is "Conforming" and 2 is "Non-conforming".
        /// </summary>
        public static string GetExitingSystemStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "Conforming", "Non-conforming" };
            return strArray[intValue];
        }
        /// <summary>
        /// Codes 0 to 5 are distance bands; 4 returns "61-100'".
        /// </summary>
        public static string GetExposureSeparationStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "0-10'", "11-30'", "31-60'", "61-100'", "101+" };
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 5, from "Light hazards" at 1 to "Extra hazard group 2" at 5.
        /// </summary>
        public static string GetFireLoadStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "Light hazards", "Ordinary hazard group 1", "Ordinary hazard group 2", "Extra hazard group 1", "Extra hazard group 2" };
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 5; 3 reads "Mixed hazards (business types)".
        /// </summary>
        public static string GetHazardIndexStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "Limited hazards", "Common hazards (residential type)", "Mixed hazards (business types)", "Industrial hazards: FL, FG, explosives", "Multiple and complex hazards" };
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 6. Code 6, "Not a factor (never occupied)", uses the same wording as code
        /// 6 of GetOccupantMobilityStr and GetWarningAlarmStr.
        /// </summary>
        public static string GetHumanActivityStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "No access to unauthorized persons", "Controlled access to unauthorized persons", "Business activity, sales and retail", "Group activity, transient population", "Domestic activity, no occupant control", "Not a factor (never occupied)" };
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 3: 1 is "Yes", 2 is "No" and 3 is "Exposed". Unlike GetYN, 0 reads "None"
        /// rather than "No".
        /// </summary>
        public static string GetLightWeightConstructionStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "Yes", "No", "Exposed" };
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 3: 1 is "Roof", 2 is "Floor(s)" and 3 is "Basement".
        /// </summary>
        public static string GetLocationStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "Roof", "Floor(s)", "Basement" };
            return strArray[intValue];
        }
        /// <summary>
        /// Returns a headcount band, not a count: 2 gives "11-50". A raw count such as 40 throws,
        /// since only 0 to 5 are valid.
        /// </summary>
        public static string GetOccupantLoadStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "0-10", "11-50", "51-100", "101-300", "300+" };
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 6. Codes 1 and 2 split awake occupants into 1-2 and 3-4 stories, and 4
        /// and 5 do the same for asleep occupants.
        /// </summary>
        public static string GetOccupantMobilityStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "Awake/ambulatory 1-2 stories", "Awake/ambulatory 3-4 stories", "Non-ambulatory / restrained", "Asleep/ambulatory 1-2 stories", "Asleep/ambulatory 3-4 stories", "Not a factor (never occupied)" };
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 5, from daily to rare; 3 reads "Monthly events".
        /// </summary>
        public static string GetPossibleResponseOccurancesStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "Daily events", "Weekly events", "Monthly events", "Annual events", "Rare occurrences" };
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 7: 1 is "Owner", 5 is "Maint. Engineer" and 7 is "Other".
        /// </summary>
        public static string GetPropertyOwnertshipStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "Owner", "Manager", "Asst. Manager", "Agent", "Maint. Engineer", "Director", "Other" };
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 6; 6 is "Not a factor".
        /// </summary>
        public static string GetRegulatoryOverSightStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "Highly regulated, mandatory compliance", "Highly regulated, inspections scheduled", "Regulated,voluntary compliance", "Regulated, inspection schedules random", "Unregulated, not inspected", "Not a factor" };
            return strArray[intValue];
        }
        /// <summary>
        /// "Property Tax" sits at both 0 and 1, so a null or empty value reads "Property Tax"; 2 is
        /// "Sales Tax" and 3 is "Non-Contributor".
        /// </summary>
        public static string GetRevenueStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "Property Tax", "Property Tax", "Sales Tax", "Non-Contributor" };
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 9; 9 reads "Undetermined/not reported".
        /// </summary>
        public static string GetRoofCoveringStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "Tile (clay,cement,slate,etc.)", "Composition", "Wood shakes/shingles(treated)", "Wood shakes/shingles(untreated)", "Metal", "Built-up", "Structure without roof", "Roof covering not class", "Undetermined/not reported" };
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 3: 1 is "Metal", 2 is "Wood" and 3 is "Bowstring".
        /// </summary>
        public static string GetRoofTypeStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "Metal", "Wood", "Bowstring" };
            return strArray[intValue];
        }
        /// <summary>
        /// Returns an area band rather than an area: 3 gives "15000-25000" and 5 gives "40000+".
        /// </summary>
        public static string GetSquareFootageStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "0-7500", "7500-15000", "15000-25000", "25000-40000", "40000+" };
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 9; 8 reads "Underground structure".
        /// </summary>
        public static string GetStructureTypeStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "Enclosed Building", "Fixed portable or mobile structure", "Open Structure", "Air Supported Structure", "Connective Structure", "Tent", "Open Platform", "Underground structure", "Other" };
            return strArray[intValue];
        }
        /// <summary>
        /// Codes run 0 to 6: 1 and 2 are automatic systems, 4 and 5 are manual, and 3 is "No alarm
        /// system".
        /// </summary>
        public static string GetWarningAlarmStr(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "None", "Automatic - central station", "Automatic - local system", "No alarm system", "Manual - central", "Manual - local", "Not a factor (never occupied)" };
            return strArray[intValue];
        }
        /// <summary>
        /// Only code 2 returns "Yes". Codes 0 and 1, null, DBNull and empty text all return "No",
        /// and 3 or more throws.
        /// </summary>
        public static string GetYN(object obj)
        {
            int intValue = 0;
            if (obj != System.DBNull.Value && obj != null && obj.ToString() != "")
            {
                intValue = Convert.ToInt32(obj);
            }
            string[] strArray = { "No", "No", "Yes" };

            return strArray[intValue];
        }
    }
}
