using System;

namespace Jalnora.Common.Helpers.Hierarchy.Definition
{
	/// <summary>
	/// These are bit flags, so values combine. All is 15, the union of the four single actions.
	/// </summary>
	[Flags]
	public enum Actions
	{
		/// <summary>No action is enabled.</summary>
		None = 0,

		/// <summary>The Edit action is enabled.</summary>
		Edit = 1,

		/// <summary>The Delete action is enabled.</summary>
		Delete = 2,

		/// <summary>The AddChild action is enabled</summary>
		AddChild = 4,

		/// <summary>Drag Operations are enabled</summary>
		Drag = 8,

		/// <summary>All actions are enabled.</summary>
		All = Edit | Delete | AddChild | Drag
	}
}
