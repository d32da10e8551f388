/*
 * Shows the property for CSharpWeb, JavaWeb and NetCore generators whose STORAGE_PROVIDER is not
 * LOCAL, and also when there is no generator. It is hidden when there is no model.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Entities;


namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	public class UseExternalStorageVisibleResolver : IVisibleResolver
	{
        #region IVisibleResolver Members
        public bool IsVisible(IPropertyBag properties)
		{
			KBModel model = ResolverHelper.GetModel(properties);
			if (model != null)
			{
				// An API model uses its environment's target model when there is one; otherwise
				// its own generator is checked.
				if (model.Type == ModelType.API && model.Environment.TargetModel != null)
					model = model.Environment.TargetModel;

				GxGenerator generator = model.GetAs<BeldeLia>().Generator;
				return generator == null || ((generator.GeneratorType == GeneratorType.CSharpWeb || generator.GeneratorType == GeneratorType.JavaWeb || generator.GeneratorType == GeneratorType.NetCore) && 
					generator.Properties.GetPropertyValue<string>("STORAGE_PROVIDER") != "LOCAL");
			}
			return false;
		}
		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
	}
}
