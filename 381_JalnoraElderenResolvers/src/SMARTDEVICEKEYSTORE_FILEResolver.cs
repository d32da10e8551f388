/*
 * Shows its setting only when ANDROID does not compare to false and CompilationMode does not
 * compare to COMPILATION_MODE_DEVELOPMENT. Both are declared as dependencies.
 */
using Jalnora.Common.Properties;
using System;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEKEYSTORE_FILEResolver : SMARTDEVICEResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible (IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ANDROID", false) == 0)
				return false;
			// Example: ANDROID true with CompilationMode at COMPILATION_MODE_DISTRIBUTION makes
			// both compares nonzero, so the method returns true.
			if (TypedCompare(propertyBag, "ANDROID", false) == 0 ||
				TypedCompare(propertyBag, "CompilationMode", "COMPILATION_MODE_DEVELOPMENT") == 0)
				return false;
			return true;
		}
		private static String[] m_dependencies = new String[] {
			"ANDROID",
			"CompilationMode",
		};
		public string[] GetDependencies ()
		{
			return m_dependencies;
		}
	}
}
