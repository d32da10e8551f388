/*
 * Setting the column title expression resets ColTitle on the owner, so the title follows the
 * expression. Other bags are ignored, and a reset does nothing.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class ColTitleExpressionAfterSetValueHandler : IAfterSetValueHandler
	{
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			// Only a PropertyManager exposes the descriptor lookup and the Owner used below.
			PropertyManager pm = properties as PropertyManager;
			if (pm == null)
			{
				return;
			}

			PropertyManager.PropertySpecDescriptor textProperty = pm.GetPropertyDescriptor("ColTitle");
			textProperty.ResetValue(pm.Owner);
		}

		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
		}
	}
}
