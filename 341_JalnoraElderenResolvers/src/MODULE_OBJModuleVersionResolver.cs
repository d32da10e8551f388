/*
 * Basic resolver for ModuleVersion that supplies a default and declares no dependencies.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers;
using System.Resources;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Resolvers;
namespace Jalnora.Elderen.Resolvers
{
	internal sealed class MODULE_OBJModuleVersionResolver: MODULE_OBJResourceResolverBase, IDefaultResolver
	{		
		#region IDefaultResolver Members
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// The default is the text 1.0, the same value the definition loader sets as the
			// DefaultValue of ModuleVersion.
			value = "1.0";
			return true;
		}
		#endregion
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
