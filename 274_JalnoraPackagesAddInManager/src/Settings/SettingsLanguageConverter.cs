/*
 * Translates between stored language codes and the language names shown in the options grid, and
 * limits the grid to the entries of Language.AvailableLanguages. ConvertFrom turns a displayed
 * name into its code and ConvertTo does the reverse. GeneralSettings.Language therefore stores
 * codes such as "es" while the user sees "Español".
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Jalnora.AddInManager.Helpers;

namespace Jalnora.Packages.AddInManager.Settings
{
	/// <summary>
	/// Converts the language for Options Dialog.
	/// </summary>
	class SettingsLanguageConverter : TypeConverter
	{
		/// <summary>
		/// Claims support for every source and destination type, although the conversions below
		/// only handle strings.
		/// </summary>
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return true;
		}
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return true;
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			// The value is cast to string, so a non-string value throws InvalidCastException here.
			string languageName = (string)value;

			switch ((string)value) 
			{
				case "English":
					languageName = "en";
					break;
				case "Español":
					languageName = "es";
					break;
				case "Portuguese":
					languageName = "pt";
					break;
                case "Chinese":
                    languageName = "zh";
			        break;
                case "Chinese (simplified)":
                    languageName = "zh-CN";
			        break;
                case "Chinese (traditional)":
                    languageName = "zh-TW";
			        break;
                case "Deutsch":
                    languageName = "de";
			        break;
                case "Greek":
                    languageName = "el";
			        break;
                case "Japanese":
                    languageName = "ja";
			        break;
			    case "Française":
			        languageName = "fr";
			        break;
                case "Italiano":
			        languageName = "it";
			        break;
				default:
					// Names not in the table pass through unchanged, so a value that is already a
					// code, such as "ko", is stored as is.
					languageName = (string)value;
					break;
			}

			return languageName;
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value,	Type destinationType)
		{
			// Null or non-string values become an empty string; destinationType is not consulted.
			if ((value == null)||!(value.GetType() == typeof(string))) 
			{
				return string.Empty;
			}

			string languageName = string.Empty;
			switch ((string)value) 
			{
				case "en":
					languageName = "English";
					break;
				case "es":
					languageName = "Español";
					break;
				case "pt":
					languageName = "Portuguese";
					break;
                case "zh":
                    languageName = "Chinese";
			        break;
                // For example "zh-CN" maps to "Chinese (simplified)", which ConvertFrom maps back
                // to "zh-CN".
                case "zh-CN":
                    languageName = "Chinese (simplified)";
			        break;
                case "zh-TW":
                    languageName = "Chinese (traditional)";
			        break;
                case "de":
                    languageName = "Deutsch";
			        break;
                case "el":
                    languageName = "Greek";
			        break;
                case "ja":
                    languageName = "Japanese";
			        break;
                case "fr":
			        languageName = "Française";
			        break;
                case "it":
			        languageName = "Italiano";
			        break;
				// Codes without a name, such as "ru", are shown as the code itself.
				default:
					languageName = (string)value;
					break;
			}

			return languageName;
		}		
		/// <summary>
		/// Exclusive standard values make the grid offer a fixed drop-down instead of free text.
		/// </summary>
		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return  true;
		}
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}
		public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			return new TypeConverter.StandardValuesCollection(Language.AvailableLanguages);
		}
	}
}
