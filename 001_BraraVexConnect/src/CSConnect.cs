/*
 * A console launcher that makes sure a BraraVex process is running, starting it from the XML
 * settings if not, then sends a path and command to it over .NET Remoting and prints the reply.
 * Main builds a CSConnect, whose constructor loads the settings into ccd. checkApp and startApp
 * use those settings for the process check and launch, and callBraraVex uses the host and port for
 * the remote call.
 */
using System;
using System.Diagnostics;
using System.Runtime.Remoting;
using BraraVexRemote;

namespace BraraVexConnect
{
	public class CSConnect
	{
		public ConConfigDO ccd = null;
		
		public CSConnect() {
			// Throws if the config file can't be read, and Main's catch reports it.
			ccd = ConConfig.GetConfig();
		}
		
		public static void Main(string[] args) {
			try {
				
				if(args.Length < 1){
					Console.Write("Please specify correct parameters\n Usage:\n BraraVexConnect.exe <path> <command> \n\r");
				}else{
					CSConnect csc = new CSConnect();
					
					 // Checks if BraraVex is running; otherwise starts it
					// For this it uses a configuration file stored in ..\Data\con_config.xml
					msgOut("Checking if BraraVex Running: "+csc.ccd.BraraVexProccess);
					bool csrunning = csc.checkApp(csc.ccd.BraraVexProccess);
					msgOut("BraraVex Running: "+csrunning);
					if(!csrunning){
						// Try to start BraraVex
						msgOut("Starting BraraVex");
						csc.startApp(csc.ccd.BraraVexApp,
						             csc.ccd.BraraVexAppStartDir,
						             csc.ccd.BraraVexAppPar
						            );
						
						try{
							// WaitTime is taken as milliseconds, so the default "10" pauses 10 ms;
							// a non-numeric value throws here and the wait is skipped.
							System.Threading.Thread.Sleep(Convert.ToInt32(csc.ccd.WaitTime));
						}catch(Exception){
						}
						
						csrunning = csc.checkApp(csc.ccd.BraraVexProccess);
						msgOut("BraraVex Running: "+csrunning);
					}
					
					// at this point either
					// a) BraraVex was running from the beginning
					// or
					// b) BraraVex started successfully
					if(csrunning){
						string path = args[0];
						// Without a second argument the literal text "NULL" is sent as the
						// command.
						string comd = "NULL";
						if(args.Length > 1){
							comd = args[1];
						}
						msgOut("Calling BraraVex with: "+comd+", "+path);
						string response = csc.callBraraVex(comd,path);
					    msgOut("Answer from BraraVex: "+response);
						
					}else{
						msgOut("BraraVex is not running");
					}
				}
			} catch ( Exception ex) {
				msgOut("Error: "+ex);
				// Pauses 20 seconds after reporting any error before Main returns.
				System.Threading.Thread.Sleep(20000);
			}
		}
		
		public string callBraraVex(string commd, string path) {
			string answer = null;
			BraraVexRemote.kAction kA;
			kA = default(BraraVexRemote.kAction);
			
			kA.sCommand = commd;
			kA.sPath = path;
				
			// With the defaults, host localhost and port 11188 fill the two placeholders.
			string remObjUrl = string.Format(
							"tcp://{0}:{1}/CSService",
							ccd.BraraVexHost,
							ccd.BraraVexPort
							);

			try {
				// GetObject only builds a proxy and the connection is made on CallCS, so an
				// unreachable service fails there and this method returns null.
				CSRemote rem = (CSRemote)Activator.GetObject(
                                typeof(BraraVexRemote.CSRemote),
                                remObjUrl);
	
				// Call the remote method; Main gives its answer to the console.
				BraraVexRemote.kResponse kr = rem.CallCS(kA);
				answer = kr.sResult;
		    
			} catch (Exception r) {
			 	msgOut("Error sending message to BraraVex:\n"+r.Message);
			}
		
			return answer;
			
		}
		
		public bool checkApp(string app){
			bool cs_running = false;
			// Matches by process name without extension, e.g. "BraraVex" rather than
			// "BraraVex.exe".
			Process[] cs_processes = Process.GetProcessesByName(app);
			if(cs_processes.Length != 0){
				cs_running=true;
			}
			
			return cs_running;
		}
		
		/// <summary>
		/// Launches without waiting for the program to be ready, so Main relies on its sleep before
		/// checking again.
		/// </summary>
		public void startApp(string app, string startDir, string arg){
			Process p = new Process();
			p.StartInfo.FileName = app;
			p.StartInfo.Arguments = arg;
			p.StartInfo.WorkingDirectory = startDir;
			p.Start();
		}
		
		public static void msgOut(string msg){
			Console.Write(DateTime.Now.ToString()+" - "+msg+"\r\n");
		}
		
		public void test() {
		    // Prints every process name in quotes, which shows the exact names checkApp would
		    // compare against.
		    Process[] processlist = Process.GetProcesses();
		    
		    foreach(Process theprocess in processlist){
		    	msgOut("TEST: '"+theprocess.ProcessName+"'\n");
		    }
	  	}
				
	}
}
