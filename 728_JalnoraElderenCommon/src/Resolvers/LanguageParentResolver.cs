/*
 * Returns the language referenced by ParentLanguage, looked up by key in the design model of the
 * PropertyManager's KBObject owner. It returns null when resolving ParentLanguage itself, when no
 * reference is set, or when the bag is not such a manager.
 */
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class LanguageParentResolver : IParentResolver
	{
		public object GetParent(IPropertyBag properties, string propNameFor)
		{
			if (propNameFor != "ParentLanguage")
			{
				LanguageReference langRef = properties.GetPropertyValue<LanguageReference>("ParentLanguage");
				if (langRef != null && properties is PropertyManager && ((PropertyManager)properties).Owner is KBObject)
				{
					return KBObject.Get(((KBObject)((PropertyManager)properties).Owner).Model.GetDesignModel(), langRef.ObjKey);
				}
			}

			return null;
		}
	}
}
