using System;
using BraraVexDA;
using BraraVexLib;
using System.Collections;

namespace BraraVexHandler
{
    /// <summary>
    /// Static pass-through over BuildingTanksDA.
    /// </summary>
    public class BuildingTanksHandler
    {
        /// <summary>
        /// Add chooses insert over update in the DA.
        /// </summary>
        public static void SaveTankInformation(bool Add, BuildingTanksDO DO)
        {
            // Get the DO values and call the DA method to save this information in the DB
            BuildingTanksDA.SaveTankInformation(Add, DO);
        }

        /// <summary>
        /// TanksType filters by type; its accepted values are set by the DA.
        /// </summary>
        public static ArrayList GetBuildingTanksByType(Guid BuildingId, string TanksType)
        {
            return BuildingTanksDA.GetBuildingTanksByType(BuildingId, TanksType);

        }
    }
}
