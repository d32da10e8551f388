/*
 * Supplies the custom type default. When the parent is a PropertiesObject it uses a clone of that
 * parent's AttCustomType; otherwise it builds a new AttCustomType from a null argument and
 * eDBType.NONE. A default is always reported.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttCustomTypeDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object parent = AttParentResolver.Instance.GetParent(properties, Parms.Pname.AttCustomType);
			if (parent != null)
			{
				PropertiesObject po = parent as PropertiesObject;
				if (po != null)
				{
					value = po.GetPropertyValue<AttCustomType>(Parms.Pname.AttCustomType);
					// A null value on the parent is returned as null and still counts as a
					// default.
					if (value != null)
						value = ((AttCustomType)value).Clone();
					return true;
				}
			}
			
			value = new AttCustomType(null, (int)eDBType.NONE);
			return true;
		}

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
