/*
 * Marker attribute with no members; any meaning comes from code that checks for it.
 */
namespace Jalnora.Common.Helpers.Kmw
{
	using System;

	public class KmwFilterObjectAttribute : Attribute
	{
	}
}
