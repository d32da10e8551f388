using Jalnora.Common.Properties;
using Jalnora.Udm.Architecture.Common;

namespace Jalnora.Architecture.Common.Objects
{
    /// <summary>
    /// Helper class to allow the extensibility mechanism on the PropertiesDefinitions
    /// </summary>
	public static class PropertiesObjectExtensibility
    {
		/// <summary>
		/// The per-extension callback does nothing, so every Invoke below leaves the definition
		/// unchanged.
		/// </summary>
		static void OnExtendProperties(string extension, PropertiesDefinition propDefinition)
		{
		}

		/// <summary>
		/// Extends the properties of the 'PropertiesDefinition'
		/// </summary>
		/// <param name="propDefinition">The propertyDefinition that will be expanded</param>
		public static void ExtendPropertyDefinition(PropertiesDefinition propDefinition)
		{
			// Runs the callback for every extension, with no type or selector filter.
			ExtensionMechanism.Invoke<PropertiesDefinition>(OnExtendProperties, propDefinition);
		}

		/// <summary>
		/// Extends the properties of the 'PropertiesDefinition' only for a type.
		/// </summary>
		/// <param name="propDefinition">The propertyDefinition that will be expanded</param>
		/// <param name="type">The type to be extended</param>
		public static void ExtendPropertyDefinition(PropertiesDefinition propDefinition, System.Type type)
		{
			// Restricts the extensions to those registered for the given type.
			ExtensionMechanism.Invoke<PropertiesDefinition>(type, OnExtendProperties, propDefinition);
		}

		/// <summary>
		/// Extends the properties of the 'PropertiesDefinition' only for a type with the custom selector at the type "KBObject-Extensibility"
		/// </summary>
		/// <param name="propDefinition">The propertyDefinition that will be expanded</param>
		public static void ExtendPropertyDefinition(PropertiesDefinition propDefinition, string customSelector)
		{
			// Restricts the extensions to those matching the custom selector string.
			ExtensionMechanism.Invoke<PropertiesDefinition>(customSelector, OnExtendProperties, propDefinition);
		}
	}
}
