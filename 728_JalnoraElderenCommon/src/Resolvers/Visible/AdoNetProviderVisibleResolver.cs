/*
 * Hides the ADO.NET provider property when the effective model's generator is CPP_ODBC. Otherwise
 * it is shown, including when no model is found.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Visible
{
	public class AdoNetProviderVisibleResolver : IVisibleResolver
	{
		/// <summary>
		/// Virtual, so derived resolvers may override the rule.
		/// </summary>
		public virtual bool IsVisible(IPropertyBag properties)
		{
			KBModel model = ResolverHelper.GetModel(properties);
			if (model != null)
			{
				// A EldeRen model with a target model is judged by that target's generator.
				if (model.Type == Jalnora.Udm.Framework.ModelType.EldeRen &&
					model.Environment.TargetModel != null)
				{
					model = model.Environment.TargetModel;
				}
				// GetAs and Generator are dereferenced directly, so the effective model must carry
				// a BeldeLia with a generator.
				return model.GetAs<BeldeLia>().Generator.Generator != (int)Common.Entities.GeneratorType.CPP_ODBC;
			}

			return true;

		}

		public string[] GetDependencies()
		{
			return new string[]{};
		}
	}
}
