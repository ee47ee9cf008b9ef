using System.Data.OleDb;
using log4net;
using WelbeVo.DataAccess.Common;
using BraraVexLib;

namespace BraraVexDA
{
	/// <summary>
	/// Base class for the client side data access classes.
	/// </summary>
	public class ClientSideBaseDA
	{
		public ClientSideBaseDA()
		{
		}		

		/// <summary>
		/// These are evaluated once, on first use of the type, and shared by all derived classes.
		/// </summary>
		protected static string clientSideConnectionString = ConnectionString.GetAccessConnectionString();
        protected static string clientCompactConnectionString = ConnectionString.GetCompactConnectionString();
	}
}
