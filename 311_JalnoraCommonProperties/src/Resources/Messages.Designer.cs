using System;
using System.Reflection;
namespace Jalnora.Common.Properties.Resources
{
	public static class Messages
	{
		private static global::Jalnora.Common.Localization.CachingResourceManager resourceMan;
		private static global::System.Globalization.CultureInfo resourceCulture;
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(Jalnora.Common.Properties.Resources.Messages.resourceMan, null))
				{
					Jalnora.Common.Properties.Resources.Messages.resourceMan = new Jalnora.Common.Localization.CachingResourceManager("Jalnora.Common.Properties.Resources.Messages", typeof(Jalnora.Common.Properties.Resources.Messages).Assembly);
				}
				return Jalnora.Common.Properties.Resources.Messages.resourceMan;
			}
		}
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
		{
			get
			{
				return Jalnora.Common.Properties.Resources.Messages.resourceCulture;
			}
			set
			{
				Jalnora.Common.Properties.Resources.Messages.resourceCulture = value;
			}
		}
		public static string PropertyInvalidValueEx
		{
			get
			{
				return global::Jalnora.Common.Properties.Resources.Messages.ResourceManager.GetString("PropertyInvalidValueEx", Jalnora.Common.Properties.Resources.Messages.resourceCulture);
			}
		}
		public static string FormatPropertyInvalidValueEx(object arg0, object arg1, object arg2)
		{
			return Jalnora.Common.Properties.Resources.Messages.FormatPropertyInvalidValueEx(Jalnora.Common.Properties.Resources.Messages.Culture, arg0, arg1, arg2);
		}
		public static string FormatPropertyInvalidValueEx(System.IFormatProvider provider, object arg0, object arg1, object arg2)
		{
			return string.Format(provider, Jalnora.Common.Properties.Resources.Messages.PropertyInvalidValueEx, arg0, arg1, arg2);
		}
		public static string PropertyInvalidValue
		{
			get
			{
				return global::Jalnora.Common.Properties.Resources.Messages.ResourceManager.GetString("PropertyInvalidValue", Jalnora.Common.Properties.Resources.Messages.resourceCulture);
			}
		}
		public static string FormatPropertyInvalidValue(object arg0, object arg1)
		{
			return Jalnora.Common.Properties.Resources.Messages.FormatPropertyInvalidValue(Jalnora.Common.Properties.Resources.Messages.Culture, arg0, arg1);
		}
		public static string FormatPropertyInvalidValue(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, Jalnora.Common.Properties.Resources.Messages.PropertyInvalidValue, arg0, arg1);
		}
		public static string PropertyCannotBeSetValueNotConverted
		{
			get
			{
				return global::Jalnora.Common.Properties.Resources.Messages.ResourceManager.GetString("PropertyCannotBeSetValueNotConverted", Jalnora.Common.Properties.Resources.Messages.resourceCulture);
			}
		}
		public static string FormatPropertyCannotBeSetValueNotConverted(object arg0, object arg1)
		{
			return Jalnora.Common.Properties.Resources.Messages.FormatPropertyCannotBeSetValueNotConverted(Jalnora.Common.Properties.Resources.Messages.Culture, arg0, arg1);
		}
		public static string FormatPropertyCannotBeSetValueNotConverted(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, Jalnora.Common.Properties.Resources.Messages.PropertyCannotBeSetValueNotConverted, arg0, arg1);
		}
		public static string PropertyInvalidType
		{
			get
			{
				return global::Jalnora.Common.Properties.Resources.Messages.ResourceManager.GetString("PropertyInvalidType", Jalnora.Common.Properties.Resources.Messages.resourceCulture);
			}
		}
		public static string FormatPropertyInvalidType(object arg0, object arg1, object arg2, object arg3)
		{
			return Jalnora.Common.Properties.Resources.Messages.FormatPropertyInvalidType(Jalnora.Common.Properties.Resources.Messages.Culture, arg0, arg1, arg2, arg3);
		}
		public static string FormatPropertyInvalidType(System.IFormatProvider provider, object arg0, object arg1, object arg2, object arg3)
		{
			return string.Format(provider, Jalnora.Common.Properties.Resources.Messages.PropertyInvalidType, new object[]
			{
				arg0,
				arg1,
				arg2,
				arg3
			});
		}
		public static string DuplicatePropertyDefinition
		{
			get
			{
				return global::Jalnora.Common.Properties.Resources.Messages.ResourceManager.GetString("DuplicatePropertyDefinition", Jalnora.Common.Properties.Resources.Messages.resourceCulture);
			}
		}
		public static string FormatDuplicatePropertyDefinition(object arg0, object arg1)
		{
			return Jalnora.Common.Properties.Resources.Messages.FormatDuplicatePropertyDefinition(Jalnora.Common.Properties.Resources.Messages.Culture, arg0, arg1);
		}
		public static string FormatDuplicatePropertyDefinition(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, Jalnora.Common.Properties.Resources.Messages.DuplicatePropertyDefinition, arg0, arg1);
		}
		public static string Unknown
		{
			get
			{
				return global::Jalnora.Common.Properties.Resources.Messages.ResourceManager.GetString("Unknown", Jalnora.Common.Properties.Resources.Messages.resourceCulture);
			}
		}
		public static string InvalidPropertyName
		{
			get
			{
				return global::Jalnora.Common.Properties.Resources.Messages.ResourceManager.GetString("InvalidPropertyName", Jalnora.Common.Properties.Resources.Messages.resourceCulture);
			}
		}
		public static string FormatInvalidPropertyName(object arg0)
		{
			return Jalnora.Common.Properties.Resources.Messages.FormatInvalidPropertyName(Jalnora.Common.Properties.Resources.Messages.Culture, arg0);
		}
		public static string FormatInvalidPropertyName(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, Jalnora.Common.Properties.Resources.Messages.InvalidPropertyName, arg0);
		}
		public static string ErrorReadingPropDefinitionFromFile
		{
			get
			{
				return global::Jalnora.Common.Properties.Resources.Messages.ResourceManager.GetString("ErrorReadingPropDefinitionFromFile", Jalnora.Common.Properties.Resources.Messages.resourceCulture);
			}
		}
		public static string FormatErrorReadingPropDefinitionFromFile(object arg0)
		{
			return Jalnora.Common.Properties.Resources.Messages.FormatErrorReadingPropDefinitionFromFile(Jalnora.Common.Properties.Resources.Messages.Culture, arg0);
		}
		public static string FormatErrorReadingPropDefinitionFromFile(System.IFormatProvider provider, object arg0)
		{
			return string.Format(provider, Jalnora.Common.Properties.Resources.Messages.ErrorReadingPropDefinitionFromFile, arg0);
		}
		public static string ConverterTypeNotFound
		{
			get
			{
				return global::Jalnora.Common.Properties.Resources.Messages.ResourceManager.GetString("ConverterTypeNotFound", Jalnora.Common.Properties.Resources.Messages.resourceCulture);
			}
		}
		public static string FormatConverterTypeNotFound(object arg0, object arg1)
		{
			return Jalnora.Common.Properties.Resources.Messages.FormatConverterTypeNotFound(Jalnora.Common.Properties.Resources.Messages.Culture, arg0, arg1);
		}
		public static string FormatConverterTypeNotFound(System.IFormatProvider provider, object arg0, object arg1)
		{
			return string.Format(provider, Jalnora.Common.Properties.Resources.Messages.ConverterTypeNotFound, arg0, arg1);
		}
		public static string MMError
		{
			get
			{
				return global::Jalnora.Common.Properties.Resources.Messages.ResourceManager.GetString("MMError", Jalnora.Common.Properties.Resources.Messages.resourceCulture);
			}
		}
	}
}
