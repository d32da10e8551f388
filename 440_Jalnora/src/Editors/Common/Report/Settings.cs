/*
 * Stores the report layout editor's grid size as per-user settings. The static constructor builds
 * a "Layout" configuration category with a "Grid" subcategory that holds the one shared Settings
 * instance, so the configuration UI can edit that object. In that property grid, the Localized*
 * attributes take their category, display name and description from Resources keys. Each property
 * reads and writes its value as a string in the "LayoutEditor" section through
 * ConfigurationHelper. A TypeConverter turns the stored text back into the property type.
 */
using System.ComponentModel;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers;
using Jalnora.Common.Localization;
using Jalnora.Elderen.Common.Parts.Layout;
using System.Drawing;

namespace Jalnora.Editors.Common.Report
{
	public class Settings
	{
		/// <summary>
		/// Root "Layout" category, created once by the static constructor; the grid category is
		/// added to its Categories list.
		/// </summary>
		private static ConfigurationCategory category;

		/// <summary>
		/// Single instance shown in the "Grid" category; the GridWidth and GridHeight getters read
		/// the stored setting on every access instead of caching it.
		/// </summary>
		private static Settings gridSettings;

		private const string gridWidthSetting = "GridWidth";

		private const string gridHeightSetting = "GridHeight";

		private const string layoutSettings = "LayoutEditor";

		public static ConfigurationCategory Category
		{
			get
			{
				return category;
			}
		}

		public static Settings GridSettings
		{
			get
			{
				return gridSettings;
			}
		}

		[LocalizedCategory(typeof(Jalnora.Editors.Common.Report.Resources), "Grid")]
		[LocalizedDisplayName(typeof(Jalnora.Editors.Common.Report.Resources), "Width")]
		[LocalizedDescription(typeof(Jalnora.Editors.Common.Report.Resources), "GridWidth")]
		public int GridWidth
		{
			get
			{
				// With no stored value, the default width is turned to text and parsed back, so
				// the getter returns ReportLayout.DefaultGridSize.Width unchanged.
				return GetSetting("GridWidth", ReportLayout.DefaultGridSize.Width);
			}
			set
			{
				SetSetting("GridWidth", value);
			}
		}

		[LocalizedCategory(typeof(Jalnora.Editors.Common.Report.Resources), "Grid")]
		[LocalizedDisplayName(typeof(Jalnora.Editors.Common.Report.Resources), "Height")]
		[LocalizedDescription(typeof(Jalnora.Editors.Common.Report.Resources), "GridHeight")]
		public int GridHeight
		{
			get
			{
				return GetSetting("GridHeight", ReportLayout.DefaultGridSize.Height);
			}
			set
			{
				SetSetting("GridHeight", value);
			}
		}

		[Browsable(false)]
		public Size GridSize
		{
			get
			{
				// Builds a new Size from two separate setting reads; it is hidden from the
				// property grid because width and height are already listed on their own.
				return new Size(GridWidth, GridHeight);
			}
		}

		static Settings()
		{
			// The category must exist before the grid category is added to its Categories list
			// below.
			category = new ConfigurationCategory("Layout", Resources.Layout, null, "Properties");
			gridSettings = new Settings();
			ConfigurationCategory item = new ConfigurationCategory("Grid", Resources.Grid, gridSettings);
			Category.Categories.Add(item);
		}

		private void SetSetting(string propName, string propValue)
		{
			ConfigurationHelper.SetUserSetting("LayoutEditor", propName, propValue);
		}

		private void SetSetting<T>(string propName, T propValue)
		{
			// Values are stored with ToString(), the same text form that GetSetting<T> later
			// parses with the type's converter.
			SetSetting(propName, propValue.ToString());
		}

		private string GetSetting(string propName, string defaultValue)
		{
			string value;
			// A missing setting falls back to the caller's default text.
			if (ConfigurationHelper.TryGetUserSetting("LayoutEditor", propName, out value))
			{
				return value;
			}
			return defaultValue;
		}

		private T GetSetting<T>(string propName, T defaultValue)
		{
			TypeConverter converter = TypeDescriptor.GetConverter(typeof(T));
			// Types with no string converter skip the stored value entirely and get the default.
			if (converter == null || !converter.CanConvertFrom(typeof(string)))
			{
				return defaultValue;
			}
			// The default is passed as text, so a missing setting goes through the same conversion
			// as a stored one.
			object value = converter.ConvertFromString(GetSetting(propName, defaultValue.ToString()));
			if (value == null)
			{
				return defaultValue;
			}
			return (T)value;
		}
	}
}
