/*
 * Inherits AutoResize from the attribute parent, or from the control parent when there is no
 * attribute parent. If the parent it finds has a null AutoResize, the property is still unresolved
 * and the value is null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttAutoResizeDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object parent = AttParentResolver.Instance.GetParent(properties, "AutoResize") ??
							ControlParentResolver.Instance.GetParent(properties, "AutoResize");
			
			if (parent != null)
			{
				value = PropertyAccessor.GetValue(parent, "AutoResize");
				if (value != null)
				{
					return true;
				}
			}
			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return new string[0];
		}

		#endregion
	}
}
