/*
 * Sets how an attribute's title is placed; Column is 0, so it is the default.
 */
namespace Jalnora.Elderen.Common.Parts
{
	public enum AttributeTitle
	{
		Column,
		Single
	}
}
