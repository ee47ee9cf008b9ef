using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ResidentialPrePlanDO;
using WelbeVo.DataAccess.Server;

namespace ResidentialPrePlanDA
{
    /// <summary>
    /// Reads states from Tbl_State_Master, filling id and name.
    /// </summary>
    public class StateMasterDA : ServerSideBaseDA
    {
        /// <summary>
        /// The active states, ordered by name.
        /// </summary>
        public List<StateMaster> GetStateMasterList()
        {
            string strSelect = @"Select * from Tbl_State_Master where db_state_isactive = 'Y' order by db_state_name";
            return GetStateMasterList(strSelect, new List<SqlParameter>());
        }

        /// <summary>
        /// Returns null when the id matches no state.
        /// </summary>
        public StateMaster GetStateMasterByStateId(int db_state_id)
        {
            List<SqlParameter> prmList = new List<SqlParameter>();
            prmList.Add(DBHelper.GetSqlParameter<Int32>("db_state_id", db_state_id));
            string strSelect = @"Select * from Tbl_State_Master where db_state_id = @db_state_id";
            List<StateMaster> stateList = GetStateMasterList(strSelect, prmList);
            return stateList.Count > 0 ? stateList[0] : null;
        }

        private List<StateMaster> GetStateMasterList(string strSelect, List<SqlParameter> prmList)
        {
            List<StateMaster> stateList = new List<StateMaster>();
            using (SqlDataReader reader = DBHelper.ExecuteReader(serverSideConnectionString, CommandType.Text, strSelect, prmList.ToArray()))
            {
                while (reader.Read())
                {
                    stateList.Add(GetStateMaster(reader));
                }
            }
            return stateList;
        }

        /// <summary>
        /// This method is helping to create a new Sql Data reader instance populated with the current data
        /// </summary>
        /// <param name="reader">IDataReader:Sql Data Reader to use in creating a new instance</param>
        /// <returns>StateMaster:returns a new instance of StateMaster</returns>
        private static StateMaster GetStateMaster(IDataReader reader)
        {
            StateMaster item = new StateMaster();
            item.db_state_id = DBHelper.GetColumnValue<Int32>(reader, "db_state_id");
            item.db_state_name = DBHelper.GetColumnValue<String>(reader, "db_state_name");
            return item;
        }
    }
}
