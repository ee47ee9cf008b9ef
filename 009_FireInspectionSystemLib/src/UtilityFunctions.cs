/*
 * Reads and writes a small sync settings file, config.xml, and maps database rows onto user and
 * user-rights objects. Save writes the root element with Url, AutoSyncInterval and
 * StartSyncOnNextRun as its children, in that order. Each getter reloads the file and reads one of
 * those children by position, so renaming elements has no effect but reordering them does. The
 * getters return an empty string if the file is missing, the layout is short or any error occurs.
 */
using System;
using System.Data;
using System.Xml;
using System.IO;
using System.Collections;
using System.Text;

namespace BraraVexLib
{
	public class UtilityFunctions
	{
		/// <summary>
		/// This is a relative path, so it resolves against the process's current directory.
		/// </summary>
		public const string FILE="config.xml";

		public static string GetAutoSyncInterval()
		{
			XmlDocument doc=null;
			string intv="";			
			try 
			{
				if(File.Exists(FILE))
				{
					doc=new XmlDocument();
					// With no resolver set, the document does not fetch external DTDs or entities
					// while loading.
					doc.XmlResolver=null;
					doc.Load(FILE);
					// Takes the first child node of the document as the root. This holds for what
					// Save writes, because Save writes no XML declaration.
					XmlNodeList nodes=doc.ChildNodes;
					if(nodes==null || nodes.Count<1)
						return intv;
					XmlNodeList sync=nodes[0].ChildNodes;
					if(sync==null || sync.Count<2)
						return intv;
					intv=sync[1].InnerText;
					// Keeps at most four characters, so "15000" becomes "1500" and "30" stays
					// "30".
					intv=intv.Substring(0,(intv.Length>4 ? 4 : intv.Length));
				}
			}
			catch{}
			finally
			{doc=null;}
			return intv;
		}

		public static string GetNextRun()
		{
			XmlDocument doc=null;
			string next="";			
			try 
			{
				if(File.Exists(FILE))
				{
					doc=new XmlDocument();
					doc.XmlResolver=null;
					doc.Load(FILE);
					XmlNodeList nodes=doc.ChildNodes;
					if(nodes==null || nodes.Count<1)
						return next;
					XmlNodeList sync=nodes[0].ChildNodes;
					if(sync==null || sync.Count<3)
						return next;
					next=sync[2].InnerText;
				}
			}catch{}
			finally
			{doc=null;}
			return next;
		}

		public static string GetURL()
		{
			XmlDocument doc=null;
			string url="";			
			try 
			{
				if(File.Exists(FILE))
				{
					doc=new XmlDocument();
					doc.XmlResolver=null;
					doc.Load(FILE);
					XmlNodeList nodes=doc.ChildNodes;
					if(nodes==null || nodes.Count<1)
						return url;
					XmlNodeList sync=nodes[0].ChildNodes;
					if(sync==null || sync.Count<1)
						return url;
					url=sync[0].InnerText;
				}
			}catch{}
			finally
			{doc=null;}
			return url;
		}
		/// <summary>
		/// Reads columns by position, from 0 to 20. Columns 0 to 2, 14 and 16 go through
		/// Convert.ToInt32, which throws on DBNull. The optional text columns from 5 to 13 become
		/// "" when they are DBNull.
		/// </summary>
		public static ApplUserDO GetUserDOFromDR(DataRow dr)
		{
			ApplUserDO allrec=new ApplUserDO();
			object dbNull=System.DBNull.Value;
			allrec.ApplUserID=Convert.ToInt32(dr[0]);
			allrec.FireStationID=Convert.ToInt32(dr[1]);
			allrec.FireDeptID=Convert.ToInt32(dr[2]);
			allrec.LoginName=dr[3].ToString();
			allrec.FirstName=dr[4].ToString();	
			allrec.LastName=dr[5]==dbNull ? "" : dr[5].ToString();
			allrec.Password=dr[6]==dbNull ? "" : dr[6].ToString();
			allrec.Title=dr[7]==dbNull ? "" : dr[7].ToString();
			allrec.Phone=dr[8]==dbNull ? "" : dr[8].ToString();
			allrec.Extension=dr[9]==dbNull ? "" : dr[9].ToString();
			allrec.Fax=dr[10]==dbNull ? "" : dr[10].ToString();
			allrec.Mobile=dr[11]==dbNull ? "" : dr[11].ToString();
			allrec.Email=dr[12]==dbNull ? "" : dr[12].ToString();
			allrec.Shift=dr[13]==dbNull ? "" : dr[13].ToString();
			allrec.CreatedBy=Convert.ToInt32(dr[14]);
			allrec.CreatedOn=dr[15].ToString();
			allrec.LastModifiedBy=Convert.ToInt32(dr[16]);
			allrec.ModifiedOn=dr[17].ToString();
			allrec.AccountEnabled=dr[18].ToString();
			allrec.IsActiveRecord=dr[19].ToString();
			allrec.IsUpLoaded=dr[20].ToString();
			return allrec;
		}

		/// <summary>
		/// Builds one UserRightsDO per row, in row order, and ignores column 0. A DBNull text
		/// column becomes "" and a DBNull in column 4 becomes 0. An empty table gives an empty
		/// list.
		/// </summary>
		public static ArrayList GetUserRightsDOFromDT(DataTable dt)
		{
			ArrayList arr=new ArrayList();
			object dbNull=System.DBNull.Value;
			for(int i=0;i < dt.Rows.Count;i++)
			{
				UserRightsDO usrRights=new UserRightsDO();
				DataRow dr = dt.Rows[i];
				usrRights.AssociatedObject=dr[1]==dbNull ? "" : dr[1].ToString();
				usrRights.AssociatedForm=dr[2]==dbNull ? "" : dr[2].ToString();
				usrRights.TypeOfAccess=dr[3]==dbNull ? "" : dr[3].ToString();
				usrRights.FunctionAccess=dr[4]==dbNull ? (byte)0 : Convert.ToByte(dr[4]);
				arr.Add(usrRights);
			}
			return arr;
		}
		public static void Save(string Url,string Auto ,string Next )
		{			
			StringBuilder str=null;			
			StreamWriter write=null;			
			try
			{
				// File.Delete does not throw when the file is absent, so the first save succeeds.
				File.Delete(FILE);
				str=new StringBuilder();
				str.Append("<SyncParameters>");
				str.Append("<Url>").Append(Url).Append("</Url>");
				str.Append("<AutoSyncInterval>").Append(Auto).Append("</AutoSyncInterval>");
				str.Append("<StartSyncOnNextRun>").Append(Next).Append("</StartSyncOnNextRun>");
				str.Append("</SyncParameters>");
				write=new StreamWriter(FILE);
				write.Write(str.ToString());
				write.Close();
			}
			catch(Exception exc)
			{
				throw exc;
			}
			finally
			{
				str=null;
				// Closes the writer if Write threw before the Close call in the try block.
				if(write!=null)
				{
					write.Close();
					write=null;
				}
			}
			
		}
	}
}
