using System;
using System.Collections.Generic;
using System.Drawing;

namespace Jalnora.Architecture.UI.Framework.Services
{
	/// <summary>
	/// An item of the new KB dialog.
	/// </summary>
	public interface INewKBItem
	{
		string Name { get; }
		string Description { get; }
		/// <summary>
		/// Where the knowledge base is described.
		/// </summary>
		string URL { get; }
		Image Image { get; }
		IEnumerable<NewKBCategory> Categories { get; }
	}
}
