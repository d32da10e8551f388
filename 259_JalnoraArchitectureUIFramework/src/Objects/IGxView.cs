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
	}
}
