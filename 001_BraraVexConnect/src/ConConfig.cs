/*
 * Loads and saves the launcher's settings as a small XML file, at a path relative to the process's
 * current directory. GetConfig starts from a ConConfigDO's defaults and overwrites each field
 * whose element it finds, so missing elements keep their defaults. SetConfig writes every field
 * back under the same element names.
 */
using System;
using System.Xml;
using System.Text;
using System.IO;

namespace BraraVexConnect {
	public class ConConfig {
		public const string FILE = "..\\data\\con_config.xml";
		
		public static ConConfigDO GetConfig() {
			ConConfigDO DO = null;
			XmlTextReader XMLReader = null;
			
			try {
				DO = new ConConfigDO();
				//Create an instance of XmlTextReader and call Read method to read the file
				XMLReader = new XmlTextReader(FILE);
				// Disables resolving of external resources such as DTDs while reading.
				XMLReader.XmlResolver = null;
				
				// Elements are matched by exact, case-sensitive name at any depth. Unknown ones
				// are skipped, and if a name repeats, the last one read wins.
				while (XMLReader.Read()) {
				  XmlNodeType nType = XMLReader.NodeType;
				  //if node type is an element
				  if (nType == XmlNodeType.Element) {
				      if(XMLReader.Name.Equals("BraraVexHost")){
										// ReadString returns the element's text content, and
										// trimming drops the whitespace and line breaks around it.
										string sHost = XMLReader.ReadString().Trim();
										DO.BraraVexHost = sHost;
							}
					  else if(XMLReader.Name.Equals("BraraVexPort")){
										string sPort  = XMLReader.ReadString().Trim();
										DO.BraraVexPort = sPort;
							}
					  else if(XMLReader.Name.Equals("BraraVexApp")){
						string sVal  = XMLReader.ReadString().Trim();
						DO.BraraVexApp = sVal;
					  }
						
					  else if(XMLReader.Name.Equals("BraraVexAppStartDir")){
						string sVal  = XMLReader.ReadString().Trim();
						DO.BraraVexAppStartDir = sVal;
					  }
						
					  else if(XMLReader.Name.Equals("BraraVexAppPar")){
						string sVal  = XMLReader.ReadString().Trim();
						DO.BraraVexAppPar = sVal;
					  }
						
					  else if(XMLReader.Name.Equals("BraraVexProccess")){
						string sVal  = XMLReader.ReadString().Trim();
						DO.BraraVexProccess = sVal;
					  }
						
					  else if(XMLReader.Name.Equals("StartBraraVex")){
						// Matches "true" in any letter case but is not trimmed, so surrounding
						// spaces make it false.
						DO.StartBraraVex = XMLReader.ReadString().ToLower().Equals("true");
					  }	
					
					  else if(XMLReader.Name.Equals("StartRetry")){
						string sVal  = XMLReader.ReadString().Trim();
										DO.StartRetry = sVal;
					  }	
				      
					  else if(XMLReader.Name.Equals("WaitTime")){
						string sVal  = XMLReader.ReadString().Trim();
										DO.WaitTime = sVal;
					  }	
				       
				    } // end of if
				  } // end of while
				
			} catch (Exception ex) {
				// Rethrows unchanged, for example when the file is missing, so the caller gets no
				// partial settings.
				throw;
			} finally {
				
				if ( XMLReader != null ) {
					// Closing in finally releases the file even when reading fails.
					XMLReader.Close();
					XMLReader = null;
				}
				
			} // end of try catch


			return DO;
		}


		public static void SetConfig(ConConfigDO DO) {
			StreamWriter SWriter = null;
			StringBuilder sBuilder = null;
			
			try {
				sBuilder = new StringBuilder();
				sBuilder.Append("<Config>\r\n"); 
				// Values are appended as raw text with no escaping, so they need to be free of
				// characters like < and & for GetConfig to read the file back.
				sBuilder.Append("\t<BraraVexHost>").Append(DO.BraraVexHost).Append("</BraraVexHost>\r\n"); 
				sBuilder.Append("\t<BraraVexPort>").Append(DO.BraraVexPort).Append("</BraraVexPort>\r\n"); 
				sBuilder.Append("\t<BraraVexProccess>").Append(DO.BraraVexProccess).Append("</BraraVexProccess>\r\n"); 
				sBuilder.Append("\t<BraraVexApp>").Append(DO.BraraVexApp).Append("</BraraVexApp>\r\n"); 
				sBuilder.Append("\t<BraraVexAppStartDir>").Append(DO.BraraVexAppStartDir).Append("</BraraVexAppStartDir>\r\n"); 
				sBuilder.Append("\t<BraraVexAppPar>").Append(DO.BraraVexAppPar).Append("</BraraVexAppPar>\r\n"); 
				sBuilder.Append("\t<StartBraraVex>").Append(DO.StartBraraVex?"true":"false").Append("</StartBraraVex>\r\n"); 
				sBuilder.Append("\t<StartRetry>").Append(DO.StartRetry).Append("</StartRetry>\r\n"); 
				sBuilder.Append("\t<WaitTime>").Append(DO.WaitTime).Append("</WaitTime>\r\n"); 
				sBuilder.Append("</Config>"); 

				// Replaces any existing file at the same relative path.
				SWriter = new StreamWriter(FILE);
				SWriter.Write(sBuilder.ToString());
			} catch (Exception ex) {
				throw;
			} finally {
				
				if ( SWriter != null ) {
					SWriter.Flush();
					SWriter.Close();
					SWriter = null;
				}
				sBuilder = null;
				
			} // end of try catch

		}
		

	} // end of class
} // end of namespace BraraVexConnect
// EOF
