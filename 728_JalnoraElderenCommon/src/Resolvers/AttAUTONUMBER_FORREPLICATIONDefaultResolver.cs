/*
 * Copies AUTONUMBER_FORREPLICATION from the parent located by AttParentResolver and reports
 * success even when that value is null; with no parent nothing is resolved and the value is null.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttAUTONUMBER_FORREPLICATIONDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object parent = AttParentResolver.Instance.GetParent(properties, "AUTONUMBER_FORREPLICATION");
			if (parent != null)
			{
				value = PropertyAccessor.GetValue(parent, "AUTONUMBER_FORREPLICATION");
				return true;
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
