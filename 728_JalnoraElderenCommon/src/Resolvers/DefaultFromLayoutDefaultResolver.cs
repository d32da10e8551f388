/*
 * Defaults the form layout: a generated object takes its design model's default form layout, and
 * any other model type gets the fixed name UnanimoTemplate. The resolver always reports a value.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Resolvers
{
	internal class DefaultFromLayoutDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBModel model = ResolverHelper.GetModel(properties);
			if (model.Type == ModelType.GeneratedObject)
			{
				// patterns, etc.
				KBModel parentInstance = model.GetDesignModel();
				value = Properties.MODEL.GetDefaultFormLayout(parentInstance);
			}
			else
				value = "UnanimoTemplate";

			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
