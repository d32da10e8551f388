using System;

namespace Jalnora.Architecture.UI.Framework.Language
{
	/// <summary>
	/// The outlining token added, removed or enabled in a language configuration.
	/// </summary>
	public class OutliningEventArgs : EventArgs
	{
		public OutliningEventArgs(IOutliningInfo outliningInfo)
		{
			OutliningInfo = outliningInfo;
		}
		public IOutliningInfo OutliningInfo { get; private set; }
	}
}
