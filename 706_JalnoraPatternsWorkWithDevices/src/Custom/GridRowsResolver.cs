/*
 * Resolves the default value, the applicability and the validity of a property that lives next to
 * a default action setting. The property applies only when a default action object is set and the
 * default action key is "<default>". On a web layout the default is "5" for a transaction object
 * and "<unlimited>" for anything else, and "<default>" fails validation there; elsewhere
 * "<default>" is both the default and valid.
 */
using System;

using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Diagnostics;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Language.Parser;

using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Common.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class GridRowsResolver : IResolver, IValidResolver, IDefaultResolver
	{
		#region IResolver Members

		public bool IsApplicable(IPropertyBag properties)
		{
			WeakKBObjectReference defaultActionObject = properties.GetPropertyValue<WeakKBObjectReference>("defaultActionObject");
			if (defaultActionObject == null || defaultActionObject == KBObjectReference.None)
				return false;

			GxEventReference value = properties.GetPropertyValue<GxEventReference>("defaultAction");
			return value.Key == "<default>";
		}


		#endregion
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			if (WebLayoutHandler.IsWebLayout(PatternResolverHelper.GetElement(properties)))
			{
				KBObject defaultActionObject = Jalnora.Elderen.Common.Helpers.KBObjectHelper.GetFromObject(properties);
				if (defaultActionObject != null && defaultActionObject.Type == ObjClass.Transaction)
					value = "5";
				else
					value = "<unlimited>";
			}
			else
				value = "<default>";
			// A default is reported in every case, so callers always receive a value.
			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			// No dependencies are declared.
			return null;
		}

		#endregion

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (WebLayoutHandler.IsWebLayout(PatternResolverHelper.GetElement(propertyBag)))
			{
				// This rejects the value that GetDefaultValue produces outside web layouts.
				if ((string)value == "<default>")
					return false;
			}

			return true;
		}

		#endregion
	}
}
