/*
 * Makes the static-method property read-only when the owner is an external object event. It stays
 * editable for any other owner, and for bags that are not a PropertyManager. No dependencies are
 * declared.
 */
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.ExternalObject;

namespace Jalnora.Elderen.Common.Resolvers.Readonly
{
	public class ExternalObjectIsStaticMethodReadonlyResolver : IReadOnlyResolver
	{
		public string[] GetDependencies()
		{
			return null;
		}

		public bool IsReadOnly(IPropertyBag properties)
		{
			bool retVal = false;
			PropertyManager pm = properties as PropertyManager;
			if (pm != null)
			{
				if (pm.Owner is ExternalObjectEvent)
				{
					retVal = true;
				}
			}
			return retVal;
		}
	}
}
