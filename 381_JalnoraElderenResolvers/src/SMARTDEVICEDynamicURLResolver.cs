using Jalnora.Common.Properties;
using System.Resources;
using Jalnora.Common.Localization;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Supplies a default of false for its setting and declares no dependencies, returning null.
	/// </summary>
	internal sealed class SMARTDEVICEDynamicURLResolver : SMARTDEVICEResourceResolverBase, IDefaultResolver
	{
		public bool GetDefaultValue (IPropertyBag propertyBag, out object value)
		{
			value = false;
			return true;
		}
		public string[] GetDependencies ()
		{
			return null;
		}
	}
}
