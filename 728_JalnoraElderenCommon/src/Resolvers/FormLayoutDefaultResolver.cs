/*
 * Takes a form's default layout from the model's "idDefaultFormLayout" property and always reports
 * success, even when that value is null.
 */
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.Form;
using System;

namespace Jalnora.Elderen.Common.Resolvers
{
	internal class FormLayoutDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			var model = ResolverHelper.GetModel(properties);
			value = model.GetPropertyValue("idDefaultFormLayout");
			return true;
		}

		public string[] GetDependencies()
		{
			// Declares no dependencies with an empty array rather than null.
			return Array.Empty<string>();
		}

		#endregion
	}
}
