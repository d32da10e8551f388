/*
 * Pairs a server ID with a display description, showing the description as text and sorting by ID.
 */
using System;
using Jalnora.Architecture.UI.Framework.Controls;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.ReverseEngineering.Data;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common;
using Jalnora.Common.Helpers;
using Jalnora.Common.Framework.Commands;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.BL.Framework;
using System.Timers;
using System.Web;
using Jalnora.Elderen.Common;

namespace ConnectionBuilder
{
	public class ServerItem : System.IComparable {
		public string ServerID;
		public string ServerDesc;

		public ServerItem (string serverId, string serverDesc)
		{
			ServerID = serverId;
			ServerDesc = serverDesc;
		}

		/// <summary>
		/// Anything that formats the item as text gets the description, not the ID.
		/// </summary>
		public override string ToString()
		{
			return ServerDesc;
		}

		/// <summary>
		/// Compares the ServerID strings with culture-sensitive string comparison. A non-ServerItem
		/// argument throws InvalidCastException on the cast, and a null argument throws
		/// NullReferenceException when ServerID is read.
		/// </summary>
		public int CompareTo(object obj)
		{
			ServerItem i = (ServerItem)obj;
			return ServerID.CompareTo(i.ServerID);
		}
	}
}
