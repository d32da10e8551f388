/*
 * Shows the property only when the model's environment has a target model whose generator number
 * is 12, 15 or 18; without a target model it is hidden.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
#pragma warning disable 618

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	internal class ObjUseNativeSoapVisibleResolver : IVisibleResolver
	{
		#region IVisibleResolver Members
		public bool IsVisible(IPropertyBag properties)
		{
            // The generator is taken from the environment's target model, not from the model the
            // bag belongs to.
            KBModel parentModel = ResolverHelper.GetModel(properties).Environment.TargetModel;
			if(parentModel != null)
			{
				var generator = parentModel.GetAs<BeldeLia>().Generator;
				if(generator.Generator != 12 &&
				generator.Generator != 15 &&
                generator.Generator != 18)
					return false;
				else
					return true;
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
