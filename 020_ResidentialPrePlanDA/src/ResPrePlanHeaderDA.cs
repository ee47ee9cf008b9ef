using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ResidentialPrePlanDO;
using WelbeVo.DataAccess.Server;

namespace ResidentialPrePlanDA
{
    /// <summary>
    /// Reads the active pre-plan header of an owner from Tbl_ResPrePlan_Header, lists a
    /// department's pending and approved headers, and sets a header's pre-plan status.
    /// </summary>
    public class ResPrePlanHeaderDA : ServerSideBaseDA
    {
        /// <summary>
        /// Returns the owner's active header, or null when the owner has none.
        /// </summary>
        public ResPrePlanHeaderDO GetPrePlanHeaderInfo(int OwnerID)
        {
            List<SqlParameter> prmList = new List<SqlParameter>();
            prmList.Add(DBHelper.GetSqlParameter<Int32>("db_owner_id", OwnerID));
            string strSelect = @"select * from Tbl_ResPrePlan_Header where db_owner_id = @db_owner_id and db_isactive = 'Y'";
            List<ResPrePlanHeaderDO> headerList = GetResPrePlanHeaderList(strSelect, prmList);
            return headerList.Count > 0 ? headerList[0] : null;
        }

        /// <summary>
        /// Returns the owner's active header in the department, or null when there is none.
        /// </summary>
        public ResPrePlanHeaderDO GetPrePlanHeaderInfo(int OwnerID, int FireDeptID)
        {
            List<SqlParameter> prmList = new List<SqlParameter>();
            prmList.Add(DBHelper.GetSqlParameter<Int32>("db_owner_id", OwnerID));
            prmList.Add(DBHelper.GetSqlParameter<Int32>("db_firedept_id", FireDeptID));
            string strSelect = @"select * from Tbl_ResPrePlan_Header where db_owner_id = @db_owner_id and db_firedept_id = @db_firedept_id and db_isactive = 'Y'";
            List<ResPrePlanHeaderDO> headerList = GetResPrePlanHeaderList(strSelect, prmList);
            return headerList.Count > 0 ? headerList[0] : null;
        }

        /// <summary>
        /// Writes the header's pre-plan status and admin remarks to the owner's active header,
        /// recording UserID as the one who acted. IsApproved 'Y' first adds the header's previous
        /// db_lastmod_dt to the db_submission_dt history (as UpdatePrePlanDetails does);
        /// IsDeactivate 'Y' also marks the header inactive.
        /// </summary>
        public void UpdatePrePlanStatus(ResPrePlanHeaderDO objHeaderDO, int FireDeptID, char IsApproved, int UserID, char IsDeactivate)
        {
            List<SqlParameter> prmList = new List<SqlParameter>();
            prmList.Add(DBHelper.GetSqlParameter<Int32>("db_owner_id", objHeaderDO.OwnerId));
            prmList.Add(DBHelper.GetSqlParameter<Int32>("db_firedept_id", FireDeptID));
            prmList.Add(DBHelper.GetSqlParameter<String>("db_preplan_staus", objHeaderDO.PrePlanStatus));
            prmList.Add(DBHelper.GetSqlParameter<String>("db_remarks", objHeaderDO.AdminRemarks));
            prmList.Add(DBHelper.GetSqlParameter<Int32>("db_lastmod_by", UserID));
            prmList.Add(DBHelper.GetSqlParameter<DateTime>("db_lastmod_dt", DateTime.Now));
            prmList.Add(DBHelper.GetSqlParameter<Char>("db_isApproved", IsApproved));
            prmList.Add(DBHelper.GetSqlParameter<String>("db_isactive", IsDeactivate == 'Y' ? "N" : "Y"));

            string strUpdate = @"if(@db_isApproved='Y')
begin
  declare @strDate varchar(200)
  declare @LASTMOD_DT datetime
  set @strDate=''
  Select @strDate = db_submission_dt,@LASTMOD_DT=db_lastmod_dt from Tbl_ResPrePlan_Header where db_owner_id=@db_owner_id and db_firedept_id=@db_firedept_id and db_isactive='Y'
  if(@strDate is null)
    set @strDate = cast(@LASTMOD_DT as varchar(20))
  else if (len(@strDate)>0)
    set @strDate = @strDate + ',' + cast(@LASTMOD_DT as varchar(20))
  else
    set @strDate = cast(@LASTMOD_DT as varchar(20))
  update Tbl_ResPrePlan_Header
     SET db_submission_dt=@strDate
   WHERE db_owner_id=@db_owner_id and db_firedept_id=@db_firedept_id and db_isactive='Y'
end
update Tbl_ResPrePlan_Header
   SET db_preplan_staus=@db_preplan_staus,
     db_remarks=@db_remarks,
     db_lastmod_by=@db_lastmod_by,
     db_lastmod_dt=@db_lastmod_dt,
     db_isactive=@db_isactive,
     db_isuploaded='Y',
     db_status='M'
 WHERE db_owner_id=@db_owner_id and db_firedept_id=@db_firedept_id and db_isactive='Y'";

            DBHelper.ExecuteNonQuery(serverSideConnectionString, CommandType.Text, strUpdate, prmList.ToArray());
        }

        /// <summary>
        /// The owner has changed an approved pre-plan: an active header with status Approved ('A')
        /// becomes ApprovedAndOwnerChanged ('C'); a header with any other status is left as it is.
        /// </summary>
        public void UpdatePrePlanStatus(int OwnerID, int FireDeptID)
        {
            List<SqlParameter> prmList = new List<SqlParameter>();
            prmList.Add(DBHelper.GetSqlParameter<Int32>("db_owner_id", OwnerID));
            prmList.Add(DBHelper.GetSqlParameter<Int32>("db_firedept_id", FireDeptID));
            prmList.Add(DBHelper.GetSqlParameter<DateTime>("db_lastmod_dt", DateTime.Now));

            string strUpdate = @"update Tbl_ResPrePlan_Header set db_preplan_staus = 'C', db_lastmod_by = @db_owner_id, db_lastmod_dt = @db_lastmod_dt, db_isuploaded = 'Y', db_status = 'M' where db_owner_id = @db_owner_id and db_firedept_id = @db_firedept_id and db_isactive = 'Y' and db_preplan_staus = 'A'";

            DBHelper.ExecuteNonQuery(serverSideConnectionString, CommandType.Text, strUpdate, prmList.ToArray());
        }

        /// <summary>
        /// The department's active approved headers ('A' or 'C') whose active owner's first or last
        /// name, address, city, zip or email contains searchCriteria; an empty criteria lists all.
        /// </summary>
        public List<ResPrePlanHeaderDO> GetListOfApprovedPreplans(string searchCriteria, int fireDeptId)
        {
            List<SqlParameter> prmList = new List<SqlParameter>();
            prmList.Add(DBHelper.GetSqlParameter<Int32>("db_firedept_id", fireDeptId));
            prmList.Add(DBHelper.GetSqlParameter<String>("searchCriteria", searchCriteria ?? ""));
            string strSelect = @"select h.* from Tbl_ResPrePlan_Header h join Tbl_Res_Owners o on o.db_owner_id = h.db_owner_id and o.db_firedept_id = h.db_firedept_id where h.db_firedept_id = @db_firedept_id and h.db_isactive = 'Y' and o.db_isactive = 'Y' and h.db_preplan_staus in ('A', 'C')" +
                               @" and (o.db_firstname like '%' + @searchCriteria + '%' or o.db_lastname like '%' + @searchCriteria + '%' or o.db_address1 like '%' + @searchCriteria + '%'" +
                               @" or o.db_city like '%' + @searchCriteria + '%' or o.db_zip like '%' + @searchCriteria + '%' or o.db_email like '%' + @searchCriteria + '%')";
            return GetResPrePlanHeaderList(strSelect, prmList);
        }

        /// <summary>
        /// The department's active approved headers ('A' or 'C') of the active owners whose account
        /// the given user created.
        /// </summary>
        public List<ResPrePlanHeaderDO> GetListOfApprovedPreplans(int createdBy, int fireDeptId)
        {
            List<SqlParameter> prmList = new List<SqlParameter>();
            prmList.Add(DBHelper.GetSqlParameter<Int32>("db_firedept_id", fireDeptId));
            prmList.Add(DBHelper.GetSqlParameter<Int32>("db_created_by", createdBy));
            string strSelect = @"select h.* from Tbl_ResPrePlan_Header h join Tbl_Res_Owners o on o.db_owner_id = h.db_owner_id and o.db_firedept_id = h.db_firedept_id where h.db_firedept_id = @db_firedept_id and h.db_isactive = 'Y' and o.db_isactive = 'Y' and h.db_preplan_staus in ('A', 'C') and o.db_created_by = @db_created_by";
            return GetResPrePlanHeaderList(strSelect, prmList);
        }

        /// <summary>
        /// The department's active headers waiting for review (status New, 'N').
        /// </summary>
        public List<ResPrePlanHeaderDO> GetListOfPendingPreplans(int fireDeptId)
        {
            List<SqlParameter> prmList = new List<SqlParameter>();
            prmList.Add(DBHelper.GetSqlParameter<Int32>("db_firedept_id", fireDeptId));
            string strSelect = @"select * from Tbl_ResPrePlan_Header where db_firedept_id = @db_firedept_id and db_isactive = 'Y' and db_preplan_staus = 'N'";
            return GetResPrePlanHeaderList(strSelect, prmList);
        }

        private List<ResPrePlanHeaderDO> GetResPrePlanHeaderList(string strSelect, List<SqlParameter> prmList)
        {
            List<ResPrePlanHeaderDO> headerList = new List<ResPrePlanHeaderDO>();
            using (SqlDataReader reader = DBHelper.ExecuteReader(serverSideConnectionString, CommandType.Text, strSelect, prmList.ToArray()))
            {
                while (reader.Read())
                {
                    headerList.Add(GetResPrePlanHeaderDO(reader));
                }
            }
            return headerList;
        }

        /// <summary>
        /// This method is helping to create a new Sql Data reader instance populated with the current data
        /// </summary>
        /// <param name="reader">IDataReader:reader</param>
        /// <returns>ResPrePlanHeaderDO:item</returns>
        private static ResPrePlanHeaderDO GetResPrePlanHeaderDO(IDataReader reader)
        {
            ResPrePlanHeaderDO item = new ResPrePlanHeaderDO();
            item.ResPrePlanId = DBHelper.GetColumnValue<Guid>(reader, "db_respreplan_id");
            item.OwnerId = DBHelper.GetColumnValue<Int32>(reader, "db_owner_id");
            item.PrePlanStatus = DBHelper.GetColumnValue<String>(reader, "db_preplan_staus");
            item.AdminRemarks = DBHelper.GetColumnValue<String>(reader, "db_remarks");
            item.ResOwnerRemarks = DBHelper.GetColumnValue<String>(reader, "db_owner_comments");
            ResPrePLanDA.GetResPrePLan(reader, item);
            return item;
        }
    }
}
