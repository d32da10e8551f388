/*
 * Defaults a display name to the owning KB object's description, or to its name when the
 * description is null or empty. With no object, it gives null and returns false.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class Win8DisplayNameDefaultResolver: IDefaultResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = null;
			KBObject obj = ResolverHelper.GetObject(properties);            
			if (obj != null)
			{
				if (!string.IsNullOrEmpty(obj.Description))
				{
					value = obj.Description;
				}
				else
				{
					value = obj.Name;
				}
				return true;
			}
			return false;
		}

		#endregion	

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
