/*
 * Holds connection and launch settings as strings and one flag, with constructor defaults that
 * stay in effect for any element the config file omits.
 */
namespace BraraVexConnect
{
	public class ConConfigDO
	{
	
		public string BraraVexHost;
		public string BraraVexPort;
		public string BraraVexProccess;
		public string BraraVexApp;
		public string BraraVexAppPar;
		public string BraraVexAppStartDir;
		public string StartRetry;
		public string WaitTime;
		public bool StartBraraVex;
		
		public ConConfigDO()
		{
			BraraVexHost = "localhost";
			BraraVexPort = "11188";
			BraraVexProccess = "BraraVex"; 
			BraraVexApp = "BraraVex.exe";
			BraraVexAppPar = "Start";
			StartBraraVex = true;
			StartRetry = "0"; 	
			// Read by Thread.Sleep as milliseconds.
			WaitTime = "10"; 	
		}
	} // end of class ConConfigDO
} // end of namespace BraraVexConnect
// EOF
