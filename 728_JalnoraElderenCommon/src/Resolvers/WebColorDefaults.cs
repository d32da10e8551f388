/*
 * Derives default colors for grid and table properties from the control's theme. Each small
 * subclass pairs a control property name with a theme property name. WebColorDefaultResolver finds
 * the theme parent through ControlThemeParentResolver and converts the theme value to a Color.
 */
using System.ComponentModel;
using System.Drawing;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	public class AllBackColorDefaultResolver : WebColorDefaultResolver
	{
		public AllBackColorDefaultResolver()
			: base("AllBackColor", "grid_background_color")
		{ }
	}

	public class LinesBackColorDefaultResolver : WebColorDefaultResolver
	{
		public LinesBackColorDefaultResolver()
			: base("LinesBackColor", "lines_background_color")
		{ }
	}

	public class LinesBackColorEvenDefaultResolver : WebColorDefaultResolver
	{
		public LinesBackColorEvenDefaultResolver()
			: base("LinesBackColor2", "linesEven_background_color")
		{ }
	}

	public class TitleBackColorDefaultResolver : WebColorDefaultResolver
	{
		public TitleBackColorDefaultResolver()
			: base("TitleBackColor", "title_background_color")
		{ }
	}

	public class LinesForeColorDefaultResolver : WebColorDefaultResolver
	{
		public LinesForeColorDefaultResolver()
			: base("LinesColor", "lines_color")
		{ }
	}

	public class TitleForeColorDefaultResolver : WebColorDefaultResolver
	{
		public TitleForeColorDefaultResolver()
			: base("TitleColor", "title_color")
		{ }
	}

	public class TableBackColorDefaultResolver : WebColorDefaultResolver
	{
		public TableBackColorDefaultResolver() : base("bgColor", "background_color")
		{ }
	}

	/// <summary>
	/// Tries two conversions in turn. First it parses the theme value's string with ColorConverter,
	/// for example "#FF0000" or "Red". If that is empty or fails, it converts the raw theme object
	/// with its own TypeConverter when that converter can produce a Color. No parent, or both
	/// conversions failing, gives no default.
	/// </summary>
	public class WebColorDefaultResolver : IDefaultResolver
	{
		/// <summary>
		/// Name passed to the parent resolver to locate the theme property bag.
		/// </summary>
		private string m_ControlPropertyName;
		/// <summary>
		/// Name read from that theme bag.
		/// </summary>
		private string m_ThemePropertyName;

		public WebColorDefaultResolver(string controlPropertyName, string themePropertyName)
		{
			m_ControlPropertyName = controlPropertyName;
			m_ThemePropertyName = themePropertyName;
		}

		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			IPropertyBag parent = ControlThemeParentResolver.Instance.GetParent(properties, m_ControlPropertyName) as IPropertyBag;
			if (parent != null)
			{
				string cssValue = PropertyAccessor.GetValueString(parent, m_ThemePropertyName);
				if (!string.IsNullOrEmpty(cssValue))
				{
					// Parse errors are swallowed so the raw-object conversion below still gets a
					// chance.
					try
					{
						value = new System.Drawing.ColorConverter().ConvertFromString(cssValue);
						return true;
					}
					catch { }
				}

				var themeValue = PropertyAccessor.GetValue(parent, m_ThemePropertyName);

				if (themeValue != null)
				{
					try
					{
						TypeConverter cnv = TypeDescriptor.GetConverter(themeValue.GetType());
						if (cnv.CanConvertTo(typeof(Color)))
						{
							value = cnv.ConvertTo(themeValue, typeof(Color));
							return true;
						}
					}
					catch { }
				}
			}

			value = null;
			return false;
		}

		#endregion

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
