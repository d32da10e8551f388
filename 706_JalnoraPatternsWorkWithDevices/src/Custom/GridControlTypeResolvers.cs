/*
 * Provides the default and the validity rule for a grid control type. The default is SDSmartGrid.
 * A value is valid when it is SDLegacyGrid, or when the user-controls manager finds a definition
 * for that name in the model of the property bag and marks it valid.
 */
using Jalnora.Architecture.Common.Converters;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Services;

namespace Jalnora.Patterns.WorkWithDevices.Custom
{
	public class GridControlTypeResolvers : ControlTypeResolvers, IDefaultResolver, IResolver, IValidResolver
	{
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			value = new StringValue("SDSmartGrid");

			return true;
		}

		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}

		#endregion

		#region IValidResolver Members

		public bool IsValid(IPropertyBag propertyBag, object value)
		{
			// A null value gives a null name, which then goes to the definition lookup.
			string controlName = value?.ToString();

			if (controlName == "SDLegacyGrid")
			{
				return true;
			}

			// The model is taken from the property bag, so the lookup is limited to controls known
			// to that model.
			KBModel model = ConverterHelper.GetModelFromObject(propertyBag);
			ControlDefinition controlDefinition = CalroRaServices.UserControlsManager.GetDefinition(model, controlName);

			if (controlDefinition != null && controlDefinition.ValidControl)
			{
				return true;
			}

			return false;
		}

		#endregion
	}
}
