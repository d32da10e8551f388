/*
 * Makes its setting visible only for a non-false ANDROID combined with a CompilationMode other
 * than COMPILATION_MODE_DEVELOPMENT. It declares both properties as dependencies.
 */
using Jalnora.Common.Properties;
using System;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	internal sealed class SMARTDEVICEKEY_PASSWORDResolver : SMARTDEVICEResourceResolverBase, IVisibleResolver
	{
		public bool IsVisible (IPropertyBag propertyBag)
		{
			if (TypedCompare(propertyBag, "ANDROID", false) == 0)
				return false;
			// Example: ANDROID true and CompilationMode at COMPILATION_MODE_DISTRIBUTION gives
			// nonzero on both compares and the setting shows.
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
