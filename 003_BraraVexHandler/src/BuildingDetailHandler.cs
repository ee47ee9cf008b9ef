using System;
using BraraVexDA;
using BraraVexLib;

namespace BraraVexHandler
{
    /// <summary>
    /// Static pass-through over BuildingDetailDA; each Save writes one section of the same
    /// BuildingDetailsDO.
    /// </summary>
    public class BuildingDetailHandler
    {
        /// <summary>
        /// Add selects insert over update; a caller must pass false once the building's row exists.
        /// </summary>
        public static void SaveBuildingInformation(bool Add, BuildingDetailsDO DO)
        {
            // Get the DO values and call the DA method to save this information in the DB
            BuildingDetailDA.SaveBuildingInformation(Add, DO);
        }

        public static void SaveBuildingContactInformation(bool Add, BuildingDetailsDO DO)
        {
            // Get the DO values and call the DA method to save this information in the DB
            BuildingDetailDA.SaveBuildingContactInformation(Add, DO);
        }

        public static void SaveBuildingFactor(bool Add, BuildingDetailsDO DO)
        {
            // Get the DO values and call the DA method to save this information in the DB
            BuildingDetailDA.SaveBuildingFactor(Add, DO);
        }

        public static void SaveRiskInformation(bool Add, BuildingDetailsDO DO)
        {
            // Get the DO values and call the DA method to save this information in the DB
            BuildingDetailDA.SaveRiskInformation(Add, DO);
        }

        public static void SaveValueFactor(bool Add, BuildingDetailsDO DO)
        {
            // Get the DO values and call the DA method to save this information in the DB
            BuildingDetailDA.SaveValueFactor(Add, DO);
        }

        public static void SaveWaterDemand(bool Add, BuildingDetailsDO DO)
        {
            // Get the DO values and call the DA method to save this information in the DB
            BuildingDetailDA.SaveWaterDemand(Add, DO);
        }

        /// <summary>
        /// Reads every section in one object; the Save methods each write a part of it back.
        /// </summary>
        public static BuildingDetailsDO GetBuildingDetails(Guid BuildingId)
        {
            return BuildingDetailDA.GetBuildingDetails(BuildingId);
        }
    }
}
