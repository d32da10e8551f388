/*
 * Static string helpers that convert user-control property, method and event names between their
 * metadata form and the generated component form, as the transform visitors require. Property
 * names go through a small internal map, or else get an uppercase first letter and a lowercase
 * rest. Event names lose a leading "on", matched in any case, before getting an "on" prefix, a
 * "handle" prefix, or a lowercase first letter. It also tests whether UI elements or generator
 * types denote user controls and formats literal values.
 */
namespace SolneTo.SmartDevices.Extensions.Transform
{
	using System.Collections.Generic;
	using Jalnora.Generators;
	using Jalnora.Generators.Metadata.WWSD.Common;

	public class UCHelpers
	{
		/// <summary>
		/// Lookups use the default case-sensitive comparer, so the exact spelling matters.
		/// </summary>
		static HashSet<string> IGNORED_PROPERTIES = new HashSet<string>()
		{
			"ControlName",
			"ControlType",
			"ControlValues",
			"IsPassword",
			"IsUserControl",
			"SDAutoResize",
			"UserControlType"
		};

		/// <summary>
		/// DATA_BINDING_EVENT_NAME and internalProperties are built from this at type
		/// initialization, which gives "OndatabindingvalueChange". Changing this field later does
		/// not update them.
		/// </summary>
		public static string DATA_BINDING_PROPERTY_NAME = "databindingvalue";
		public static string DATA_BINDING_EVENT_NAME = $"On{DATA_BINDING_PROPERTY_NAME}Change";

		/// <summary>
		/// Keys are case-sensitive: "Visible" maps to "visible", but "visible" falls through to the
		/// general rule and becomes "Visible".
		/// </summary>
		static Dictionary<string, string> internalProperties = new Dictionary<string, string>() {
			{ "Visible", "visible" },
			{ DATA_BINDING_PROPERTY_NAME, DATA_BINDING_PROPERTY_NAME }
	};


		public static bool IsIgnoredProperty(string cleanPropertyName)
		{
			return IGNORED_PROPERTIES.Contains(cleanPropertyName);
		}

		public static string CleanPropertyName(string controlType, string dirtyName)
		{
			var cleanControlType = controlType.Replace(".", "").Replace("_", "");
			if (dirtyName.IndexOf("@" + cleanControlType) != 0)
			{
				return dirtyName.Substring(1);
			}
			return dirtyName.Substring(cleanControlType.Length + 1);
		}

		/// <summary>
		/// True only when "&amp;" is the very first character.
		/// </summary>
		public static bool IsPropertyBoundToVariable(string propValue)
		{
			return propValue.IndexOf("&") == 0;
		}

		public static string NormalizePropertyName(string propertyName)
		{
			if (internalProperties.ContainsKey(propertyName))
			{
				return internalProperties[propertyName];
			}
			// Example: "myPROP" becomes "Myprop". An empty name throws on Substring.
			return propertyName.Substring(0, 1).ToUpper() + propertyName.ToLower().Substring(1);
		}

		public static string NormalizeMethodName(string mthName)
		{
			return mthName.ToLower();
		}

		public static bool IsUserControlElement(IUIElement uiElement)
		{
			if (uiElement is UsercontrolDefinition)
				return true;
			if (uiElement is CellDefinition && (uiElement as CellDefinition).IsUserControl)
				return true;
			return false;
		}

		public static UsercontrolDefinition GetUserControlElement(IUIElement uiElement)
		{
			if (uiElement is UsercontrolDefinition)
				return (uiElement as UsercontrolDefinition);
			if (uiElement is CellDefinition)
				return (uiElement as CellDefinition).UserControl;
			return null;
		}

		public static bool IsUserControlType(GeneratorType ucGeneratorType)
		{
			return ucGeneratorType.Type.StartsWith ("USERCONTROL/");
		}

		/// <summary>
		/// "OnClick" gives "Click", then "click", which is replaced by "gxClick". "onSelect" gives
		/// "select".
		/// </summary>
		public static string ToComponentEventName(string eventName)
		{
			var eventNameWithoutOn = StripEventOnPrefix(eventName);
			var componentEventName = eventNameWithoutOn.Substring(0, 1).ToLower() + eventNameWithoutOn.Substring(1);
			if(componentEventName == "click")
			{
				return "gxClick";
			}
			return componentEventName;
		}

		/// <summary>
		/// Case after the prefix is kept: "OnTap" gives "handleTap", and "tap" gives "handletap".
		/// </summary>
		public static string ToComponentEventHandlerName(string eventName)
		{
			return "handle" + StripEventOnPrefix(eventName);
		}

		public static string ToComponentCamelCaseName(string eventName)
		{
			return "on" + StripEventOnPrefix(eventName);

		}

		/// <summary>
		/// Only the first two letters are checked, so a name like "Once" becomes "ce".
		/// </summary>
		private static string StripEventOnPrefix(string eventName) {
			if (eventName.ToLower ().StartsWith ("on")) {
				return eventName.Substring (2);
			}
			return eventName;
		}

		/// <summary>
		/// "null" passes through unchanged. Only "True" and "False" become JavaScript booleans;
		/// "true" or any other value is wrapped in single quotes, e.g. "abc" gives "'abc'".
		/// </summary>
		public static string ToProperType(string propValue) {
			if (propValue == "null")
				return "null";
			if (propValue == "True" || propValue == "False")
				return propValue.ToLower ();
			return "'" + propValue + "'";
		}
	}
}
