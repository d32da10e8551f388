/*
 * Clears the shared translation cache whenever the translation type property is set or reset, so
 * entries built under the previous type are not reused.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects.Translations;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class TranslationTypeAfterSetHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			TranslationCache.Reset();
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, Jalnora.Common.Properties.PropertyValueChangedArgs e)
		{
			TranslationCache.Reset();
		}
	}
}
