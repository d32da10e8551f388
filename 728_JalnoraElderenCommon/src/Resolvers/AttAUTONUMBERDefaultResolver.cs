/*
 * Inherits AUTONUMBER from the attribute's parent when AttParentResolver finds one, and counts it
 * resolved only if its text is non-empty; with no parent the default is false and still counts as
 * resolved.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttAUTONUMBERDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object parent = AttParentResolver.Instance.GetParent(properties, "AUTONUMBER");
			if (parent != null)
			{
				value = PropertyAccessor.GetValue(parent, "AUTONUMBER");

				return value != null && value.ToString().Length > 0;
			}

			value = false;
			return true;
		}

		public string[] GetDependencies()
		{
			return new string[0];
		}

		#endregion
	}
}
