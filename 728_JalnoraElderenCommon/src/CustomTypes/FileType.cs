/*
 * Holds a file system location as a string, with a converter that turns it into text through
 * ToString and back through the overridable CreateType. Subclasses such as ExeFileType override
 * CreateType, so conversion from text returns their own type.
 */
using System;
using System.ComponentModel;

using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.CustomTypes
{
	[Serializable]
	[Jalnora.Common.Properties.CustomPropertyFeel(Suggest = true, AutoCompleteSource=System.Windows.Forms.AutoCompleteSource.FileSystem)]
	[TypeConverter(typeof(FileTypeConverter))]
	public class FileType
	{
		public FileType()
		{ }

		public FileType(string location)
		{
			this.Location = location;
		}
		
		public string Location
		{
			get 
			{ 
				return m_location; 
			}
			
			set 
			{ 
				m_location = value; 
			}
		}

		public override string ToString()
		{
			return m_location;
		}

		/// <summary>
		/// Starts as an empty string, so ToString on a default-constructed instance gives an empty
		/// string.
		/// </summary>
		private string m_location = string.Empty;
	}
	
	public class FileTypeConverter : StringConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return sourceType == typeof(string);
		}
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return destinationType == typeof(string);
		}
		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			object result = null;
			// A null value or a non-string target gives null instead of falling back to the base
			// converter.
			if (value != null && destinationType == typeof(string))
			{
				result = value.ToString();
			}
			return result;

		}
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			object result = null;
			// Only a value whose type is exactly string is accepted; anything else, including
			// null, gives null.
			if (value != null && value.GetType() == typeof(string))
			{
				result = CreateType(value.ToString());
			}
			return result;

		}

		protected virtual object CreateType(string location)
		{
			return new FileType(location);
		}
	}
}
