/*
 * Supplies dropdown values for property grids by listing the subdirectory names under a folder
 * built from path segments. Subclasses fix those segments to the startup folder's Specifier or
 * Generators subfolders. Conversion falls back to the plain string when the base converter yields
 * null or '(Unknown)', so a typed name that is not in the list is kept.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.IO;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Elderen.Common.Converters
{
	public class DirectoriesNamesConverter : StandardValuesConverter
	{
		string[] directories;
		/// <summary>
		/// Filled on the first GetStandardValues call and never refreshed, so directories added
		/// later do not appear for this converter instance.
		/// </summary>
		StandardValuesCollection m_Values;

		public DirectoriesNamesConverter(params string[] directories)
		{
			this.directories = directories;
		}

		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
            object convertedValue = base.ConvertFrom(context, culture, value);
            // '(Unknown)' is treated like null and the raw value's text is returned instead. Only
            // a null value reaches the final base call.
            if (convertedValue != null && convertedValue.ToString() != "(Unknown)")
                return convertedValue;
            else 
            if (value != null)
                return value.ToString();

            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
            object convertedValue = base.ConvertTo(context, culture, value, destinationType);
            if (convertedValue != null && convertedValue.ToString() != "(Unknown)")
                return convertedValue;
            else
            if (destinationType == typeof(string) && value != null)
                return value.ToString();

            return base.ConvertTo(context, culture, value, destinationType);
        }

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}
		
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			if (m_Values == null)
			{
				List<string> dirs = new List<string>();
				// Path.Combine joins all constructor segments, for example the startup path,
				// 'Generators' and 'Java'. A missing folder makes GetDirectories throw.
				string [] sdirectories = Directory.GetDirectories(Path.Combine(directories));
				foreach (string s in sdirectories)
				{
					// GetFileName keeps only the last path segment, so each entry is just the
					// folder name.
					dirs.Add(Path.GetFileName(s));
				}				
				m_Values = new StandardValuesCollection(dirs);
			}		
					
			return m_Values;
		}
	}

	public class SpecifierVersionConverter : DirectoriesNamesConverter
	{
		public SpecifierVersionConverter() : base(PathHelper.StartupPath, "Specifier") { }
	}

    public class GeneratorJavaVersionConverter : DirectoriesNamesConverter
    {
        public GeneratorJavaVersionConverter() : base(PathHelper.StartupPath, "Generators", "Java") { }
    }

    public class DotNetVersionConverter : DirectoriesNamesConverter
	{
		public DotNetVersionConverter() : base(PathHelper.StartupPath, "Generators", "Dotnet") { }
	}

    public class DotNetCoreVersionConverter : DirectoriesNamesConverter
    {
        public DotNetCoreVersionConverter() : base(PathHelper.StartupPath, "Generators", "Dotnetcore") { }
    }

    public class SwiftVersionConverter : DirectoriesNamesConverter
    {
        public SwiftVersionConverter() : base(PathHelper.StartupPath, "Generators", "Swift") { }
    }

    public class AndroidVersionConverter : DirectoriesNamesConverter
    {
        public AndroidVersionConverter() : base(PathHelper.StartupPath, "Generators", "Android") { }
    }

}
