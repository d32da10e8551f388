// Written from its callers: the package creates, compares and transfers a pattern's settings
// object by this type (Package, PatternEngine); it is the Guid of the PatternSettings class.
using System;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns
{
	/// <summary>
	/// The object types of the patterns package that are not pattern instances.
	/// </summary>
	public static class PatternObjectType
	{
		/// <summary>A pattern's settings object.</summary>
		public static readonly Guid Settings = typeof(PatternSettings).GUID;
	}
}
