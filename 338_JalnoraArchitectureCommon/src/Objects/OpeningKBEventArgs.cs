using System;
using System.Linq;
using Jalnora.Udm.Architecture.Common;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Class to represent the Open KB event parameters, including status and delegate.
	/// </summary>
	public class OpeningKBEventArgs : EventArgs
	{
		#region Constructor

		/// <summary>
		/// Constructs a new instance of OpeningKBEventArgs
		/// </summary>
		/// <param name="args">Event arguments</param>
		/// <param name="currentGxVersionId">Id of the current GeneXus version</param>
		/// <param name="currentGxVersionName">Name of the current GeneXus version</param>
		/// <param name="currentGxBuild">Build of the current GeneXus version</param>
		/// <param name="kbInfoProp">KB properties</param>
		public OpeningKBEventArgs(BeforeOpenKBEventArgs args, int currentGxVersionId, string currentGxVersionName, string currentGxBuild, KBInformationProperties kbInfoProp)
			: this(args.Location, kbInfoProp.LastOpenGXVersionID, KBInformationProperties.VERSION4, currentGxVersionId, currentGxVersionName, currentGxBuild, kbInfoProp)
		{
			
		}

		/// <summary>
		/// Every constructor ends here. Cancel, Status and FileInfo are left at their defaults,
		/// which are false and null, and are not set by any of them.
		/// </summary>
		private OpeningKBEventArgs(string location, int kbVersion, int neededVersion, int currentGxVersionId, string currentGxVersionName, string currentGxBuild, KBInformationProperties kbInfoProp)
		{
			this.Location = location;
			this.KBVersion = kbVersion;
			this.NeededVersion = neededVersion;
			this.CurrentGXVersionID = currentGxVersionId;
			this.CurrentGXVersionName = currentGxVersionName;
			this.CurrentGXBuild = currentGxBuild;
			this.Properties = kbInfoProp;
		}
		#endregion

		/// <summary>
		/// Returns a new OpeningKBEventArgs object, ignoring the Location from original.
		/// </summary>
		/// <param name="args">Original OpeningKBEventArgs object</param>
		/// <returns>New OpeningKBEventArgs object</returns>
		public static OpeningKBEventArgs WithoutLocationCheck(OpeningKBEventArgs args)
		{
			// Returns null for null input. The copy keeps Location and all version data, but not
			// Cancel, Status or FileInfo.
			return args == null ? null : new OpeningKBEventArgs(args.Location, args.KBVersion, args.NeededVersion, args.CurrentGXVersionID, args.CurrentGXVersionName, args.CurrentGXBuild, args.Properties);
		}
		#region Public Properties

		/// <summary>
		/// Gets or sets the Cancel state of the event
		/// </summary>
		public bool Cancel { get; set; }

		/// <summary>
		/// Returns the KB location
		/// </summary>
		public string Location { get; private set; }

		/// <summary>
		/// Returns the KB version
		/// </summary>
		public int KBVersion { get; private set; }

		/// <summary>
		/// Returns the Needed version to open this KB
		/// </summary>
		public int NeededVersion { get; private set; }

		/// <summary>
		/// Returns the ID of the current GeneXus version
		/// </summary>
		public int CurrentGXVersionID { get; private set; }

		/// <summary>
		/// Returns the name of the current GeneXus version
		/// </summary>
		public string CurrentGXVersionName { get; private set; }

		/// <summary>
		/// Returns the build number of the current GeneXus version
		/// </summary>
		public string CurrentGXBuild { get; private set; }
		
		/// <summary>
		/// Returns the KB Properties
		/// </summary>
		public KBInformationProperties Properties { get; private set; }

		/// <summary>
		/// Returns the OpeningKBStatus
		/// </summary>
		public KBOpenStatus Status { get; private set; }

		/// <summary>
		/// This is internal, so only this assembly can read or set the file information.
		/// </summary>
		internal KnowledgeBase.GxwFileInfo FileInfo { get; private set; }
		#endregion

		public string Message => null;
	}
}
