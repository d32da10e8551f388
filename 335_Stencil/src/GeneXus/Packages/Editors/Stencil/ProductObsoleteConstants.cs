using System;

namespace GeneXus.Packages.Editors.Stencil
{
	/// <summary>
	/// Constants to be used with the ObsoleteAttribute when declaring a method/property/distribution as obsolete in a build
	/// </summary>
	class ProductObsoleteConstants
	{
		/// <summary>
		/// When marked with this constant, uses to the obsolete member will be marked with a message pointing out the obsolete code (default Visual studio behavior)
		/// </summary>
		public const bool OBSOLETE_FROM_18 = false;
		/// <summary>
		/// When marked with this constant, uses to the obsolete member will generate a compile error
		/// </summary>
		public const bool OBSOLETE_FROM_18_ERROR = true;
	}
}
