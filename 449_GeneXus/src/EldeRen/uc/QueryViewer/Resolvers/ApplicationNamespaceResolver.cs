/*
 * Keeps a property always hidden, with no dependencies, and supplies its default value. It gets
 * the model from the property bag, follows its environment to the target model, and asks
 * GenericHelper for the application namespace of that model's generator.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.GXplorer.Common.Helpers;
namespace EldeRen.uc.QueryViewer.Resolvers
{
	internal class ApplicationNamespaceResolver : ResolverBase, IVisibleResolver, IDefaultResolver
	{
		public bool IsVisible(IPropertyBag properties)
		{
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
		
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// Each default is recomputed from the property bag on every call, so it follows
			// whatever target model the environment currently names.
			KBModel targetModel = Jalnora.Elderen.Common.Resolvers.ResolverHelper.GetModel(properties).Environment.TargetModel;
			value = GenericHelper.GetApplicationNamespace(GenericHelper.GetModelGenerator(targetModel));
			return true;
		}
	}
}
