using System;

namespace BraraVexRemote {
	public class CSRemote : MarshalByRefObject {
		public delegate kResponse del_SlaveCall( kAction k_Action );
		public event del_SlaveCall ev_SlaveCall;
		
		public CSRemote() {
		}
		
		public kResponse CallCS( kAction k_Action ) {
			return this.ev_SlaveCall( k_Action );
		}

		/// <summary>
		/// Returning null gives an unlimited lease, so this object stays reachable while the host
		/// runs.
		/// </summary>
		public override object InitializeLifetimeService() {
			return null;
		}
	}

	/// <summary>
	/// Serializable so it is copied across the process boundary.
	/// </summary>
	[Serializable]
	public struct kAction {
		public string sCommand;
		public string sPath;
	}

	[Serializable]
	public struct kResponse {
		public string sResult;
	}
}
