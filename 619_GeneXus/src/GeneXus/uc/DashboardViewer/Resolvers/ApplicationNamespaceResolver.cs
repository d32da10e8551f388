/*
 * Supplies a hidden, computed default for the application namespace, taken from the generator of
 * the environment's target model.
 */
using System;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Common.Properties;
using Jalnora.GXplorer.Common.Helpers;
using Jalnora.Architecture.Common.Objects;

namespace GeneXus.uc.DashboardViewer.Resolvers
{
	class ApplicationNamespaceResolver : ResolverBase, IVisibleResolver, IDefaultResolver
	{
    	/// <summary>
    	/// Always hidden, so the value is never edited directly.
    	/// </summary>
    	public bool IsVisible(IPropertyBag properties)
        {
            return false;
        }

		public string[] GetDependencies()
		{
			return null;
		}

		/// <summary>
		/// Uses the environment's target model rather than the model found in the bag, and always
		/// reports that a default was produced.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBModel model = ResolverHelper.GetModel(properties).Environment.TargetModel;
			value = GenericHelper.GetApplicationNamespace(GenericHelper.GetModelGenerator(model));
			return true;
		}
	}
}
