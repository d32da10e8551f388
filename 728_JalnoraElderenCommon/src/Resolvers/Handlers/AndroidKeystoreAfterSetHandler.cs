/*
 * After-set handlers that keep dependent properties in step with the property they are attached
 * to.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers.Handlers
{
	public class AndroidKeystoreAfterSetHandler : IAfterSetValueHandler
	{
		string[] props = new[] { "KEYSTORE_PASSWORD", "idKeyAlias", "KEY_PASSWORD" };

		/// <summary>
		/// Resetting the keystore resets the password, alias and key password to their defaults.
		/// </summary>
		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			foreach(var prop in props)
			{
				properties.ResetProperty(prop);
			}
		}

		/// <summary>
		/// Setting a new keystore sets those three properties to empty strings.
		/// </summary>
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			foreach (var prop in props)
			{
				properties.SetPropertyValue(prop, string.Empty);
			}
		}
	}

	public class GenerateWindowsAfterSetHandler : IAfterSetValueHandler
	{
		/// <summary>
		/// Copies the new value into idWINRebuild, on set and on reset alike.
		/// </summary>
		public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			properties.SetPropertyValue("idWINRebuild", e.Value);
		}
		public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
		{
			properties.SetPropertyValue("idWINRebuild", e.Value);
		}
	}
}
