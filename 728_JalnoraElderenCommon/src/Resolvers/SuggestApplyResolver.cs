/*
 * Applies only when ControlType is 2 and either the description attribute has a string type or the
 * edit data source is DataProvider. A missing description attribute falls through to the data
 * source check.
 */
using Jalnora.Common.Properties;
using Jalnora.Common.Framework;
using System;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class SuggestApplyResolver : IApplyResolver
	{
		private string[] m_dependencies = new string[] { "AttID" };

		private static IParentResolver m_parent = new ControlParentResolver();

		public bool IsApplicable(IPropertyBag propertyBag)
		{
			if (propertyBag.GetPropertyValue<int>("ControlType") != 2)
			{
				return false;
			}
			ITypedObject descriptionAttribute = COL_COUNTDefaultResolver.GetDescriptionAttribute(propertyBag);
			if ((descriptionAttribute != null) && eDBTypeConstants.IsString(descriptionAttribute.Type))
			{
				return true;
			}
			return Jalnora.Elderen.Common.Properties.HTMLATT.GetDataSourceFromEdit(propertyBag) == Jalnora.Elderen.Common.Properties.HTMLATT.DataSourceFromEdit_Enum.DataProvider.ToString();
		}

		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
