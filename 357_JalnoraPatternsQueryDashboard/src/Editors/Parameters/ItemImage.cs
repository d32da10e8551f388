using System;
using Jalnora.Patterns.QueryDashboard.Resources;
using Jalnora.Elderen.UI.Resources;

namespace Jalnora.Patterns.QueryDashboard.Editors.Parameters
{
	/// <summary> 
	/// Items to display the icons used in Parameters.
	/// </summary>
	internal static class ItemImage
	{
		/// <summary>
		/// Parameters parent icon.
		/// </summary>
		public static readonly String Root = ItemKind.Root.Id;

		/// <summary>
		/// Parameters children icon.
		/// </summary>
		public static readonly String Parameter = ItemKind.Parameter.Id;
	}
}
