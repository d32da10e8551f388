/*
 * Inherits the invite message from the nearest attribute parent that has one, or failing that from
 * a control parent.
 */
using System;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class InviteMessageDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{					
			//Search message between Controls and Attributes
			Object attParent = AttParentResolver.Instance.GetParent(properties, "invitemsg") ?? ControlParentResolver.Instance.GetParent(properties, "invitemsg");

			if (attParent != null)
			{
				value = PropertyAccessor.GetValue(attParent, "invitemsg");
				// A parent that is found but holds a null message still yields no default.
				if (value != null)
					return true;
			}

			value = null;
			return false;
		}

		public string[] GetDependencies()
		{
			return new string[] { };
		}

		#endregion
	}
}
