using System;
using System.Data;
using System.Data.SqlClient;
using WelbeVo.DataAccess.Server;
using WelbeVo.BraraVex.ResidentialPrePlan.DataObject.Common;

namespace ResidentialPrePlanDA
{
    /// <summary>
    /// Shared helper for pre-plan rows that carry the standard audit columns.
    /// </summary>
    class ResPrePLanDA
    {
        #region INTERNAL Methods
        /// <summary>
        /// An internal helper that fills the common audit fields of a pre-plan item. 
        /// It adopts the logic used by the DBHelper.GetColumnValue  
        /// So that the DB Column fetching is precise.
        /// </summary>
        /// <param name="Reader"></param>
        /// <param name="item"></param>
        internal static void GetResPrePLan(IDataReader Reader, ResPrePLanDO item)
        {
            // The reader must expose all seven audit columns. The item's other fields are left for
            // the caller to fill.
            item.CreatedBy = DBHelper.GetColumnValue<Int32>(Reader, "db_created_by");
            item.CreatedDt = DBHelper.GetColumnValue<DateTime>(Reader, "db_created_dt");
            item.IsActive = DBHelper.GetColumnValue<String>(Reader, "db_isactive");
            item.IsUploaded = DBHelper.GetColumnValue<String>(Reader, "db_isuploaded");
            item.LastModifiedBy = DBHelper.GetColumnValue<Int32>(Reader, "db_lastmod_by");
            item.LastModifiedDt = DBHelper.GetColumnValue<DateTime>(Reader, "db_lastmod_dt");
            item.Status = DBHelper.GetColumnValue<String>(Reader, "db_status");
        }
        #endregion
    }
}
