using System;
using System.Xml.Serialization;

namespace Jalnora.Elderen.Common.CustomTypes
{
	/// <summary>
	/// Flags can combine. For example, Top | Left is 0x03. None is 0.
	/// </summary>
	[Flags]
	public enum RectangleEdgeEnum
	{
		None = 0x00,
		Top = 0x01,
		Left = 0x02,
		Bottom = 0x04,
		Right = 0x08,
		// Named by 706's ExpandBoundsDirectionResolvers: the left and right edges.
		Horizontal = Left | Right,
	}
}
