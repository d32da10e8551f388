/*
 * Allows the suggest setting when it is the int 0, during import, when the edit data source is
 * "DataProvider" with input type 1, or when the description attribute has a character type.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using System;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class SuggestValidResolver : IValidResolver, IResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			if (value is int)
			{
				int num = (int)value;
				if (num == 0)
				{
					return true;
				}
			}
			if (propertyBag.GetPropertyValue<bool>("IsImporting"))
			{
				return true;
			}
			// The flag is set while the data source and input type are read, so a nested call
			// during those reads returns true at once; finally clears it even if a read throws.
			if (this.m_SuspendValidate)
			{
				return true;
			}
			try
			{
				this.m_SuspendValidate = true;
				string dataSourceFromEdit = Properties.HTMLATT.GetDataSourceFromEdit(propertyBag);
				if (dataSourceFromEdit == "DataProvider" && Properties.ATT.GetInputType(propertyBag) == 1)
				{
					return true;
				}
			}
			finally
			{
				this.m_SuspendValidate = false;
			}
			ITypedObject descriptionAttribute = COL_COUNTDefaultResolver.GetDescriptionAttribute(propertyBag);
			if (descriptionAttribute != null && (descriptionAttribute.Type == eDBType.CHARACTER || descriptionAttribute.Type == eDBType.VARCHAR || descriptionAttribute.Type == eDBType.LONGVARCHAR))
			{
				return true;
			}
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		private bool m_SuspendValidate = false;
	}
}
