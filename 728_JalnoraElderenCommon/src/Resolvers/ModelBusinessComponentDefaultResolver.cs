using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class ModelBusinessComponentDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			// The default is false whenever no model, environment or BeldeLia can be found, and the
			// method still reports that a default was supplied.
			value = false;
			KBModel model = ResolverHelper.GetModel(properties);
			if (model != null)
			{
				if (model.Type == ModelType.VirtualModel)
				{
					// A virtual model takes its generator from its target model, and falls back to
					// itself when no target is set.
					model = model.Environment.TargetModel ?? model;
				}
				BeldeLia beldeLia = model.GetAs<BeldeLia>();
				if (beldeLia != null)
				{
					Elderen.Common.Entities.GxEnvironment environment = beldeLia.Environment;
					if (environment != null)
					{
						value = environment.Generator == 16;
					}
				}
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
		 
		#endregion
	}

}
