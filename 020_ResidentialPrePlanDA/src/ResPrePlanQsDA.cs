using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ResidentialPrePlanDO;
using WelbeVo.DataAccess.Server;

namespace ResidentialPrePlanDA
{
    /// <summary>
    /// Reads a department's questionnaire from Tbl_Questions.
    /// </summary>
    public class ResPrePlanQsDA : ServerSideBaseDA
    {
        /// <summary>
        /// The department's active questions as ResPrePlanQsDO, in db_sequence order.
        /// </summary>
        public ArrayList GetQuestions(int FireDeptID)
        {
            ArrayList questionList = new ArrayList();
            List<SqlParameter> prmList = new List<SqlParameter>();
            prmList.Add(DBHelper.GetSqlParameter<Int32>("db_firedept_id", FireDeptID));
            string strSelect = @"select * from Tbl_Questions where db_firedept_id = @db_firedept_id and db_isactive = 'Y' order by db_sequence";
            using (SqlDataReader reader = DBHelper.ExecuteReader(serverSideConnectionString, CommandType.Text, strSelect, prmList.ToArray()))
            {
                while (reader.Read())
                {
                    questionList.Add(GetResPrePlanQsDO(reader));
                }
            }
            return questionList;
        }

        /// <summary>
        /// This method is helping to create a new Sql Data reader instance populated with the current data
        /// </summary>
        /// <param name="reader">IDataReader:reader</param>
        /// <returns>ResPrePlanQsDO:item</returns>
        private static ResPrePlanQsDO GetResPrePlanQsDO(IDataReader reader)
        {
            ResPrePlanQsDO item = new ResPrePlanQsDO();
            item.QuestionId = DBHelper.GetColumnValue<Int32>(reader, "db_question_id");
            item.Question = DBHelper.GetColumnValue<String>(reader, "db_question");
            item.FireDeptId = DBHelper.GetColumnValue<Int32>(reader, "db_firedept_id");
            item.Sequence = DBHelper.GetColumnValue<Int32>(reader, "db_sequence");
            ResPrePLanDA.GetResPrePLan(reader, item);
            return item;
        }
    }
}
