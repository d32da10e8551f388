using System;

namespace Jalnora.Architecture.UI.Framework.Objects
{
	/// <summary>
	/// An editor view of a part of a document.
	/// </summary>
	public interface IGxView
	{
		/// <summary>
		/// What the view shows, such as its document part; the frame that hosts the view sets it.
		/// </summary>
		object Viewed { get; set; }

		/// <summary>
		/// Written from its callers (661's form preview tool window, 706's responsive sizes tool
		/// window, 661's HTML editor controller): the view changed the data of the part it shows.
		/// </summary>
		event DataChangedEventHandler DocumentDataChanged;
	}
}
