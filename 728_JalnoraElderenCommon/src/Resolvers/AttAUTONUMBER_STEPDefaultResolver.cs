/*
 * Takes AUTONUMBER_STEP from the parent found by AttParentResolver, or sets the increment to 1
 * when no parent exists; either way the default counts as resolved.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AttAUTONUMBER_STEPDefaultResolver : IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			object parent = AttParentResolver.Instance.GetParent(properties, "AUTONUMBER_STEP");
			if (parent != null)
			{
				value = PropertyAccessor.GetValue(parent, "AUTONUMBER_STEP");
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
