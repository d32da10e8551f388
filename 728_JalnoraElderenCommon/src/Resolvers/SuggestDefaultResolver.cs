/*
 * Computes the default EditAutocomplete value. An inherited value (from an attribute parent, a
 * valid one from a control parent, or 2 when the control's InputType is 1 and the apply resolver
 * agrees) is used, but becomes 0 when a transaction attribute forces the input type. Without one,
 * the result is 1 when the edit's data source is DataProvider and 0 otherwise.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Parts;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class SuggestDefaultResolver : IDefaultResolver
	{
		private readonly IValidResolver m_ValidResolver = new SuggestValidResolver();
		private readonly IApplyResolver m_ApplyResolver = new SuggestApplyResolver();

		/// <summary>
		/// Set while the data-source lookup runs, so a nested call for this property returns 0
		/// instead of recursing.
		/// </summary>
		private bool m_SuspendDefault;

		private object GetParentValue(IPropertyBag properties)
		{
			object obj = AttParentResolver.Instance.GetParent(properties, "EditAutocomplete");
			if (obj != null)
			{
				return PropertyAccessor.GetValue(obj, "EditAutocomplete");
			}
			obj = ControlParentResolver.Instance.GetParent(properties, "EditAutocomplete");
			if (obj != null)
			{
				// A Variable parent with InputType 1 is skipped, so control reaches the InputType
				// check below instead of reading its value.
				if (!(obj is Variable) || ((Variable)obj).GetPropertyValue<int>("InputType") != 1)
				{
					object value = PropertyAccessor.GetValue(obj, "EditAutocomplete");
					if (m_ValidResolver.IsValid(properties, value))
					{
						return value;
					}
					return null;
				}
			}
			if (properties.GetPropertyValue<int>("InputType") == 1 && m_ApplyResolver.IsApplicable(properties))
			{
				return 2;
			}
			return null;
		}

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = GetParentValue(properties);
			if (value != null)
			{
				if (DefaultFormHelper.GetTransactionAttribute(properties) is TransactionAttribute transactionAttribute && DefaultFormHelper.ForceInputType(transactionAttribute))
				{
					value = 0;
				}
				return true;
			}
			if (m_SuspendDefault)
			{
				value = 0;
				return true;
			}
			try
			{
				m_SuspendDefault = true;
				if (Properties.HTMLATT.GetDataSourceFromEdit(properties) == "DataProvider")
				{
					value = 1;
				}
				else
				{
					value = 0;
				}
			}
			finally
			{
				m_SuspendDefault = false;
			}
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
