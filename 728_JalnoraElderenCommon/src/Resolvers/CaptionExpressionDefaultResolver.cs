using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;

namespace Jalnora.Elderen.Common.Resolvers
{
	/// <summary>
	/// Caption defaults to an expression derived from the Event property, wrapped in a
	/// TextExpressionType when an owner object exists.
	/// </summary>
	public class CaptionExpressionDefaultResolver : IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			string caption = GetDefaultCaption(properties, "Event");
			if (string.IsNullOrEmpty(caption))
			{
				value = null;
				return false;
			}
			else
			{
				PropertyManager pManager = properties as PropertyManager;
				if (pManager != null && pManager.PropertiesObject != null)
					value = new TextExpressionType(pManager.PropertiesObject, caption);
				else
					value = caption;
				return true;
			}
		}

		/// <summary>
		/// Esta funcion se implemento para poder llamarla desde algunas clases que usan el GXEdit 
		/// para mostrar la expresion del caption, ya que no hay Property que manejar (ej. BPMEnabler)
		/// </summary>
		public static string GetDefaultCaption(IPropertyBag properties, string onClickEventPropertyName)
		{
			string value = null;

			object onClickValue = properties.GetPropertyValue(onClickEventPropertyName);
			if (onClickValue != null)
				value = onClickValue.ToString();

			if (!string.IsNullOrEmpty(value))
			{
				// Generates the expression that calls to the event
				if (GxEventReferenceConverter.IsQuote(value[0]) && value[0] == value[value.Length - 1])
				{
					value = value.Substring(1, value.Length - 2);

					//Eliminate the link of description
					return Format.GetDescription(value);
				}
				else if (value[0] == '<') //Literal address to external link 
				{
					return value;
				}
				else
					return "GX_Btn" + value;				
			}
			// Null or empty events give no caption.
			return null;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
