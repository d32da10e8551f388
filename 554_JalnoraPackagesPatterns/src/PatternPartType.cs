// Written from its callers: the package registers and edits the patterns' parts by these ids
// (Package, PatternEngine, PatternDefinition, 664's editors and comparers); each is the Guid
// of the part's class.
using System;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns
{
	/// <summary>
	/// The part types of the patterns' objects.
	/// </summary>
	public static class PatternPartType
	{
		/// <summary>The instance part of a pattern instance.</summary>
		public static readonly Guid Instance = typeof(PatternInstancePart).GUID;

		/// <summary>The part of a pattern's settings object.</summary>
		public static readonly Guid Settings = typeof(PatternSettingsPart).GUID;

		/// <summary>The virtual part a pattern adds to its parent objects.</summary>
		public static readonly Guid Virtual = typeof(PatternVirtualPart).GUID;
	}
}
