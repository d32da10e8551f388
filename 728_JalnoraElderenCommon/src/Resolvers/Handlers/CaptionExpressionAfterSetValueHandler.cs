/*
 * When the caption expression is set, resets the owner's displayed text so the text is taken from
 * the expression again. Other bags are ignored.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class CaptionExpressionAfterSetValueHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			PropertyManager pm = properties as PropertyManager;
			if (pm == null)
			{
				return;
			}

			PropertyManager.PropertySpecDescriptor textProperty = pm.GetPropertyDescriptor("Caption");
			// Falls back to Text for owners that have no Caption property. If neither property
			// exists, nothing is reset.
			if (textProperty == null)
			{
				textProperty = pm.GetPropertyDescriptor("Text");
			}

			if (textProperty != null)
			{
				textProperty.ResetValue(pm.Owner);
			}
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}
	}
}
