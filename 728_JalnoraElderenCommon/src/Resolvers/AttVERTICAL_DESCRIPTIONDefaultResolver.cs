/*
 * Gives a Variable's VERTICAL_DESCRIPTION default from its attribute or control parent. This
 * happens when the design model's COLUMN_TITLE_DEFAULT_FROM is CT_FromParent and Description is
 * still at its default; otherwise the owner's own Description is used.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttVERTICAL_DESCRIPTIONDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			Variable variable;
			if (PropertiesObject.GetFrom(properties) is Variable)
				variable = PropertiesObject.GetFrom(properties) as Variable;
			else
				variable = null;

			if (variable != null)
			{
				KBModel dataModel = variable.Model.GetDesignModel();
				string columnTitle =dataModel.GetPropertyValue<string>("COLUMN_TITLE_DEFAULT_FROM");

				if (columnTitle == "CT_FromParent")
				{
					// A Description set on the variable itself wins over the parent's vertical
					// description.
					if (properties.IsPropertyDefault("Description"))
					{
						if (ResolverHelper.GetAttControlParentValue(properties, "VERTICAL_DESCRIPTION", out value))
							return true;

					}
				}
			}

			// Also reached when the parent lookup fails; true is returned even if Description is
			// null.
			value = properties.GetPropertyValue("Description");
			return true;
		}

		string[] m_dependencies = new string[] { "Description", "VarBasedOn"};
		public string[] GetDependencies()
		{
			return m_dependencies;
		}
	}
}
