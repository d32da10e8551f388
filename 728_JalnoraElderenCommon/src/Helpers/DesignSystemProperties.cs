/*
 * Builds a catalog that links design-system property names to the theme property definitions of
 * every theme class, to the font and transform definitions, and to the CSS properties listed in a
 * JSON file. The constructor fills the shared map once. Load reads classes first, then fonts and
 * transforms, then the CSS file. GetData finds or creates a Data entry for each name, and
 * Data.Load fills it. The remaining public methods read that map in three ways. Some translate
 * style values into theme JSON values or into property objects. ExportData groups entries into
 * wiki or CSV tables. GetDefinitions turns entries into property-grid definitions guarded by two
 * filter properties.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common;
using Jalnora.Common.Collections;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Wiki;
using Elderen.Design.Grammars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Objects.Themes.CustomTypes;

using Theme = Jalnora.Elderen.Common.Properties.Theme;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;
namespace Jalnora.Elderen.Common.Helpers
{
	public class DesignSystemProperties
	{
		/// <summary>
		/// JSON file of standard CSS properties, read from the startup folder by LoadCss; a missing
		/// file only writes a trace line.
		/// </summary>
		private static readonly string CSS_FILE_NAME = "CssProperties.json";
		/// <summary>
		/// Names of flags read from each PropDefinition; Data.Load and LoadProperties use them to
		/// pick names, resolvers, types and selector templates.
		/// </summary>
		private const string NAME = "DesignSystemName";
		private const string RESOLVER = "DesignSystemResolver";
		private const string DSO_TYPE = "DesignSystemType";
		private const string SELECTOR_TEMPLATE = "FlagCssSelectorTemplate";
		private const string DSO_SELECTOR_TEMPLATE = "FlagDsoCssSelectorTemplate";
		private const string JSON_NAME = "JsonName";
		private const string VALUE_NAME = "FlagDesignSystemName";

		public static readonly string SELECTOR_NAME = "Name";
		/// <summary>
		/// Names of the synthetic filter properties; IsFilterProperty uses them to exclude these
		/// from DirtyNames.
		/// </summary>
		public static readonly string FILTER_BY_CONTROL_TYPE_NAME = "Filter by ControlType";
		private static readonly string CONTROL_TYPE_ANY = "Any";

		public static readonly string FILTER_BY_UI_NAME = "Filter by UI";
		private static readonly string FILTER_BY_UI_DESCRIPTION = "Filters the Class properties that apply" +
			" to Panels, Web Panels, Web (Browsers in general), all or any interface\n" +
			"Panels: To show class properties that apply to Panels Only\n" +
			"Web Panels: To show class properties that apply to Web Panels Only\n" +
			"Web: To show class properties that apply to any aplications that is run in a Web Browser\n" +
			"Any: To show class properties that apply to any of the interfaces\n" +
			"All: To show classes that apply to all interfaces(Best for Multi platform development)";
		/// <summary>
		/// Choices of the "Filter by UI" property; GetUiCategory maps each property to one of them,
		/// and UIApplyResolver compares against them.
		/// </summary>
		private static readonly string UI_PANELS = "Panels";
		private static readonly string UI_WEBPANELS = "Web Panels";
		private static readonly string UI_WEB = "Web";
		private static readonly string UI_ANY = "Any";
		private static readonly string UI_ALL = "All";
		/// <summary>
		/// Fixed value list offered by the UI filter definition in GetDefinitions.
		/// </summary>
		private static readonly IEnumerable<string> UI_LIST = new[] { UI_PANELS, UI_WEBPANELS, UI_WEB, UI_ANY, UI_ALL };

		private class EmptyPropertyBag : IPropertyBag
		{
			public object GetPropertyValue(string propName)
			{
				return null;
			}

			public T GetPropertyValue<T>(string propName)
			{
				return default(T);
			}

			public bool IsPropertyDefault(string propName)
			{
				return true;
			}

			public void Reset()
			{
			}

			public void ResetProperty(string propName)
			{
			}

			public void SetPropertyValue(string propName, object value)
			{
			}
		}

		/// <summary>
		/// Section titles used as CsvGroup values; ExportData writes sections in a fixed order of
		/// these, and CssCommon also drives Data.IsWeb and Data.Category.
		/// </summary>
		private class Group
		{
			public const string CssCommon = "CSS";
			public const string CssStandard = "CSS Standard";
			public const string CssSpecific = "CSS Specific";

			public const string Color = "GX Colors";
			public const string Image = "GX Images";
			public const string ClassRef = "GX Class References";
			public const string Other = "GX Others";
			public const string UserControl = "GX User Control";
			public const string Font = "GX @font-face";
			public const string Tranform = "GX Transform (the following are function names, not properties, to be used in the transform property)";

		}

		/// <summary>
		/// One theme class seen from one theme type; Properties collects each Data that Data.Load
		/// attached to it.
		/// </summary>
		public class GxClass
		{
			public GxClass(Theme.Type_Enum type, string themeClassName, string objectClassName, ControlDefinition userControl)
			{
				ThemeType = type;
				ThemeClassName = themeClassName;
				ObjectClassName = objectClassName;
				UserControl = userControl;
				Properties = new List<Data>();
			}

			public Theme.Type_Enum ThemeType { get; private set; }

			public string ThemeClassName { get; private set; }

			public string ObjectClassName { get; private set; }

			public bool IsUserControl => UserControl != null;

			public ControlDefinition UserControl { get; private set; }

			public IList<Data> Properties { get; private set; }

			/// <summary>
			/// Identity is ThemeType plus ThemeClassName only, so GetDesignSystemName can build a
			/// probe with null object class name and still match through Contains.
			/// </summary>
			public override bool Equals(object obj)
			{
				return (obj is GxClass other)
					&& other.ThemeType.Equals(ThemeType)
					&& other.ThemeClassName.Equals(ThemeClassName);
			}

			public override int GetHashCode()
			{
				return ThemeType.GetHashCode() ^ ThemeClassName.GetHashCode();
			}
		}

		/// <summary>
		/// All that is known about one design-system property name for one JSON name, possibly
		/// shared by several theme classes.
		/// </summary>
		public class Data
		{
			/// <summary>
			/// Names of the theme types (enum ToString) of the classes that define this property,
			/// added once each by Load.
			/// </summary>
			public List<string> typesSupport { get; private set; } = new List<string>();

			/// <summary>
			/// Fills this entry from one theme property definition of one class; called again for
			/// every further class whose definition matches, so most fields are overwritten by the
			/// latest call while Classes accumulates.
			/// </summary>
			public void Load(PropertiesObject obj, PropDefinition propDef, string csvGroup, GxClass gxClass)
			{
				string designSystemName;
				if (propDef.HasFlag(NAME, out designSystemName))
				{
					DesignSystemName = designSystemName;
				}
				else
				{
					DesignSystemName = propDef.Name;
				}

				string jsonName;
				if (propDef.HasFlag(JSON_NAME, out jsonName))
				{
					JsonName = jsonName;
				}
				else
				{
					JsonName = propDef.Name;
				}

				string resolverType;
				// The resolver is kept only if its type loads and the created instance implements
				// the JSON resolver interface; otherwise JsonResolver keeps its earlier value.
				if (propDef.HasFlag(RESOLVER, out resolverType))
				{
					Type resolverTypeType = TypeLoader.GetType(resolverType);
					if (resolverTypeType != null)
					{
						if (Activator.CreateInstance(resolverTypeType) is IDesignSystemToJsonResolver resolver)
						{
							JsonResolver = resolver;
						}
					}
				}

				// A DSO type flag replaces both the type and the converter, so values are parsed
				// as that type rather than the theme property type.
				string type;
				if (propDef.HasFlag(DSO_TYPE, out type))
				{
					PropertyType = TypeLoader.GetType(type);
					PropertyConverter = TypeLoader.GetConverter(PropertyType);
				}
				else
				{
					PropertyType = propDef.PropertyType;
					PropertyConverter = propDef.PropertyConverter;
				}

				// Booleans get a fixed identity map, so "true" and "false" are valid JSON values
				// even without a values resolver.
				if (PropertyType == typeof(bool))
				{
					JsonValues = new Dictionary<string, string>
					{
						["true"] = "true",
						["false"] = "false"
					};
				}
				else
				{
					// Each listed value is keyed by its FlagDesignSystemName meta entry when
					// present, else by its own text, and maps to the value text; JsonValues stays
					// null when nothing is listed.
					var values = propDef.ValuesResolver.GetValues(new EmptyPropertyBag());
					foreach (var value in values)
					{
						string valueName;
						if (value.Meta == null || !value.Meta.TryGetValue(VALUE_NAME, out valueName))
						{
							valueName = value.Value.ToString();
						}

						if (JsonValues == null)
						{
							JsonValues = new Dictionary<string, string>();
						}

						JsonValues[valueName] = value.Value.ToString();
					}
				}

				ThemeName = propDef.Name;
				DisplayName = propDef.DisplayName;
				Description = propDef.Description ?? "";
				ResourceKey = propDef.ResourceKey;
				DefaultValue = propDef.DefaultValue?.ToString();
				PropertyContext = new TypeDescriptorContext(obj.GetPropertyDescriptor(propDef.Name), obj);

				// Checked on the theme definition's own type, not on any DSO type override.
				isClassReference = propDef.PropertyType.BaseType == typeof(ThemeClassReferenceList);

				// The DSO selector template flag takes precedence over the plain selector template
				// flag; with neither, SelectorTemplate keeps its earlier value.
				string cssRuleType = "";
				if (propDef.HasFlag(DSO_SELECTOR_TEMPLATE, out cssRuleType))
				{
					SelectorTemplate = cssRuleType;
				}
				else if (propDef.HasFlag(SELECTOR_TEMPLATE, out cssRuleType))
				{
					SelectorTemplate = cssRuleType;
				}

				// A group given by the caller wins; otherwise names without the "gx-" prefix are
				// plain CSS, and gx names are sorted by property type into colors, images, class
				// references or others.
				if (csvGroup != null)
				{
					CsvGroup = csvGroup;
				}
				else if (!DesignSystemName.StartsWith("gx-"))
				{
					CsvGroup = Group.CssCommon;
				}
				else if (propDef.PropertyType == typeof(ColorType2))
				{
					CsvGroup = Group.Color;
				}
				else if (propDef.PropertyType == typeof(LocalizableImageReference))
				{
					CsvGroup = Group.Image;
				}
				else if (propDef.TypeName.Contains("ClassReference"))
				{
					CsvGroup = Group.ClassRef;
				}
				else
				{
					CsvGroup = Group.Other;
				}

				// Relies on GxClass equality, so a second load from the same class and theme type
				// adds no duplicate link in either direction.
				if (!Classes.Contains(gxClass))
				{
					Classes.Add(gxClass);
					gxClass.Properties.Add(this);
					if (!typesSupport.Contains(gxClass.ThemeType.ToString()))
						typesSupport.Add(gxClass.ThemeType.ToString());
				}
			}

			/// <summary>
			/// Two definitions match when their JSON names, taken from the JsonName flag or the
			/// definition name, are equal; GetData uses this to keep one entry per JSON name.
			/// </summary>
			public bool Match(PropDefinition propDef)
			{
				string jsonName;
				if (!propDef.HasFlag(JSON_NAME, out jsonName))
				{
					jsonName = propDef.Name;
				}

				return JsonName.Equals(jsonName);
			}

			/// <summary>
			/// Fills an entry from the CSS JSON file; LoadCss calls it only for fresh entries, so
			/// theme-defined data is never overwritten.
			/// </summary>
			public void Load(CssProperties.Property property)
			{
				DesignSystemName = property.name;
				JsonName = property.name;

				// Each listed value maps to itself; a property with no values keeps JsonValues
				// null and a plain description.
				JsonValues = property.values?.ToDictionary(v => v.name, v => v.name);
				DisplayName = property.name;

				if (property.values == null)
				{
					Description = property.description;
				}
				else
				{
					var sb = new StringBuilder();
					sb.AppendLine(property.description);
					foreach (var v in property.values)
					{
						sb.AppendLine(v.name + ": " + v.description);
					}
					Description = sb.ToString();

					// The first listed value becomes the default, e.g. values "auto" and "none"
					// give default "auto".
					DefaultValue = property.values.FirstOrDefault()?.name;
				}

				PropertyType = typeof(string);

				// Names beginning with a hyphen go to CSS Specific, others to CSS Standard; a
				// group already set is kept.
				if (CsvGroup == null)
				{
					CsvGroup = DesignSystemName.StartsWith("-") ? Group.CssSpecific : Group.CssStandard;
				}

				// Lets GetDefinitions skip the control-type filter for CSS-file properties that no
				// class claims.
				AllClassesWhenEmpty = true;
			}

			public string DesignSystemName { get; private set; }

			public string ThemeName { get; private set; }

			public string JsonName { get; private set; }

			public IDictionary<string, string> JsonValues { get; private set; }

			public IDesignSystemToJsonResolver JsonResolver { get; private set; }

			public string DisplayName { get; private set; }

			public string Description { get; private set; }

			public bool isClassReference { get; private set; }

			public string ResourceKey { get; private set; }

			public string SelectorTemplate { get; private set; }

			public bool AllClassesWhenEmpty { get; private set; }

			public string DefaultValue { get; private set; }

			public Type PropertyType { get; private set; }

			public TypeConverter PropertyConverter { get; private set; }

			public ITypeDescriptorContext PropertyContext { get; private set; }

			public IList<GxClass> Classes { get; private set; } = new List<GxClass>();

			/// <summary>
			/// Each class contributes "Web" or "SD"; distinct and sorted, so classes of both types
			/// give "SD Web".
			/// </summary>
			public string ExportThemeType
			{
				get
				{
					return string.Join(" ", Classes.Select(c => c.ThemeType == Theme.Type_Enum.Web ? "Web" : "SD").Distinct().OrderBy(x => x));
				}
			}

			public string ExportClasses
			{
				get
				{
					return string.Join(" ", Classes.Select(c => c.ThemeClassName));
				}
			}

			public string ExportValues
			{
				get
				{
					if (JsonValues != null)
					{
						return string.Join(" ", JsonValues.Keys);
					}

					return "";
				}
			}

			/// <summary>
			/// Line breaks are removed and commas become spaces so the help fits one CSV cell.
			/// </summary>
			public string ExportHelp
			{
				get
				{
					return Description.Replace("\r", "").Replace("\n", "").Replace(",", " ");
				}
			}

			public string CsvGroup { get; private set; }
			public bool IsSD => Classes.Any(c => c.ThemeType == Theme.Type_Enum.Smartdevice);
			/// <summary>
			/// Plain CSS entries count as web even when no class is attached.
			/// </summary>
			public bool IsWeb => CsvGroup == Group.CssCommon || Classes.Any(c => c.ThemeType == Theme.Type_Enum.Web);

			/// <summary>
			/// Maps the three CSS groups to short names; every gx group falls to the last return.
			/// </summary>
			public string Category
			{
				get
				{
					if (CsvGroup == Group.CssCommon)
					{
						return "Common";
					}
					else if (CsvGroup == Group.CssStandard)
					{
						return "Standard";
					}
					else if (CsvGroup == Group.CssSpecific)
					{
						return "Specific";
					}

					return "EldeRen";
				}
			}
		}

		/// <summary>
		/// One export row, merging every entry that shares a design-system name within one CSV
		/// group.
		/// </summary>
		private class WikiRow
		{
			private readonly bool hasGXName;

			private bool isSD;
			private bool isWeb;
			private IEnumerable<string> classes;
			private IEnumerable<string> values;

			public WikiRow(Data data)
			{
				// Checks only the "gx" prefix, without the hyphen used by Data.Load.
				hasGXName = data.DesignSystemName.StartsWith("gx");
				isSD = data.IsSD;
				isWeb = data.IsWeb;
				classes = data.Classes.Select(c => c.ThemeClassName);
				ThemeName = data.DisplayName;
				values = data.JsonValues?.Keys ?? System.Linq.Enumerable.Empty<string>();
				Help = data.ExportHelp;
			}

			/// <summary>
			/// Flags are OR-ed and lists concatenated lazily; Help keeps the first non-empty text
			/// seen.
			/// </summary>
			public void Merge(Data data)
			{
				isSD |= data.IsSD;
				isWeb |= data.IsWeb;
				classes = classes.Concat(data.Classes.Select(c => c.ThemeClassName));
				if (data.JsonValues != null)
				{
					values = values.Concat(data.JsonValues.Keys);
				}

				if (string.IsNullOrEmpty(Help))
				{
					Help = data.ExportHelp;
				}
			}

			/// <summary>
			/// Non-gx names are Web; gx names are Web Panels without SD classes, Panels without web
			/// classes, and All with both.
			/// </summary>
			public string AppliesTo
			{
				get
				{
					if (!hasGXName)
					{
						return "Web";
					}
					else if (!isSD)
					{
						return "Web Panels";
					}
					else if (!isWeb)
					{
						return "Panels";
					}
					return "All";
				}
			}

			/// <summary>
			/// Duplicates from merged entries are removed and the names sorted when read.
			/// </summary>
			public string ParentClasses
			{
				get
				{
					return string.Join(" ", classes.Distinct().OrderBy(s => s).ToArray());
				}
			}

			public string ThemeName { get; private set; }

			public string Values
			{
				get
				{
					return string.Join(" ", values.Distinct().OrderBy(s => s).ToArray());
				}
			}

			public string Help { get; private set; }
		}


		/// <summary>
		/// ExportData calls WriteHeader once, then for each non-empty group WriterGroupHeader, one
		/// WriterGroupContent per row and WriterGroupFooter, then WriterFooter.
		/// </summary>
		private interface IExportWriter
		{
			void WriteHeader(StringBuilder sb, string[] titles);
			void WriterGroupHeader(StringBuilder sb, string group);
			void WriterGroupFooter(StringBuilder sb);
			void WriterGroupContent(StringBuilder sb, string[] content);
			void WriterFooter(StringBuilder sb);
		}

		/// <summary>
		/// Writes an HTML table; each group title is a bold one-cell row.
		/// </summary>
		private class WikiTableExportWriter : IExportWriter
		{
			public void WriteHeader(StringBuilder sb, string[] titles)
			{
				sb.AppendLine("<table border=\"0\" cellpadding=\"1\" cellspacing=\"1\" style=\"border - collapse:collapse; \">");
				sb.AppendLine("  <tbody>");
				sb.AppendLine("    <tr>");
				foreach (string title in titles)
				{
					sb.AppendLine("      <td><strong>" + title + "</strong></td>");
				}
				sb.AppendLine("    </tr>");
			}

			public void WriterGroupHeader(StringBuilder sb, string group)
			{
				sb.AppendLine("    <tr>");
				sb.AppendLine("      <td><strong>" + group + "</strong></td>");
				sb.AppendLine("    </tr>");
			}

			public void WriterGroupFooter(StringBuilder sb)
			{
			}

			public void WriterGroupContent(StringBuilder sb, string[] content)
			{
				sb.AppendLine("    <tr>");
				foreach (string c in content)
				{
					sb.AppendLine("      <td>" + c + "</td>");
				}
				sb.AppendLine("    </tr>");
			}

			public void WriterFooter(StringBuilder sb)
			{
				sb.AppendLine("    </tr>");
				sb.AppendLine("  </tbody>");
				sb.AppendLine("</table>");
			}
		}

		/// <summary>
		/// Writes comma-joined rows, a blank line after the header and after each group, and each
		/// group title as a "// " line.
		/// </summary>
		private class CSVWriter : IExportWriter
		{
			public void WriteHeader(StringBuilder sb, string[] titles)
			{
				sb.AppendLine(string.Join(",", titles));
				sb.AppendLine();
			}

			public void WriterGroupHeader(StringBuilder sb, string group)
			{
				sb.AppendLine("// " + group);
			}

			public void WriterGroupFooter(StringBuilder sb)
			{
				sb.AppendLine();
			}

			public void WriterGroupContent(StringBuilder sb, string[] content)
			{
				sb.AppendLine(string.Join(",", content));
			}

			public void WriterFooter(StringBuilder sb)
			{
			}
		}

		public KBModel Model { get; private set; }

		/// <summary>
		/// Type, then design-system name, then every entry for that name; a name holds several
		/// entries when JSON names differ.
		/// </summary>
		private IDictionary<IDesignSystemProperties.Type, IDictionary<string, IList<Data>>> map;

		/// <summary>
		/// Model must be set before Load, since loading classes reads it.
		/// </summary>
		public DesignSystemProperties(KBModel model)
		{
			Model = model;
			Load();
		}

		/// <summary>
		/// Order matters: CSS-file properties come last, so names already defined by theme classes
		/// keep their theme data.
		/// </summary>
		private void Load()
		{
			map = new Dictionary<IDesignSystemProperties.Type, IDictionary<string, IList<Data>>>();

			LoadClasses();

			LoadDefinitions(IDesignSystemProperties.Type.Font,
				Group.Font,
				new GxClass(Theme.Type_Enum.Smartdevice, "Font", "GXThemeFont", null));

			LoadDefinitions(IDesignSystemProperties.Type.Transform,
				Group.Tranform,
				new GxClass(Theme.Type_Enum.Smartdevice, "Transform", "GXThemeTransform", null));

			LoadCss();
		}

		/// <summary>
		/// Loads each root theme class once per theme type it declares, then the DesignSystem class
		/// for both types.
		/// </summary>
		private void LoadClasses()
		{
			void loadThemeClass(ThemeClass themeClass, Theme.Type_Enum themeType)
			{
				// A failing class is logged and skipped, so the remaining classes still load.
				try
				{
					bool isUserControl = themeClass.InternalType == "UcClass";
					loadClass(themeClass.Name, isUserControl, themeType);
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
				}
			}

			foreach (var themeClass in ThemeClass.GetRoots(Model))
			{
				if (themeClass.HasThemeType("idWeb"))
				{
					loadThemeClass(themeClass, Theme.Type_Enum.Web);
				}

				if (themeClass.HasThemeType("idSD"))
				{
					loadThemeClass(themeClass, Theme.Type_Enum.Smartdevice);
				}
			}

			// Outside the try block, so a failure here propagates to the constructor.
			loadClass("DesignSystem", false, Theme.Type_Enum.Web);
			loadClass("DesignSystem", false, Theme.Type_Enum.Smartdevice);

			void loadClass(string themeClassName, bool isUserControl, Theme.Type_Enum themeType)
			{
				// Object class names take a type-specific suffix, e.g. "Button" under Web becomes
				// "ButtonClassThemeStyle", under Smartdevice "ButtonSDClassThemeStyle".
				string themeClassSuffix = themeType == Theme.Type_Enum.Web ? "ClassThemeStyle" : "SDClassThemeStyle";
				string objectClassName = themeClassName + themeClassSuffix;

				PropDefinitionCollection definitions;
				ControlDefinition ctrlDef;
				// A user-control class without a control definition adds nothing; otherwise its
				// definitions come from the control's extension.
				if (isUserControl)
				{
					ctrlDef = CalroRaServices.UserControlsManager.GetControlDefinitionForThemeClassName(Model, objectClassName);
					if (ctrlDef == null) return;
					definitions = CalroRaServices.UserControlsManager.GetDefinitionExtensionForThemeClassName(Model, objectClassName);
				}
				else
				{
					ctrlDef = null;
					// The definitions are loaded by a type named after the object class in the
					// resolvers assembly.
					definitions = new PropertiesDefinition(
						null,
						objectClassName,
						string.Intern($"Jalnora.Elderen.Resolvers.{objectClassName}DefinitionLoader, Jalnora.Elderen.Resolvers")
						);
				}

				LoadProperties(IDesignSystemProperties.Type.Class,
					null,
					new GxClass(themeType, themeClassName, objectClassName, ctrlDef),
					definitions);
			}
		}

		/// <summary>
		/// Builds definitions for a single synthetic class and loads them under the given type and
		/// group.
		/// </summary>
		private void LoadDefinitions(IDesignSystemProperties.Type type, string csvGroup, GxClass gxClass)
		{
			var definitions = new PropertiesDefinition(
				null,
				gxClass.ObjectClassName,
				string.Intern($"Jalnora.Elderen.Resolvers.{gxClass.ObjectClassName}DefinitionLoader, Jalnora.Elderen.Resolvers")
				);

			LoadProperties(type, csvGroup, gxClass, definitions);
		}

		/// <summary>
		/// One properties object serves every definition of the class, and Data entries keep it in
		/// their property context for later conversions and value setting.
		/// </summary>
		private void LoadProperties(IDesignSystemProperties.Type type, string csvGroup, GxClass gxClass, PropDefinitionCollection definitions)
		{
			var obj = new PropertiesObject(definitions);
			PropertyContextHelper.SetModelProperty(obj, Model);

			foreach (var propDef in definitions)
			{
				string name;
				// Definitions with a design-system name flag are kept, except on user-control
				// classes where they must also be flagged as user-control properties.
				if (propDef.HasFlag(NAME, out name))
				{
					if (gxClass.UserControl != null && !propDef.HasFlag("GxUserControlProperty"))
					{
						continue;
					}
				}
				else if (propDef.HasFlag("GxUserControlProperty"))
				{
					// Unflagged user-control properties keep their own name and switch the group
					// to User Control; the parameter keeps that value for later definitions in
					// this loop.
					name = propDef.Name;
					csvGroup = Group.UserControl;
				}
				else
				{
					continue;
				}

				// Reuses the entry with the same JSON name under this design-system name, or gets
				// a fresh one to fill.
				var data = GetData(type, name, m => m.Match(propDef));
				data.Load(obj, propDef, csvGroup, gxClass);
			}
		}

		/// <summary>
		/// Find-or-create keyed by type and name; the first entry accepted by match is returned,
		/// otherwise a new empty entry is appended and returned for the caller to load.
		/// </summary>
		private Data GetData(IDesignSystemProperties.Type type, string name, Func<Data, bool> match)
		{
			if (!map.TryGetValue(type, out var byType))
			{
				byType = new Dictionary<string, IList<Data>>();
				map[type] = byType;
			}

			Data prop = null;
			if (byType.TryGetValue(name, out var list))
			{

				foreach (var p in list)
				{
					if (match(p))
					{
						prop = p;
						break;
					}
				}

				// No entry under this name matched, so a new one sits beside the others.
				if (prop == null)
				{
					prop = new Data();
					list.Add(prop);
				}
			}
			else
			{
				prop = new Data();
				list = new List<Data>
				{
					prop
				};

				byType[name] = list;
			}

			return prop;
		}

		/// <summary>
		/// Adds the CSS properties from the JSON file as Class entries.
		/// </summary>
		private void LoadCss()
		{
			var fileName = Path.Combine(PathHelper.StartupPath, CSS_FILE_NAME);
			if (!File.Exists(fileName))
			{
				Trace.WriteLine("File not found, " + fileName);
				return;
			}

			var root = JsonHelper.Deserialize<CssProperties.Root>(fileName);
			if (root != null && root.properties != null)
			{
				foreach (var property in root.properties)
				{
					// Matched by design-system name, so an existing theme entry with that exact
					// name is reused.
					var data = GetData(IDesignSystemProperties.Type.Class, property.name, m => m.DesignSystemName == property.name);
					// A null JsonName marks an entry that GetData just created.
					if (data.JsonName == null)
					{
						data.Load(property);
					}
				}
			}
		}

		/// <summary>
		/// False, with dataList null, when either the type or the name is unknown.
		/// </summary>
		private bool TryGetData(IDesignSystemProperties.Type type, string propertyName, out IList<Data> dataList)
		{
			dataList = null;
			return map.TryGetValue(type, out var byType) && byType.TryGetValue(propertyName, out dataList);
		}

		/// <summary>
		/// Collects every entry into rows keyed by CSV group and design-system name, merging
		/// entries that share both, then writes the groups through the writer.
		/// </summary>
		private string ExportData(IExportWriter writer)
		{
			var res = new Dictionary<string, IDictionary<string, WikiRow>>();
			foreach (IDictionary<string, IList<Data>> byType in map.Values)
			{
				foreach (var byValues in byType.Values)
				{
					foreach (var data in byValues)
					{
						if (!res.TryGetValue(data.CsvGroup, out var rows))
						{
							rows = new Dictionary<string, WikiRow>();
							res.Add(data.CsvGroup, rows);
						}

						if (rows.TryGetValue(data.DesignSystemName, out var row))
						{
							row.Merge(data);
						}
						else
						{
							rows.Add(data.DesignSystemName, new WikiRow(data));
						}
					}
				}
			}

			var sb = new StringBuilder();

			// Groups with no rows are skipped; rows are sorted by design-system name.
			void add(string group)
			{
				if (!res.ContainsKey(group))
				{
					return;
				}

				writer.WriterGroupHeader(sb, group);
				foreach (var row in res[group].OrderBy(s => s.Key))
				{
					writer.WriterGroupContent(sb, new[]
						{
							row.Key, row.Value.AppliesTo, row.Value.ParentClasses, row.Value.ThemeName, row.Value.Values, row.Value.Help,
						});
				}

				writer.WriterGroupFooter(sb);
			}

			writer.WriteHeader(sb, new[]
			{
				"Design System Name", "Applies To", "Parent Classes in Theme", "Theme Name", "Possible values", "Help",
			});

			// Only these eight groups are written, so entries in the CSS Standard and CSS Specific
			// groups are not output.
			add(Group.CssCommon);
			add(Group.Color);
			add(Group.Image);
			add(Group.ClassRef);
			add(Group.Other);
			add(Group.UserControl);
			add(Group.Font);
			add(Group.Tranform);

			writer.WriterFooter(sb);
			return sb.ToString();
		}

		public string ExportWikiTable()
		{
			return ExportData(new WikiTableExportWriter());
		}

		public string ExportCSV()
		{
			return ExportData(new CSVWriter());
		}

		/// <summary>
		/// All theme class names of all entries, distinct and sorted, one per line.
		/// </summary>
		public string ExportClassesList()
		{
			var collection = System.Linq.Enumerable.Empty<string>();
			foreach (var byType in map.Values)
			{
				foreach (var byValues in byType.Values)
				{
					foreach (var data in byValues)
					{
						collection = collection.Concat(data.Classes.Select(c => c.ThemeClassName));
					}
				}
			}

			return String.Join("\n", collection.Distinct().OrderBy(s => s).ToArray());
		}

		/// <summary>
		/// Non-null resolvers of every entry under the property name; empty for unknown names.
		/// </summary>
		public IEnumerable<IDesignSystemToJsonResolver> GetJsonResolvers(IDesignSystemProperties.Type type, DesignStylesListenerImpl.Property property)
		{
			return TryGetData(type, property.Name, out var byName) ?
				byName.Select(d => d.JsonResolver).Where(r => r != null) : System.Linq.Enumerable.Empty <IDesignSystemToJsonResolver>();
		}
		/// <summary>
		/// Unknown names fall back to the name itself as the only JSON name.
		/// </summary>
		public IEnumerable<string> GetJsonNames(IDesignSystemProperties.Type type, string name)
		{
			return TryGetData(type, name, out var byName) ?
				byName.Select(d => d.JsonName).Distinct() : new[] { name };
		}

		/// <summary>
		/// One properties object is shared by every entry from the same class, so it may be reset
		/// more than once; the model is set again as when it was created.
		/// </summary>
		public void ClearPropertyObjects()
		{
			foreach (var byType in map.Values)
			{
				foreach (var byValues in byType.Values)
				{
					foreach (var data in byValues)
					{
						if (data.PropertyContext?.Instance is PropertiesObject obj)
						{
							obj.Reset();
							PropertyContextHelper.SetModelProperty(obj, Model);
						}
					}
				}
			}
		}

		/// <summary>
		/// Parses a style value into the properties object of each entry with the given JSON name;
		/// a null value changes nothing.
		/// </summary>
		public void SetValueToPropertyObject(IDesignSystemProperties.Type type, string jsonName, DesignStylesListenerImpl.Property property)
		{
			if (property.Value != null)
			{
				// E.g. "bold !important " becomes "bold".
				var value = property.Value.Replace("!important", "").Trim();
				if (TryGetData(type, property.Name, out var byName))
				{
					foreach (var data in byName.Where(d => jsonName.Equals(d.JsonName)))
					{
						if (data.PropertyContext?.Instance is PropertiesObject obj)
						{
							object v;
							// A value listed in JsonValues uses its mapped text, converted only
							// for boolean properties; any other value goes through the entry's
							// converter.
							if (data.JsonValues != null && data.JsonValues.TryGetValue(value, out var jsonValue))
							{
								if (data.PropertyContext.PropertyDescriptor.PropertyType == typeof(bool))
								{
									v = data.PropertyConverter.ConvertFromString(data.PropertyContext, jsonValue);
								}
								else
								{
									v = jsonValue;
								}
							}
							else
							{
								v = data.PropertyConverter.ConvertFromString(data.PropertyContext, value);
							}

							obj.SetPropertyValue(data.PropertyContext.PropertyDescriptor.Name, v);
						}
					}
				}
			}
		}

		/// <summary>
		/// Turns a style value into the theme JSON value: listed values map directly, entries
		/// without a property context pass the value through, others are converted, adjusted,
		/// validated and serialized; unknown names return the value unchanged.
		/// </summary>
		private string GetJsonValue(IDesignSystemProperties.Type type, string jsonName, string dsoName, string value)
		{
			if (TryGetData(type, dsoName, out var byName))
			{
				var data = byName.FirstOrDefault(d => jsonName.Equals(d.JsonName));
				if (data != null)
				{
					if (data.JsonValues != null && data.JsonValues.TryGetValue(value, out var jsonValue))
					{
						return jsonValue;
					}
					else if (data.PropertyContext == null)
					{
						// CSS-file entries have no context and no converter, so their value passes
						// through.
						return value;
					}

					// The cast assumes the descriptor comes from the property manager.
					object o = data.PropertyConverter.ConvertFromString(data.PropertyContext, value);
					var propDesc = (PropertyManager.PropertySpecDescriptor)data.PropertyContext.PropertyDescriptor;
					var resolver = propDesc.Definition.Resolvers;
					// Length and transform-value properties take "dip" in place of "px", e.g.
					// "16px" becomes "16dip".
					if (resolver.HasValidResolver(typeof(SDLengthPropertyValidResolver)) ||
						resolver.HasValidResolver(typeof(SDTransformValuePropertyValidResolver)))
					{
						var s = o.ToString().TrimEnd();
						if (s.EndsWith("px")) /*eg 16px*/
						{
							o = s.Substring(0, s.Length - 2) + "dip";
						}
					}
					else if (resolver.HasValidResolver(typeof(SDTransformAnglePropertyValidResolver)))
					{

						// Angles in degrees swap the "deg" suffix for the degree sign, e.g.
						// "45deg" becomes "45º".
						var s = o.ToString().TrimEnd();
						if (s.EndsWith("deg")) /*eg 45deg*/
						{
							o = s.Substring(0, s.Length - 3) + "º";
						}
					}

					// Invalid values, empty strings and empty references return null.
					if (!propDesc.IsValidValue(o) || IsEmptyValue(o))
					{
						return null;
					}

					// Matching outer quotes are removed, e.g. "'Arial'" becomes "Arial".
					if (propDesc.PropertyType == typeof(string))
					{
						var s = o.ToString();
						/* Strip quotes*/
						if ((s.StartsWith("\"") && s.EndsWith("\"")) ||
							(s.StartsWith("'") && s.EndsWith("'")))
						{
							o = s.Substring(1, s.Length - 2);
						}
					}

					// JsonString output is preferred when the converter supports it; conversion
					// uses the invariant culture.
					var outputType = data?.PropertyConverter?.CanConvertTo(typeof(JsonString)) == true ? typeof(JsonString) : typeof(string);
					return data.PropertyConverter.ConvertTo(data.PropertyContext, CultureInfo.InvariantCulture, o, outputType)?.ToString();
				}
			}

			return value;
		}

		/// <summary>
		/// Design tokens are looked up by their full name.
		/// </summary>
		public string GetJsonValue(IDesignSystemProperties.Type type, string jsonName, DesignTokensListenerImpl.Item item)
		{
			return GetJsonValue(type, jsonName, item.fullName, item.value);
		}

		/// <summary>
		/// Returns the JSON text for a style property: plain values are converted, token values
		/// become references, files become file references, and anything else gives "".
		/// </summary>
		public string GetJsonValue(IDesignSystemProperties.Type type, string jsonName, bool isWeb, DesignStylesListenerImpl.Property property)
		{
			if (property.Value != null)
			{
				// Web output only replaces multi-token texts, keeping "!important" and skipping
				// conversion.
				if (isWeb)
					return ReplaceMultiTokens(property.MultiTokenValues, property.Value);

				var value = property.Value.Replace("!important", "").Trim();
				value = ReplaceMultiTokens(property.MultiTokenValues, value);
				value = GetJsonValue(type, jsonName, property.Name, value);

				return value;
			}
			else if (property.TokenValue != null)
			{
				// Image tokens become the Image type GUID, a hyphen and the token name; other
				// tokens give their metadata string.
				return property.TokenValue.Identifier == "GX-Image"
					? $"{typeof(Image).GUID}-{property.TokenValue.Name}"
					: property.TokenValue.ToMetadataString();
			}
			else if (property.Type == "FILE")
			{
				// File values become the wiki file type GUID, a hyphen and the file value.
				return $"{typeof(WikiFileKBObject).GUID}-{property.FileValue}";
			}

			return "";
		}

		/// <summary>
		/// Empty means a null or empty string, or a reference that KBObjectReference.IsNone reports
		/// as none; other values are never empty.
		/// </summary>
		private bool IsEmptyValue(object value)
		{
			if (value is KBObjectReference kbref)
			{
				return KBObjectReference.IsNone(kbref);
			}
			else if (value is string strValue)
			{
				return string.IsNullOrEmpty(strValue);
			}

			return false;
		}

		/// <summary>
		/// Old lowercase name, forwarding unchanged.
		/// </summary>
		[Obsolete("Deprecated, please use ReplaceMultiTokens as needed", false)]
		public static string replaceMultiTokens(List<DesignStylesListenerImpl.Token> multiTokenValues, string value)
		{
			return ReplaceMultiTokens(multiTokenValues, value);
		}

		/// <summary>
		/// Replaces each token's source text with "$" + identifier + "_" + name; null token lists
		/// return the value unchanged.
		/// </summary>
		public static string ReplaceMultiTokens(List<DesignStylesListenerImpl.Token> multiTokenValues, string value)
		{
			// Longest texts are replaced first so a token whose text is part of a longer token's
			// text cannot break that longer one.
			int longerFirst(DesignStylesListenerImpl.Token e, DesignStylesListenerImpl.Token f) { return f.String.Length - e.String.Length; }
			if (multiTokenValues != null)
			{
				var mult = new List<DesignStylesListenerImpl.Token>(multiTokenValues);
				mult.Sort(longerFirst);
				foreach (var subtoken in mult)
				{
					string replacement = "$" + subtoken.Identifier + "_" + subtoken.Name;
					value = value.Replace(subtoken.String, replacement);
				}
			}

			return value;
		}

		/// <summary>
		/// Parses a color string and returns its JsonString form, or null when conversion gives
		/// null.
		/// </summary>
		public static string FixColorToJson(string value)
		{
			object o = ColorType2Converter.Converter.ConvertFromString(value);
			return ColorType2Converter.Converter.ConvertTo(o, typeof(JsonString))?.ToString();
		}

		/// <summary>
		/// Converts a trailing "px" to "dip", e.g. "12px " becomes "12dip", and returns null unless
		/// the SD length resolver accepts the result.
		/// </summary>
		public static string ValidateMeasure(string value)
		{
			value = value.TrimEnd();
			if (value.EndsWith("px"))
			{
				value = value.Substring(0, value.Length - 2) + "dip";
			}

			var resolver = new SDLengthPropertyValidResolver();
			if (resolver.IsValid(null, value))
			{
				return value;
			}

			return null;
		}

		/// <summary>
		/// Description of the first entry that has non-empty text, else empty.
		/// </summary>
		public string GetHelpText(IDesignSystemProperties.Type type, string propertyName)
		{
			return TryGetData(type, propertyName, out var byName)
				? byName.Select(d => d.Description).FirstOrDefault(d => !string.IsNullOrEmpty(d)) ?? string.Empty : string.Empty;
		}

		/// <summary>
		/// Non-empty templates of all entries, joined with ", "; empty for unknown names.
		/// </summary>
		public string GetSelectorTemplate(IDesignSystemProperties.Type type, string propertyName)
		{
			if (TryGetData(type, propertyName, out var byName))
			{
				return string.Join(", ", byName.Select(d => d.SelectorTemplate).Where(d => !string.IsNullOrEmpty(d)));
			}

			return string.Empty;
		}

		/// <summary>
		/// Same joining as selector templates, over default values.
		/// </summary>
		public string GetDefaultValue(IDesignSystemProperties.Type type, string propertyName)
		{
			if (TryGetData(type, propertyName, out var byName))
			{
				return string.Join(", ", byName.Select(d => d.DefaultValue).Where(d => !string.IsNullOrEmpty(d)));
			}

			return string.Empty;
		}

		/// <summary>
		/// Lazy; keys from all entries of the name, so values can repeat.
		/// </summary>
		public IEnumerable<string> GetValues(IDesignSystemProperties.Type type, string propertyName)
		{
			if (TryGetData(type, propertyName, out var byName))
			{
				foreach (var data in byName)
				{
					if (data.JsonValues != null)
					{
						foreach (var value in data.JsonValues.Keys)
						{
							yield return value;
						}
					}
				}
			}
		}

		/// <summary>
		/// The type must be in the map, since the dictionary indexer throws for a missing key; the
		/// same holds for the next three methods.
		/// </summary>
		public IEnumerable<string> GetNames(IDesignSystemProperties.Type type)
		{
			return map[type].Keys;
		}

		/// <summary>
		/// Only the first entry under the name decides.
		/// </summary>
		public bool GetIsClassReferenceProperty(IDesignSystemProperties.Type type, string propertyName)
		{
			if (map[type].TryGetValue(propertyName, out var byName))
			{
				foreach (var data in byName)
				{
					return data.isClassReference;
				}
			}

			return false;
		}

		/// <summary>
		/// Returns the first entry's own list, not a copy; null for unknown names.
		/// </summary>
		public List<string> GetPropertyTypesSupport(IDesignSystemProperties.Type type, string propertyName)
		{
			if (map[type].TryGetValue(propertyName, out var byName))
			{
				foreach (var data in byName)
				{
					return data.typesSupport;
				}
			}

			return null;
		}

		/// <summary>
		/// Finds the design-system name whose theme name matches and whose classes include the
		/// given class and theme type; null when none does.
		/// </summary>
		public string GetDesignSystemName(IDesignSystemProperties.Type type, Theme.Type_Enum themeType,
			string baseClassName, string themeName)
		{
			// A probe object is enough because GxClass equality ignores the object class name and
			// control.
			var gxClass = new GxClass(themeType, baseClassName, null, null);
			foreach (var byName in map[type].Values)
			{
				foreach (var data in byName)
				{
					if (themeName.Equals(data.ThemeName) && data.Classes.Contains(gxClass))
					{
						return data.DesignSystemName;
					}
				}
			}

			return null;
		}

		/// <summary>
		/// Union of the classes of all listed properties, in first-seen order, without duplicates.
		/// </summary>
		public IEnumerable<GxClass> GetClasses(IDesignSystemProperties.Type type, IEnumerable<string> properties)
		{
			var classes = new List<GxClass>();
			foreach (var property in properties)
			{
				if (map[type].TryGetValue(property, out var byName))
				{
					foreach (var prop in byName)
					{
						foreach (var gxClass in prop.Classes)
						{
							if (!classes.Contains(gxClass))
							{
								classes.Add(gxClass);
							}
						}
					}
				}
			}

			return classes;
		}

		public static bool IsFilterProperty(string name)
		{
			return name == FILTER_BY_CONTROL_TYPE_NAME || name == FILTER_BY_UI_NAME;
		}

		/// <summary>
		/// Properties object for a selector; InheritedValues supplies the defaults read through
		/// InheritedValueDefaultResolver.
		/// </summary>
		public class PropertiesObjectWithInheritedValues : PropertiesObject, IDescriptive
		{
			public readonly IDictionary<string, object> InheritedValues = new Dictionary<string, object>();
			public PropertiesObjectWithInheritedValues(PropDefinitionCollection propDefinitionCollection, bool isReadOnly) :
				 base(propDefinitionCollection)
			{
				IsReadOnly = isReadOnly;
			}
			public string Type => "Selector";
			public string Description => "Properties";

			public bool IsReadOnly { get; private set; }

			public IEnumerable<string> DirtyNames
			{
				get
				{
					// Names of values set on the object, leaving out the two filter properties.
					return InternalBag.Keys.Where(n => !IsFilterProperty(n));
				}
			}
		}

		/// <summary>
		/// Gives properties of a PropertiesObjectWithInheritedValues their inherited value as
		/// default; for other bags it reports no default.
		/// </summary>
		class InheritedValueDefaultResolver : IDefaultResolver2
		{
			public bool GetDefaultValue(IPropertyBag properties, PropDefinition definition, out object value)
			{
				if (PropertiesObject.GetFrom(properties) is PropertiesObjectWithInheritedValues self)
				{
					// Reports a default even when nothing is inherited, so the default is then
					// null.
					self.InheritedValues.TryGetValue(definition.Name, out value);
					return true;
				}
				value = null;
				return false;
			}


			/// <summary>
			/// Without a definition no name is known, so there is no default.
			/// </summary>
			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				value = null;
				return false;
			}
			public string[] GetDependencies() { return null; }
			public static readonly IDefaultResolver Instance = new InheritedValueDefaultResolver();
		}

		/// <summary>
		/// Shows a property only while its current value is non-null; GetDefinitions adds it to
		/// Specific properties.
		/// </summary>
		class NonEmptyVisibleResolver : IVisibleResolver2
		{
			public bool IsVisible(IPropertyBag properties) { return true; }
			public bool IsVisible(IPropertyBag properties, PropDefinition definition)
			{
				return properties.GetPropertyValue(definition.Name) != null;
			}

			public string[] GetDependencies() { return null; }
			public static readonly IVisibleResolver Instance = new NonEmptyVisibleResolver();
		}
		/// <summary>
		/// Offers a fixed exclusive list where each name equals its value.
		/// </summary>
		private class ListValuesResolver : IValuesResolver
		{
			private readonly IEnumerable<string> m_Values;

			public ListValuesResolver(IEnumerable<string> values)
			{
				m_Values = values;
			}

			public string GetNameFromValue(object value) { return value.ToString(); }

			public object GetValueFromName(string name) { return name; }

			public bool GetNonExclusiveValuesSupported() { return false; }

			public IEnumerable<ValuesItem> GetValues(IPropertyBag properties)
			{
				foreach (var item in m_Values)
					yield return new ValuesItem(item, item);
			}
		}
		/// <summary>
		/// Always reports the same default value.
		/// </summary>
		private class OneDefaultResolver : IDefaultResolver
		{
			private readonly object m_Value;

			public OneDefaultResolver(object value)
			{
				m_Value = value;
			}

			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				value = m_Value;
				return true;
			}

			public string[] GetDependencies() { return null; }
		}

		/// <summary>
		/// Shows a property only when the control-type filter is "Any" or names one of its classes.
		/// </summary>
		private class ControlTypeApplyResolver : IApplyResolver
		{
			private readonly IEnumerable<string> m_List;
			private static readonly string[] s_Depedencies = { DesignSystemProperties.FILTER_BY_CONTROL_TYPE_NAME };

			public ControlTypeApplyResolver(IEnumerable<string> list)
			{
				m_List = list;
			}

			/// <summary>
			/// Reads the filter, declared as its dependency, at each check.
			/// </summary>
			public bool IsApplicable(IPropertyBag properties)
			{
				string type = properties.GetPropertyValue<string>(DesignSystemProperties.FILTER_BY_CONTROL_TYPE_NAME);
				return type == CONTROL_TYPE_ANY || m_List.Contains(type);
			}

			public string[] GetDependencies() { return s_Depedencies; }
		}

		/// <summary>
		/// Shows a property only when the UI filter is "Any" or equals the property's category, so
		/// "All" shows only properties whose category is All.
		/// </summary>
		private class UIApplyResolver : IApplyResolver
		{
			private readonly string m_UiCategory;
			private static readonly string[] s_Depedencies = { DesignSystemProperties.FILTER_BY_UI_NAME };

			public UIApplyResolver(string uiCategory)
			{
				m_UiCategory = uiCategory;
			}

			public bool IsApplicable(IPropertyBag properties)
			{
				string ui = properties.GetPropertyValue<string>(DesignSystemProperties.FILTER_BY_UI_NAME);
				return ui == UI_ANY || ui == m_UiCategory;
			}

			public string[] GetDependencies() { return s_Depedencies; }
		}

		/// <summary>
		/// Merged facts for one design-system name across all map types, built by GetDefinitions.
		/// </summary>
		private class PropertyInfo
		{
			public Type PropertyType;
			public string Category;
			public string Description;
			public IEnumerable<string> Classes;
			public bool AllClassesWhenEmpty;
			public bool IsSD;
			public bool IsWeb;
		}

		/// <summary>
		/// Lazily yields the selector Name, the two filter properties, then one definition per
		/// design-system name, rebuilt on each enumeration.
		/// </summary>
		public IEnumerable<PropDefinition> GetDefinitions()
		{
			var props = new Dictionary<string, PropertyInfo>();
			var list = System.Linq.Enumerable.Empty<string>();

			foreach (var kvp in map)
			{
				// Transform entries get no definitions.
				if (kvp.Key == IDesignSystemProperties.Type.Transform)
					continue;

				foreach (var dataArray in kvp.Value.Values)
				{
					// The first entry of each name supplies type, category and description; flags
					// and classes are combined over all entries, and names found under several
					// types are merged.
					var data = dataArray[0];

					bool allClassesWhenEmpty = dataArray.Any(d => d.AllClassesWhenEmpty);

					var classes = dataArray.SelectMany(d => d.Classes.Select(c => c.ThemeClassName));
					bool isSD = dataArray.Any(d => d.IsSD);
					bool isWeb = dataArray.Any(d => d.IsWeb);

					if (props.TryGetValue(data.DesignSystemName, out var info))
					{
						info.Classes = info.Classes.Concat(classes);
						info.AllClassesWhenEmpty |= allClassesWhenEmpty;
						info.IsSD |= isSD;
						info.IsWeb |= isWeb;
					}
					else
					{
						props[data.DesignSystemName] = new PropertyInfo
						{
							PropertyType = data.PropertyType,
							Category = data.Category,
							Description = data.Description,
							Classes = classes,
							AllClassesWhenEmpty = allClassesWhenEmpty,
							IsSD = isSD,
							IsWeb = isWeb,
						};
					}

					list = list.Concat(classes);
				}
			}

			// Control-type filter choices: every theme class name, distinct and sorted, with "Any"
			// first.
			list = list.Distinct().OrderBy(s => s).Prepend(CONTROL_TYPE_ANY);


			// Read-only; its value comes from the inherited values.
			var selector = new PropDefinition(SELECTOR_NAME, typeof(string));
			selector.Resolvers.Add(Jalnora.Common.Properties.Resolvers.ReadOnlyResolver.AlwaysReadOnly);
			selector.Resolvers.Add(InheritedValueDefaultResolver.Instance);
			yield return selector;

			// Defaults to "Any", which makes every property applicable.
			var classForCtrlType = new PropDefinition(FILTER_BY_CONTROL_TYPE_NAME, typeof(string));
			classForCtrlType.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			classForCtrlType.Resolvers.Add(new OneDefaultResolver(CONTROL_TYPE_ANY));
			classForCtrlType.Resolvers.Add(new ListValuesResolver(list));
			yield return classForCtrlType;

			var classForUI = new PropDefinition(FILTER_BY_UI_NAME, typeof(string), "", FILTER_BY_UI_DESCRIPTION);
			classForUI.ConverterTypeName = typeof(StandardValuesConverter).AssemblyQualifiedName;
			classForUI.Resolvers.Add(new OneDefaultResolver(UI_ANY));
			classForUI.Resolvers.Add(new ListValuesResolver(UI_LIST));

			yield return classForUI;

			// Sorted by category, then name; each sits under "\General\" plus its category.
			foreach (var kvp in props.OrderBy(x => x.Value.Category).ThenBy(x => x.Key))
			{
				var prop = new PropDefinition(kvp.Key, kvp.Value.PropertyType, "\\General\\" + kvp.Value.Category, kvp.Value.Description);
				// Skipped only for properties with no classes that apply to all classes when
				// empty; a property with no classes otherwise appears only under "Any".
				if (kvp.Value.Classes.Any() || !kvp.Value.AllClassesWhenEmpty)
				{
					prop.Resolvers.Add(new ControlTypeApplyResolver(kvp.Value.Classes.Distinct()));
				}

				prop.Resolvers.Add(new UIApplyResolver(GetUiCategory(kvp.Value.IsSD, kvp.Value.IsWeb)));

				prop.Resolvers.Add(InheritedValueDefaultResolver.Instance);
				// Specific CSS properties stay hidden until they hold a value.
				if (kvp.Value.Category.Equals("Specific"))
				{
					prop.Resolvers.Add(NonEmptyVisibleResolver.Instance);
				}

				yield return prop;
			}
		}

		/// <summary>
		/// SD only gives Panels, SD and web give All, web only gives Web Panels, and neither gives
		/// Web.
		/// </summary>
		private string GetUiCategory(bool isSD, bool isWeb)
		{
			if (isSD)
			{
				if (!isWeb)
					return UI_PANELS;

				return UI_ALL;
			}

            if (!isWeb)
                return UI_WEB;

            return UI_WEBPANELS;
		}
	}
}
