/*
 * Reports whether the referenced item is an attribute, reading the reference from AttID or, when
 * that is empty, from ColAttId.
 */
using Jalnora.Architecture.BL.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IsAttributeDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// Virtual so that IsVariableDefaultResolver can reuse the lookup and invert the result.
		/// </summary>
		virtual public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			AttributeVariableReference attVariableReference = properties.GetPropertyValue<AttributeVariableReference>("AttID");
			if (attVariableReference == null)
				attVariableReference = properties.GetPropertyValue<AttributeVariableReference>("ColAttId");

			if (attVariableReference != null)
			{
				value = attVariableReference.IsAttribute;
				return true;
			}

			// Without either reference there is no default and value stays null.
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
