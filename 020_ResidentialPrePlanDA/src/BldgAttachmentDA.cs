/*
 * Reads building attachment rows from Tbl_Bldg_Attachments and maps each one to a list item. Each
 * public query method opens its own SqlConnection, runs a parameterised text query through
 * DBHelper.ExecuteReader, and maps every row through a private helper. The connection is closed
 * and disposed in finally. Two of the methods return BldgAttachmentPartial items, which carry
 * metadata only. GetAttachedFiles returns BldgAttachment items, which also carry the stored file
 * bytes. Both item types are filled by the same field-mapping overload, so a new metadata column
 * has to be mapped in one place only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelbeVo.DataAccess.Server;
using System.Data;
using System.Data.SqlClient;
using ResidentialPrePlanDO;

namespace ResidentialPrePlanDA
{
    public class BldgAttachmentDA : ServerSideBaseDA
    {
        /// <summary>
        /// This method has been used to get attachments uploaded by customer attachments from datasource.
        /// </summary>
        /// <param name="intOwnerId">int:ownerId</param>
        /// <param name="intFireDeptId">int:fireDeptId</param>
        /// <returns>List object of BldgAttchmentPartial</returns>
        public List<BldgAttachmentPartial> getAttachmentData(int intOwnerId,int intFireDeptId)
        {
            SqlDataReader reader;
            List<SqlParameter> prmList = new List<SqlParameter>();
            SqlConnection conn = null;
            List<BldgAttachmentPartial> bldgAttachList = new List<BldgAttachmentPartial>();
          
               

            try
            {
                // Parameter names are given without the leading @, yet the SQL refers to
                // @db_owner_id and @db_firedept_id, so the names must stay in step with the query
                // text.
                prmList.Add(DBHelper.GetSqlParameter<Int32>("db_owner_id", intOwnerId));
                prmList.Add(DBHelper.GetSqlParameter<Int32>("db_firedept_id", intFireDeptId));
       


                // An attachment is returned only if its building id appears among the active
                // pre-plan headers of this owner in this fire department, and the attachment row
                // is itself active and belongs to the same fire department. For example, with
                // owner 7 and department 3, an active attachment whose header belongs to owner 7
                // in department 4 is excluded.
                string strSelect = @"select * from Tbl_Bldg_Attachments where Tbl_Bldg_Attachments.db_bldginfo_bldg_Id in ( select db_respreplan_id from Tbl_ResPrePlan_Header where db_owner_id=@db_owner_id   and db_firedept_id=@db_firedept_id   and db_isactive='Y')   and Tbl_Bldg_Attachments.db_firedept_id=@db_firedept_id   and Tbl_Bldg_Attachments.db_bldgAttach_isactive = 'Y'";

                // The connection is opened here rather than inside DBHelper, so the finally block
                // below owns its cleanup.
                conn = new SqlConnection(serverSideConnectionString);
                conn.Open();

                reader = DBHelper.ExecuteReader(conn, CommandType.Text, strSelect, prmList.ToArray());
                 
                while (reader.Read())
                {
                    bldgAttachList.Add(GetBldgAttachmentPartial(reader));
                }
                // The reader is closed only on success. On failure, closing the connection in
                // finally ends the read.
                reader.Close();
               
            }
            catch (Exception ex)
            {
                
                throw ex;
            }
            finally
            {

                prmList = null;
                // The connection is closed only when it reached the Open state. A failure inside
                // conn.Open therefore leaves nothing to close here.
                if (conn != null && conn.State == ConnectionState.Open)
                {
                    conn.Close();
                    conn.Dispose();
                    conn = null;
                }

            }
            return bldgAttachList;
        }
        /// <summary>
        /// This method has been used to get attachments uploaded by customer attachments from datasource.
        /// </summary>
        /// <param name="intOwnerId">int:ownerId</param>
        /// <param name="fileguid"> file Guid </param>
        /// <returns>List object of BldgAttchment</returns>
        public List<BldgAttachment> GetAttachedFiles(int intOwnerId, Guid fileguid)
        {
            SqlDataReader reader;
            List<SqlParameter> prmList = new List<SqlParameter>();
            SqlConnection conn = null;
            List<BldgAttachment> bldgAttachList = new List<BldgAttachment>();

            try
            {
                prmList.Add(DBHelper.GetSqlParameter<Int32>("db_owner_id", intOwnerId));
                prmList.Add(DBHelper.GetSqlParameter<Guid>("db_sr_no", fileguid));

                #region SELECT CLAUSE



                // This matches by creator and file serial number only, with no active-flag or
                // fire-department filter, so it can also return inactive attachments.
                string strSelect = @"select * from  Tbl_Bldg_Attachments where db_bldgAttach_created_by  = @db_owner_id   and  db_bldginfo_sr_no = @db_sr_no";
                #endregion
                conn = new SqlConnection(serverSideConnectionString);
                conn.Open();

                reader = DBHelper.ExecuteReader(conn, CommandType.Text, strSelect, prmList.ToArray());

                while (reader.Read())
                {
                    // The full mapper also reads the stored bytes, so this is the only method here
                    // that returns file content.
                    bldgAttachList.Add(GetBldgAttachment(reader));
                }
                reader.Close();

            }
            catch (Exception ex)
            {

                throw ex ;
            }
            finally
            {

                prmList = null;
                if (conn != null && conn.State == ConnectionState.Open)
                {
                    conn.Close();
                    conn.Dispose();
                    conn = null;
                }

            }
            return bldgAttachList;
        }

        /// <summary>
        /// Behaves like getAttachmentData without the fire-department filter, so it returns the
        /// active attachments of an owner's active pre-plans across all departments.
        /// </summary>
        public List<BldgAttachmentPartial> GetAttachedFilesByOwnerId(int ownerId)
        {
            SqlDataReader reader;
            List<SqlParameter> prmList = new List<SqlParameter>();
            SqlConnection conn = null;
            List<BldgAttachmentPartial> bldgAttachList = new List<BldgAttachmentPartial>();

            try
            {
                prmList.Add(DBHelper.GetSqlParameter<Int32>("db_owner_id", ownerId));


                // Selecting Tbl_Bldg_Attachments.* keeps the result limited to attachment columns,
                // which the name-based mapper expects.
                string strSelect = @"select Tbl_Bldg_Attachments.* from Tbl_Bldg_Attachments where db_bldginfo_bldg_Id IN  (select db_respreplan_id from  Tbl_ResPrePlan_Header where db_owner_id = @db_owner_id and  db_isactive ='Y') and db_bldgAttach_isactive ='Y'";
                conn = new SqlConnection(serverSideConnectionString);
                conn.Open();

                reader = DBHelper.ExecuteReader(conn, CommandType.Text, strSelect, prmList.ToArray());

                while (reader.Read())
                {
                    bldgAttachList.Add(GetBldgAttachmentPartial(reader));
                }
                reader.Close();

            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {

                prmList = null;
                if (conn != null && conn.State == ConnectionState.Open)
                {
                    conn.Close();
                    conn.Dispose();
                    conn = null;
                }

            }
            return bldgAttachList;
        }

        /// <summary>
        /// This method is helping to create a new Sql Data reader instance populated with the current data
        /// </summary> 
        /// <param name="reader">IDataReader:reader</param>
        /// <returns>BldgAttachment:item</returns>
        private static BldgAttachment GetBldgAttachment(IDataReader reader)
        {
            // BldgAttachment is passed where a BldgAttachmentPartial is expected, so it must
            // derive from that type. The shared overload fills the metadata before the data column
            // is added.
            BldgAttachment item = new BldgAttachment();
            GetBldgAttachmentPartial(reader, item);

            // Only this mapper reads db_bldgAttach_data. The partial mapper skips it even though
            // the SELECT * queries return that column too.
            item.db_bldgAttach_data = DBHelper.GetColumnValue<byte[]>(reader, "db_bldgAttach_data");


            return item;
        }
        /// <summary>
        /// This method is helping to create a new Sql Data reader instance populated with the current data
        /// </summary> 
        /// <param name="reader">IDataReader:reader</param>
        /// <returns>BldgAttachmentPartial:item</returns>
        private static BldgAttachmentPartial GetBldgAttachmentPartial(IDataReader reader)
        {
            // Creates an empty metadata-only item and delegates all field filling to the
            // two-argument overload.
            BldgAttachmentPartial item = new BldgAttachmentPartial();
            GetBldgAttachmentPartial(reader, item);
            return item;
        }
        /// <summary>
        /// This method is helping to create a new Sql Data reader instance populated with the current data
        /// </summary> 
        /// <param name="reader">IDataReader:reader</param>
        /// <param name="item">BldgAttachmentPartial:item</param>
        private static void GetBldgAttachmentPartial(IDataReader reader, BldgAttachmentPartial item)
        {

            // Every column is looked up by name on the current row, so each named column must be
            // present in the query result.
            item.db_bldginfo_sr_no = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_sr_no");
            item.db_bldginfo_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_bldginfo_bldg_Id");
            item.db_bldgAttach_doc_title = DBHelper.GetColumnValue<String>(reader, "db_bldgAttach_doc_title");
            item.db_bldgAttach_doc_type = DBHelper.GetColumnValue<String>(reader, "db_bldgAttach_doc_type");
            item.db_bldgAttach_doc_size = DBHelper.GetColumnValue<Double>(reader, "db_bldgAttach_doc_size");
            item.db_firedept_id = DBHelper.GetColumnValue<Int32>(reader, "db_firedept_id");
            item.db_bldgAttach_created_by = DBHelper.GetColumnValue<Int32>(reader, "db_bldgAttach_created_by");
            item.db_bldgAttach_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldgAttach_created_dt");
            item.db_bldgAttach_lastmod_by = DBHelper.GetColumnValue<Int32>(reader, "db_bldgAttach_lastmod_by");
            item.db_bldgAttach_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_bldgAttach_lastmod_dt");
            item.db_bldgAttach_isactive = DBHelper.GetColumnValue<String>(reader, "db_bldgAttach_isactive");
            item.db_bldgAttach_isuploaded = DBHelper.GetColumnValue<String>(reader, "db_bldgAttach_isuploaded");
            item.db_bldgAttach_status = DBHelper.GetColumnValue<String>(reader, "db_bldgAttach_status");
        }
    }
}
