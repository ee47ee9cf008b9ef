using System;
using BraraVexDA;
using BraraVexLib;

namespace BraraVexHandler
{
    /// <summary>
    /// Static pass-through over BuildingLayoutDA.
    /// </summary>
    public class BuildingLayoutHandler
    {
        public static BuildingLayoutDO GetBuildingLayout(Guid BuildingId)
        {
            return BuildingLayoutDA.GetBuildingLayout(BuildingId);
        }

        /// <summary>
        /// Add chooses insert over update in the DA.
        /// </summary>
        public static void SaveBuildingLayout(bool Add, BuildingLayoutDO DO)
        {
            // Get the DO values and call the DA method to save this information in the DB
            BuildingLayoutDA.SaveBuildingLayout(Add, DO);
        }
    }
}
