/*
 * Loads a stored pre-plan PDF record from Tbl_PrePlan_PDF by its serial-number Guid. The row is
 * mapped to a PrePlanPdfDO that carries both the metadata and the PDF bytes. The public GetPDF
 * method opens its own SqlConnection, runs the query through DBHelper.ExecuteReader, and closes
 * the connection in finally. Metadata mapping is shared through a two-argument overload that fills
 * either item type, and the full mapper adds the PDF content afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using ResidentialPrePlanDO;
using WelbeVo.DataAccess.Server;

namespace ResidentialPrePlanDA
{
    public class PrePlanPdfDA : ServerSideBaseDA
    {
        /// <summary>
        /// Returns null when no record has serial number PDFVersionID.
        /// </summary>
        public PrePlanPdfDO GetPDF(Guid PDFVersionID)
        {
            PrePlanPdfDO obj = null;

            SqlDataReader reader;
            List<SqlParameter> prmList = new List<SqlParameter>();
            SqlConnection conn = null;
            try
            {
                prmList.Add(DBHelper.GetSqlParameter<Guid>("PDFSrId", PDFVersionID));

                // The SQL placeholder @PDFSrId must match the parameter name "PDFSrId" added
                // above.
                string strSelect = @"select *   from Tbl_PrePlan_PDF   where db_preplanpdf_srno = @PDFSrId";

                conn = new SqlConnection(serverSideConnectionString);
                conn.Open();
                reader = DBHelper.ExecuteReader(conn, CommandType.Text, strSelect, prmList.ToArray());

                // Each row replaces obj, so if several rows matched, only the last one read would
                // be returned.
                while (reader.Read())
                {
                    obj = GetPrePlanPdfDO (reader);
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
            // The return sits after the try/finally, so the connection is already closed when the
            // caller receives the object.
            return obj;
            
        }
       /// <summary>
        /// This method is helping to create a new Sql Data reader instance populated with the current data
        /// </summary> 
        /// <param name="reader">IDataReader:reader</param>
        /// <returns>PrePlanPdfDO:item</returns>
        private static PrePlanPdfDO GetPrePlanPdfDO(IDataReader reader)
        {
            // PrePlanPdfDO is passed where a PrePlanPdfPartialDO is expected, so it must derive
            // from that type and can share the metadata mapper.
            PrePlanPdfDO item = new PrePlanPdfDO();
            GetPrePlanPdfPartialDO(reader, item);

            // The PDF bytes are read only here, after the metadata, so the partial mapper never
            // loads the content.
            item.db_preplanpdf_pdf = DBHelper.GetColumnValue<byte[]>(reader, "db_preplanpdf_pdf");


            return item;
        }
        /// <summary>
        /// This method is helping to create a new Sql Data reader instance populated with the current data
        /// </summary> 
        /// <param name="reader">IDataReader:reader</param>
        /// <returns>PrePlanPdfPartialDO:item</returns>
        private static PrePlanPdfPartialDO GetPrePlanPdfPartialDO(IDataReader reader)
        {
            // Builds a metadata-only item by delegating to the two-argument overload.
            PrePlanPdfPartialDO item = new PrePlanPdfPartialDO();
            GetPrePlanPdfPartialDO(reader, item);
            return item;
        }

        /// <summary>
        /// This method is helping to create a new Sql Data reader instance populated with the current data
        /// </summary>
        /// <param name="reader">IDataReader:Sql Data Reader to use in creating a new instance</param>
        /// <param name="item">PrePlanPdfPartialDO:item</param>

        private static void  GetPrePlanPdfPartialDO(IDataReader reader, PrePlanPdfPartialDO item)
        {
            // Each column is read by name, so the query must return every column named here.
            item.db_preplanpdf_srno = DBHelper.GetColumnValue<Guid>(reader, "db_preplanpdf_srno");
            item.db_preplanpdf_bldg_Id = DBHelper.GetColumnValue<Guid>(reader, "db_preplanpdf_bldg_Id");
            item.db_preplanpdf_title = DBHelper.GetColumnValue<String>(reader, "db_preplanpdf_title");
            item.db_preplanpdf_type = DBHelper.GetColumnValue<String>(reader, "db_preplanpdf_type");
            // Size is read as a nullable double, so a missing size can be represented as null
            // rather than forced to a number.
            item.db_preplanpdf_size = DBHelper.GetColumnValue<Double?>(reader, "db_preplanpdf_size");
            item.db_preplanpdf_version = DBHelper.GetColumnValue<String>(reader, "db_preplanpdf_version");
            item.db_firedept_id = DBHelper.GetColumnValue<Int32>(reader, "db_firedept_id");
            item.db_preplanpdf_created_by = DBHelper.GetColumnValue<Int32>(reader, "db_preplanpdf_created_by");
            item.db_preplanpdf_created_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_preplanpdf_created_dt");
            item.db_preplanpdf_lastmod_dt = DBHelper.GetColumnValue<DateTime>(reader, "db_preplanpdf_lastmod_dt");
            item.db_preplanpdf_isactive = DBHelper.GetColumnValue<String>(reader, "db_preplanpdf_isactive");
            item.db_preplanpdf_isuploaded = DBHelper.GetColumnValue<String>(reader, "db_preplanpdf_isuploaded");
            item.db_preplanpdf_status = DBHelper.GetColumnValue<String>(reader, "db_preplanpdf_status");


        }
    }
}
