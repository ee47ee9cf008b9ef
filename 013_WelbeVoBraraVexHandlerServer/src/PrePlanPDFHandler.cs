/*
 * Maps pre-plan PDF rows to PrePlanPDF objects and passes writes to PrePlanPDFDataAccess. Full
 * rows go through GetPrePlanPDF to GetPrePlanPDFDefault, including the PDF bytes. The two size
 * lookups instead use GetPrePlanPDFCustom, which reads only the building id and size, and collect
 * the results into a Hashtable keyed by building id. Every read is driven by a callback given to a
 * fresh data-access object, and the handler keeps nothing between calls.
 */
using WelbeVo.BraraVex.DataAccess.Server;
using WelbeVo.BraraVex.DataObject.Server;
using WelbeVo.DataAccess.Server;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace WelbeVo.BraraVex.Handler.Server
{
	public class PrePlanPDFHandler
	{
		private PrePlanPDF GetPrePlanPDF(IDataReader reader)
		{
			return GetPrePlanPDFDefault(reader);
		}

		public virtual PrePlanPDF GetLatestPrePlanPdf(Guid db_preplanpdf_bldg_Id)
		{
			// This starts from a newly constructed PrePlanPDF rather than null. A building with no
			// row therefore still yields an object, unlike GetBydb_preplanpdf_srno, so callers
			// cannot test for null here.
			PrePlanPDF returnValue = new PrePlanPDF();
			PrePlanPDFDataAccess target = new PrePlanPDFDataAccess();
			target.GetLatestPrePlanPdf(db_preplanpdf_bldg_Id, delegate(IDataReader reader)
			{
				// If several rows arrive, each one replaces the previous result, and the last row
				// is returned.
				returnValue = GetPrePlanPDF(reader);
			});
			return returnValue;
		}

		/// <summary>
		/// Builds a map from building id (a boxed Guid) to PDF size (a boxed double) for one fire
		/// department id.
		/// </summary>
		public virtual Hashtable GetFDLatestPrePlanPdfSize(int db_firedept_id)
		{
			Hashtable returnValue = new Hashtable();
			PrePlanPDFDataAccess target = new PrePlanPDFDataAccess();
			target.GetFDLatestPrePlanPdfs(db_firedept_id, delegate(IDataReader reader)
			{
				PrePlanPDF myPrePlanPDF = GetPrePlanPDFCustom(reader);
				// Only the first row for each building id is kept, and later rows with the same id
				// are skipped. This also stops Hashtable.Add from throwing on a duplicate key.
				// Which size wins depends on the row order of the query: rows (B, 2.5) then (B,
				// 1.0) give B -> 2.5.
				if (returnValue != null)
					if (!(returnValue.ContainsKey(myPrePlanPDF.db_preplanpdf_bldg_Id)))
						returnValue.Add(myPrePlanPDF.db_preplanpdf_bldg_Id, myPrePlanPDF.db_preplanpdf_size);
			});
			return returnValue;
		}

		/// <summary>
		/// Builds the same map as the int overload, but all department ids are passed as one
		/// string. Its format is whatever PrePlanPDFDataAccess.GetFDLatestPrePlanPdfs accepts.
		/// </summary>
		public virtual Hashtable GetFDLatestPrePlanPdfSize(string db_firedept_ids)
		{
			Hashtable returnValue = new Hashtable();
			PrePlanPDFDataAccess target = new PrePlanPDFDataAccess();
			target.GetFDLatestPrePlanPdfs(db_firedept_ids, delegate(IDataReader reader)
			{
				PrePlanPDF myPrePlanPDF = GetPrePlanPDFCustom(reader);
				// The same first-row-wins rule per building id applies here as in the
				// single-department overload.
				if (returnValue != null)
					if (!(returnValue.ContainsKey(myPrePlanPDF.db_preplanpdf_bldg_Id)))
						returnValue.Add(myPrePlanPDF.db_preplanpdf_bldg_Id, myPrePlanPDF.db_preplanpdf_size);
			});
			return returnValue;
		}

		public virtual System.Collections.Generic.List<PrePlanPDF> GetAll()
		{
			List<PrePlanPDF> returnValue = new List<PrePlanPDF>();
			PrePlanPDFDataAccess target = new PrePlanPDFDataAccess();
			target.GetAll(delegate(IDataReader reader)
				{
					// One full PrePlanPDF, including its byte array, is appended per callback
					// call.
					returnValue.Add(GetPrePlanPDF(reader));
				});
			return returnValue;
		}

		public virtual PrePlanPDF GetBydb_preplanpdf_srno(Guid db_preplanpdf_srno)
		{
			PrePlanPDF returnValue = null;
			PrePlanPDFDataAccess target = new PrePlanPDFDataAccess();
			// The result is null when no row arrives. If several arrive, the last one is returned.
			target.GetBydb_preplanpdf_srno(db_preplanpdf_srno,  delegate(IDataReader reader)
				{
					returnValue = GetPrePlanPDF(reader);
				});
			return returnValue;
		}

		public virtual void Insert(PrePlanPDF item)
		{
			PrePlanPDFDataAccess target = new PrePlanPDFDataAccess();
			// The arguments must match the parameter order of PrePlanPDFDataAccess.Insert.
			target.Insert(item.db_preplanpdf_srno, item.db_preplanpdf_bldg_Id, item.db_preplanpdf_title, item.db_preplanpdf_type, item.db_preplanpdf_size, item.db_preplanpdf_pdf_byte, item.db_preplanpdf_version, item.db_firedept_id, item.db_preplanpdf_created_by, item.db_preplanpdf_created_dt, item.db_preplanpdf_lastmod_dt, item.db_preplanpdf_isactive, item.db_preplanpdf_isuploaded, item.db_preplanpdf_status);
		}
		public virtual int Update(PrePlanPDF item)
		{
			PrePlanPDFDataAccess target = new PrePlanPDFDataAccess();
			// Update sends the same fourteen values in the same order as Insert, including the
			// whole PDF byte array. The int from the data-access Update is returned unchanged.
			return target.Update(item.db_preplanpdf_srno, item.db_preplanpdf_bldg_Id, item.db_preplanpdf_title, item.db_preplanpdf_type, item.db_preplanpdf_size, item.db_preplanpdf_pdf_byte, item.db_preplanpdf_version, item.db_firedept_id, item.db_preplanpdf_created_by, item.db_preplanpdf_created_dt, item.db_preplanpdf_lastmod_dt, item.db_preplanpdf_isactive, item.db_preplanpdf_isuploaded, item.db_preplanpdf_status);
		}


		public virtual int DeleteBydb_preplanpdf_srno(Guid db_preplanpdf_srno)
		{
			PrePlanPDFDataAccess target = new PrePlanPDFDataAccess();
			return target.DeleteBydb_preplanpdf_srno(db_preplanpdf_srno);
		}

		#region "Helper Methods"
		private PrePlanPDF GetPrePlanPDFDefault(System.Data.IDataReader reader)
		{
			PrePlanPDF myPrePlanPDF = new PrePlanPDF();
			myPrePlanPDF.db_preplanpdf_srno= DBHelper.GetColumnValue<System.Guid>(reader, "db_preplanpdf_srno");
			myPrePlanPDF.db_preplanpdf_bldg_Id= DBHelper.GetColumnValue<System.Guid>(reader, "db_preplanpdf_bldg_Id");
			myPrePlanPDF.db_preplanpdf_title= DBHelper.GetColumnValue<System.String>(reader, "db_preplanpdf_title");
			myPrePlanPDF.db_preplanpdf_type= DBHelper.GetColumnValue<System.String>(reader, "db_preplanpdf_type");
			myPrePlanPDF.db_preplanpdf_size= DBHelper.GetColumnValue<System.Double>(reader, "db_preplanpdf_size");
			// The property is db_preplanpdf_pdf_byte but the column is db_preplanpdf_pdf. Renaming
			// either side must keep this string pointing at the stored column.
			myPrePlanPDF.db_preplanpdf_pdf_byte= DBHelper.GetColumnValue<System.Byte[]>(reader, "db_preplanpdf_pdf");
			myPrePlanPDF.db_preplanpdf_version= DBHelper.GetColumnValue<System.String>(reader, "db_preplanpdf_version");
			myPrePlanPDF.db_firedept_id= DBHelper.GetColumnValue<System.Int32>(reader, "db_firedept_id");
			myPrePlanPDF.db_preplanpdf_created_by= DBHelper.GetColumnValue<System.Int32>(reader, "db_preplanpdf_created_by");
			myPrePlanPDF.db_preplanpdf_created_dt= DBHelper.GetColumnValue<System.DateTime>(reader, "db_preplanpdf_created_dt");
			myPrePlanPDF.db_preplanpdf_lastmod_dt= DBHelper.GetColumnValue<System.DateTime>(reader, "db_preplanpdf_lastmod_dt");
			myPrePlanPDF.db_preplanpdf_isactive= DBHelper.GetColumnValue<System.String>(reader, "db_preplanpdf_isactive");
			myPrePlanPDF.db_preplanpdf_isuploaded= DBHelper.GetColumnValue<System.String>(reader, "db_preplanpdf_isuploaded");
			myPrePlanPDF.db_preplanpdf_status= DBHelper.GetColumnValue<System.String>(reader, "db_preplanpdf_status");
			return myPrePlanPDF;
		}

		/// <summary>
		/// Only the two columns the size lookups need are read, so the rows behind
		/// GetFDLatestPrePlanPdfs only have to carry these. Every other property keeps whatever the
		/// PrePlanPDF constructor gives it.
		/// </summary>
		private PrePlanPDF GetPrePlanPDFCustom(System.Data.IDataReader reader)
		{
			PrePlanPDF myPrePlanPDF = new PrePlanPDF();
			myPrePlanPDF.db_preplanpdf_bldg_Id = DBHelper.GetColumnValue<System.Guid>(reader, "db_preplanpdf_bldg_Id");
			myPrePlanPDF.db_preplanpdf_size = DBHelper.GetColumnValue<System.Double>(reader, "db_preplanpdf_size");
			return myPrePlanPDF;
		}
		#endregion

		#region Constructors & Destructors
		public PrePlanPDFHandler() {}
		#endregion
	}

}
