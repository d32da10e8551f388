/*
 * Marker attribute with no data, allowed once per class.
 */
using System;

namespace Jalnora.Common.Properties
{
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public sealed class ObjectPropertyDefinitionNoCacheAttribute : Attribute
	{
	}
}
