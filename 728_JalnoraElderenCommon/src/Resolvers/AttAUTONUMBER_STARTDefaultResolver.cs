/*
 * Takes AUTONUMBER_START from the parent found by AttParentResolver when there is one; otherwise
 * the autonumber starts at 1. Both paths report the value as resolved.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttAUTONUMBER_STARTDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object parent = AttParentResolver.Instance.GetParent(properties, "AUTONUMBER_START");
			if (parent != null)
			{
				value = PropertyAccessor.GetValue(parent, "AUTONUMBER_START");
				return true;
			}

			value = 1;
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[0];
		}

		#endregion
	}
}
