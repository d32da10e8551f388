/*
 * Carries the values handed to handlers before a knowledge base is created or opened, and the
 * filter lists for a revisions query; the types hold data only.
 */
using System;
using System.Resources;
using System.Collections;
using System.Collections.Generic;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Strings;

namespace Jalnora.Udm.Architecture.Common
{
	#region UdmECA
	
	public class BeforeCreateKBEventArgs : EventArgs
	{
		public string KBInformationProperties { get; set; }
	}

	public class BeforeOpenKBEventArgs : EventArgs
	{
		/// <summary>
		/// Marked obsolete with the error flag, so any call fails to compile; it forwards to the
		/// constructor that takes a location.
		/// </summary>
		[Obsolete("Use overload that sends the KB Location", true)]
		public BeforeOpenKBEventArgs(int kbVersion, int neededVersion, string kbInfoProp)
			: this("", kbVersion, neededVersion, kbInfoProp)
		{
		}
		public BeforeOpenKBEventArgs(string location, int kbVersion, int neededVersion, string kbInfoProp)
		{
			Location = location;
			KBVersion = kbVersion;
			NeededVersion = neededVersion;
			KBInformationProperties = kbInfoProp;
		}

		/// <summary>
		/// Starts false; unlike the location and versions, a handler can set it.
		/// </summary>
		public bool Cancel { get; set; }
		public string Location { get; }
		public int KBVersion { get; }
		public int NeededVersion { get; }
		public string KBInformationProperties { get; set; }
	}
	#endregion

	public class RevisionsQuery
	{
		public IEnumerable<string> users;
		public IEnumerable<int> objectTypesIds;
		public IEnumerable<int> revisionsIds;
		public IEnumerable<Guid> objectTypesGuids;
		public IEnumerable<string> objects;
		public IEnumerable<string> comments;
		public IEnumerable<Guid> operations;
	}
}
