/*
 * Sets a line direction; default(Direction) is Slant, since None comes last with the value 4.
 */
using System;
using System.ComponentModel;


namespace Jalnora.Elderen.Common.Parts.Layout
{
	[Serializable]
	[TypeConverter(typeof(DirectionCustomTypeConverter))]
	public enum Direction
	{
		Slant,
		BackSlant,
		Horizontal,
		Vertical,
		None
	}
}
