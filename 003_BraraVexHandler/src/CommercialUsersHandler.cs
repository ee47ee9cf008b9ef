using System;
using BraraVexDA;
using BraraVexLib;

namespace BraraVexHandler
{
    /// <summary>
    /// Static pass-through over CommercialUsersDA.
    /// </summary>
    public class CommercialUsersHandler
    {
        /// <summary>
        /// Add chooses insert over update in the DA.
        /// </summary>
        public static void SaveCommercialUserInformation(bool Add, CommercialUsersDO DO)
        {
            // Get the DO values and call the DA method to save this information in the DB
            CommercialUsersDA.SaveCommercialUserInformation(Add, DO);
        }

        /// <summary>
        /// Reads the commercial users of one building.
        /// </summary>
        public static CommercialUsersDO GetCommercialUsers(Guid BuildingId)
        {
           return CommercialUsersDA.GetCommercialUsers(BuildingId);
        }
    }
}
