using System;

namespace Jalnora.Elderen.Common.Parts.Layout
{
	/// <summary>
	/// Which sides of a report control get a border (RPT_BORDERS). NoBorders is the same value as
	/// None, so both read as "no outline".
	/// </summary>
	[Flags]
	public enum ApplyBorders
	{
		None = 0,
		NoBorders = None,
		Top = 1,
		Bottom = 2,
		Left = 4,
		Right = 8,
		All = Top | Bottom | Left | Right
	}
}
