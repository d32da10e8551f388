using System;
using Jalnora.Common.Framework.Selection;

namespace Jalnora.Architecture.UI.Framework.Packages
{
	/// <summary>
	/// Notified when the selection tracked by the track selection service changes.
	/// </summary>
	public interface ISelectionListener
	{
		bool OnSelectChange(ISelectionContainer pSC);
	}
}
