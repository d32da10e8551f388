
/*
 * Provides a static slot for the connection manager, a server entry that sorts by id and displays
 * its description, and a read-only result of a connection check.
 */
namespace Jalnora.Udm.Architecture.Common
{
	public class UdmConnectionManager
	{
		public static IUdmConnectionManager Connection { get; set; }
	}

	public class ServerItem : System.IComparable
	{
		#region Data Members
		#region Public Fields
		public string ServerID;
		public string ServerDesc;
		#endregion
		#endregion

		public ServerItem(string serverId, string serverDesc)
		{
			ServerID = serverId;
			ServerDesc = serverDesc;
		}

		#region Overrides
		public override string ToString()
		{
			return ServerDesc;
		}
		#endregion

		#region System.IComparable Members

		/// <summary>
		/// Throws InvalidCastException for an object that is not a ServerItem; ids are compared
		/// with culture-sensitive string CompareTo, so sorting follows the id, not the description.
		/// </summary>
		public int CompareTo(object obj)
		{
			ServerItem x = (ServerItem)obj;
			return ServerID.CompareTo(x.ServerID);
		}

		#endregion
	}

	public class CheckConnectionResult
	{
		/// <summary>
		/// All values are fixed here; ex stays null unless a failure is passed in.
		/// </summary>
		public CheckConnectionResult(bool ok, bool dbExists, bool validVersion, string msg, IKBConnectionInfo info, Framework.ConnectionException ex = null)
		{
			Message = msg;
			ConnectionOk = ok;
			DbExists = dbExists;
			Exception = ex;
			ConnectionInfo = info;
			IsValidSQLVersion = validVersion;
		}

		public bool IsValidSQLVersion { get; }
		public IKBConnectionInfo ConnectionInfo { get; }
		public bool DbExists { get; }
		public bool ConnectionOk { get; }
		public string Message { get; }
		public Framework.ConnectionException Exception { get; }
	}
}
