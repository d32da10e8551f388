/*
 * Builds a gRPC namespace default from the knowledge base name, with the API's module name
 * appended when the owner is a module-qualified API. It always reports success.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using System;
namespace Jalnora.Elderen.Common.Resolvers
{
	public class GRPCNamespaceDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties,
			out object value)
		{
			// Stays empty for non-API owners, so the namespace is then just the knowledge base
			// name.
			var moduleName = "";
			
			var api = PropertiesObject.GetFrom(properties) as API;
			if (api != null)
			{
				moduleName = api.QualifiedName.ModuleName;

			}
			var model = PropertyContextHelper.GetModel(properties);
			value = model.KB.Name;
			if (!String.IsNullOrEmpty(moduleName))
			{
				// For a knowledge base "Sales" and module "Billing" the value becomes
				// "Sales.Billing".
				value += "." + moduleName;
			}
			
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[] { };
		}

	}
}
