// Stands in for the BraraVex desktop app, which is not in this repository: BraraVexConnect (001)
// starts it and calls it over .NET Remoting. It publishes 006's CSRemote as "CSService" on a
// TcpChannel at the port of ..\data\con_config.xml and answers each call with the command and
// path it received, until it is stopped.
using System;
using System.Collections;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;
using BraraVexConnect;
using BraraVexRemote;

namespace BraraVex
{
	public class BraraVexApp
	{
		public static void Main(string[] args) {
			ConConfigDO ccd = ConConfig.GetConfig();
			Hashtable props = new Hashtable();
			props["port"] = Convert.ToInt32(ccd.BraraVexPort);
			props["bindTo"] = "127.0.0.1";
			ChannelServices.RegisterChannel(new TcpChannel(props, null, null), false);

			CSRemote remote = new CSRemote();
			remote.ev_SlaveCall += new CSRemote.del_SlaveCall(SlaveCall);
			RemotingServices.Marshal(remote, "CSService");
			Console.Write("BraraVex listening on port " + ccd.BraraVexPort + "\r\n");
			Thread.Sleep(Timeout.Infinite);
		}

		public static kResponse SlaveCall(kAction k_Action) {
			Console.Write("BraraVex received: " + k_Action.sCommand + ", " + k_Action.sPath + "\r\n");
			kResponse kr;
			kr.sResult = k_Action.sCommand + ", " + k_Action.sPath;
			return kr;
		}
	}
}
