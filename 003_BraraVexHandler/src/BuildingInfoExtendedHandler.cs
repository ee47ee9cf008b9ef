using System;
using BraraVexDA;
using BraraVexLib;


namespace BraraVexHandler
{
    /// <summary>
    /// Static pass-through over BuildingInfoExtendedDA with no added checks.
    /// </summary>
    public class BuildingInfoExtendedHandler
    {
        /// <summary>
        /// Add chooses insert or update in the DA, as for the other Save methods here.
        /// </summary>
        public static void SaveCorpInformation(bool Add, BuildingInfoExtendedDO DO)
        {
            // Get the DO values and call the DA method to save this information in the DB
            BuildingInfoExtendedDA.SaveCorpInformation(Add, DO);
        }

        public static void SaveMailingInfo(bool Add, BuildingInfoExtendedDO DO)
        {
            // Get the DO values and call the DA method to save this information in the DB
            BuildingInfoExtendedDA.SaveMailingInfo(Add, DO);
        }

        public static void SaveOpenCloseInformation(bool Add, BuildingInfoExtendedDO DO)
        {
            // Get the DO values and call the DA method to save this information in the DB
            BuildingInfoExtendedDA.SaveOpenCloseInformation(Add, DO);
        }

        public static BuildingInfoExtendedDO GetBuildingInfoExtended(Guid BuildingId)
        {
            return BuildingInfoExtendedDA.GetBuildingInfoExtended(BuildingId);
        }

        /// <summary>
        /// Schema change run through the DA; its bool result is returned unchanged.
        /// </summary>
        public static bool AddColumnsToBuildingInfoExt1()
        {
            return BuildingInfoExtendedDA.AddColumnsToBuildingInfoExt1();
        }

        /// <summary>
        /// Reads only the pre-plan type for the building rather than the whole extended object.
        /// </summary>
        public static string GetBuildingInfoExtendedPrePlanType(Guid BuildingId)
        {
            return BuildingInfoExtendedDA.GetBuildingInfoExtendedPrePlanType(BuildingId);
        }
    }
}
