/*
 * Sets whether an element is placed relatively or absolutely; Relative, being 0, is the default.
 */
namespace Jalnora.Elderen.Common.Parts.Form.DOM
{
	public enum PositionType
	{
		Relative,
		Absolute
	}
}
