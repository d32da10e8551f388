// Written from its callers: the package adds the "Patterns" object category (Package.Initialize)
// and a pattern definition without a Category attribute falls in it, with its icon
// (PatternDefinition; 664's settings node shows the icon).
using System;
using System.Drawing;

namespace Jalnora.Packages.Patterns
{
	/// <summary>
	/// The object category of the pattern instances.
	/// </summary>
	public static class PatternCategory
	{
		/// <summary>The category's id.</summary>
		public static readonly Guid Id = new Guid("6A1D9D52-3E0B-4C47-9B0E-5F3C2A7D8E41");

		/// <summary>The category's icon: the patterns' icon.</summary>
		public static Icon Icon
		{
			get { return Resources.Icons.Patterns; }
		}
	}
}
