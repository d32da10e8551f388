/*
 * Read-only resolver that locks the property only when the bag's IsMain value is true; a null
 * IsMain leaves it editable.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Wiki.Resolvers
{
	public class WikiPageNameReadonlyResolver : IReadOnlyResolver
	{

		#region IReadOnlyResolver Members

		public bool IsReadOnly(IPropertyBag properties)
		{
			object v = properties.GetPropertyValue("IsMain");
			if (v == null)
			{
				return false;
			}
			else if((bool)v)
			{
				return true;
			}
			return false;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion
	}
}
