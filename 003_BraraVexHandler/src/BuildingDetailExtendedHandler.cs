using System;
using BraraVexDA;
using BraraVexLib;

namespace BraraVexHandler
{
    /// <summary>
    /// Static pass-through; each call goes straight to the static DA method with no state or error
    /// handling here.
    /// </summary>
    public class BuildingDetailExtendedHandler
    {
        /// <summary>
        /// Add picks insert or update in the DA; the same flag is used by every Save method in
        /// these handlers.
        /// </summary>
        public static void SaveContactInformation(bool Add, BuildingDetailExtendedDO DO)
        {
            // Get the DO values and call the DA method to save this information in the DB
            BuildingDetailExtendedDA.SaveContactInformation(Add, DO);
        }

        public static void SaveHazMatInformation(bool Add, BuildingDetailExtendedDO DO)
        {
            // Get the DO values and call the DA method to save this information in the DB
            BuildingDetailExtendedDA.SaveHazMatInformation(Add, DO);
        }


        public static void SaveFootPrintLengthWidth(bool Add, BuildingDetailExtendedDO DO)
        {
            // Get the DO values and call the DA method to save this information in the DB
            BuildingDetailExtendedDA.SaveFootPrintLengthWidth(Add, DO);
        }

        /// <summary>
        /// Returns whatever the DA yields for the id, including its behaviour when no row matches.
        /// </summary>
        public static BuildingDetailExtendedDO GetBuildingDetailExtended(Guid BuildingId)
        {
            return BuildingDetailExtendedDA.GetBuildingDetailExtended(BuildingId);
        }
    }
}
