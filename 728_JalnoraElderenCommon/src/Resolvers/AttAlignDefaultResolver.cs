/*
 * Chooses a horizontal alignment default. Outside Text forms it inherits HorizontalAlignment from
 * an attribute or control parent whose description attribute matches; otherwise it derives the
 * alignment from the description attribute's data type. With no description attribute and nothing
 * inherited, no default is resolved.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Form;


namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttAlignDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			ITypedObject atttype = COL_COUNTDefaultResolver.GetDescriptionAttribute(properties);
			string formType = properties.GetPropertyValue<string>("FormType");

			if (!FormType.Text.ToString().Equals(formType))
			{
				object parent = AttParentResolver.Instance.GetParent(properties, "HorizontalAlignment");
				if (parent == null)
				{
					 parent = ControlParentResolver.Instance.GetParent(properties, "HorizontalAlignment");
				}

				if (parent != null)
				{
					IPropertyBag parentBag = parent as IPropertyBag;
					ITypedObject parentAtttype = (parentBag != null) ? COL_COUNTDefaultResolver.GetDescriptionAttribute(parentBag) : null;
					// Inherit only when the parent has no description attribute or the very same
					// one (a reference comparison), so a parent of another type cannot impose its
					// alignment.
					if ((parentAtttype == null) || (atttype == parentAtttype))
					{
						value = PropertyAccessor.GetValue(parent, "HorizontalAlignment");
						return true;
					}
				}
			}

			if (atttype != null)
			{
				switch (atttype.Type)
				{
					case eDBType.NUMERIC:
					case eDBType.PACKED:
					case eDBType.ZONED:
					case eDBType.INT:
					case eDBType.Boolean:
						value = "right";
						return true;
					case eDBType.DATE:
					case eDBType.DATETIME:
						// Dates align left on Text forms and right elsewhere; for example, a
						// DATETIME on a non-Text form gives "right".
						if (FormType.Text.ToString().Equals(formType))
						{
							value = "left";
						}
						else
						{
							value = "right";
						}
						return true;
					default:
						value = "left";
						return true;
				}
			}

			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
