/*
 * Event data for converting one file into another, which a handler can cancel through the
 * inherited Cancel flag; NewRootParentGuid stays Guid.Empty until someone assigns it.
 */
using System;
using System.ComponentModel;

namespace Jalnora.Architecture.Common.Services
{
	public class ConversionEventArgs : CancelEventArgs
	{
		private string mNewFile;
		private Guid mNewRootParentGuid = Guid.Empty;

		public string NewFile
		{
			get { return mNewFile; }
			set { mNewFile = value; }
		}

		public Guid NewRootParentGuid
		{
			get
			{
				return mNewRootParentGuid;
			}
			set
			{
				mNewRootParentGuid = value;
			}
		}

		public string OldFile { get; set; }
		public string GuidGeneratorText { get; set; }
	}
}
