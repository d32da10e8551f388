/*
 * Validates a language reference: it is valid only when it is a LanguageReference whose id names a
 * Language in the bag's model.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class IdeLanguageValidResolver : IValidResolver
	{
		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			var model = propertyBag == null ? null : PropertyContextHelper.GetModel(propertyBag);
			var langRef = value as LanguageReference;

			// A null bag, a non-LanguageReference value or an unknown language id is invalid.
			return langRef != null && model != null && Objects.Language.Get(model, langRef.ObjKey.Id) != null;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
