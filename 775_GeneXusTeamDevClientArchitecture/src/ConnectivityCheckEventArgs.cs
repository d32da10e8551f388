/*
 * Settings for a connectivity check against a server URL, passed to handlers as event data. The
 * model is fixed once the object is built. Every other value, including the timeout, has a public
 * setter.
 */
using System;
using Jalnora.Architecture.Common.Objects;

namespace GeneXus.TeamDevClient.Architecture.BL
{
	public class ConnectivityCheckEventArgs : EventArgs
	{
		private readonly KBModel m_KBModel;

		public ConnectivityCheckEventArgs(KBModel kbModel, bool? useSecureServices, bool allowCustombBinding, string serverUri, bool allowPartialUpdate, bool allowWWLocks, bool? kbWWLocks,
											bool allowAdvancedVersions, bool allowAdvancedCheckout, bool usesToledoUrlFormat, bool allowCheckoutVersions)
		{
			// The default wait is 15 seconds, and callers may replace it through the Timeout
			// setter.
			Timeout = new TimeSpan(0, 0, 15); // 15 seconds
			m_KBModel = kbModel;
			SercureServices = useSecureServices;
			AllowCustomBinding = allowCustombBinding;
			Url = serverUri;
			AllowPartialUpdate = allowPartialUpdate;
			AllowWWLocks = allowWWLocks;
			KBWWLocks = kbWWLocks;
			AllowAdvancedVersions = allowAdvancedVersions;
			AllowAdvancedCheckout = allowAdvancedCheckout;
			UsesToledoUrlFormat = usesToledoUrlFormat;
			AllowCheckoutVersions = allowCheckoutVersions;
		}

		public KBModel KBModel
		{
			get { return m_KBModel; }
		}

		public TimeSpan Timeout { get; set; }

		/// <summary>
		/// This flag has three states, so null is kept apart from false; KBWWLocks works the same
		/// way.
		/// </summary>
		public bool? SercureServices { get; set; }

		public bool AllowCustomBinding { get; set; }

		public string Url { get; set; }

		public bool AllowPartialUpdate { get; set; }

		public bool AllowWWLocks { get; set; }

		public bool? KBWWLocks { get; set; }

		public bool AllowAdvancedVersions { get; set; }

		public bool AllowCheckoutVersions { get; set; }

		public bool AllowAdvancedCheckout { get; set; }
		
		public bool UsesToledoUrlFormat { get; set; }
	}
}
