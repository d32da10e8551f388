/*
 * Generates Windows layout files for a model object by rendering StringTemplate groups into a
 * ClientBin folder, nested by the object's qualified name. Panel-based objects (WorkWithDevices,
 * SDPanel) get one view model, CSS and script per panel. Any other object is treated as a
 * dashboard and gets a view and a script. Each page is skipped unless the spec list file is newer
 * than the existing .xaml output. Before rendering, each page gets theme CSS references. These
 * carry width media bounds, and the unbounded theme is turned into a negated catch-all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using Jalnora.Generators.Metadata;
using Jalnora.Generators.Tools;
using Jalnora.Common;
using Jalnora.Common.Tracing;
using SolneTo.SmartDevices.Windows;
using Jalnora.Architecture.Common.Services;
using System.Runtime.InteropServices;
using Jalnora.Common.Helpers.IO;
using Antlr4.StringTemplate;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.BL.Framework;
using Jalnora.Generators;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers;
using Jalnora.Packages.Patterns;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Generators.Tools.UIGenerator;
using Jalnora.Generators.Metadata.Dashboard;
using Jalnora.Generators.Metadata.WWSD;
using Jalnora.Specifier.Helper;
using Jalnora.Udm.Framework;

namespace SolneTo.SmartDevices.Windows
{
	/// <summary>
	/// Generates layout code for Windows Metro.
	/// </summary>
	public class WindowsGenerator : IGenerator
	{
		#region IGenerator

		/// <summary>
		/// Set by Generate to the base directory it was last called with.
		/// </summary>
		public string OutputDirectory { get; set; }
		
		/// <summary>
		/// Platform name shown in the no-valid-layout error message.
		/// </summary>
		public string PLATFORM
		{
			get
			{
				return "Windows";
			}
		}

		public void Generate(object input, string outputDirectory)
		{
			// Without a main object, MainData.From is handed a null main for the shared context.
			Generate(null, input, outputDirectory);
		}

		public void Generate(object main, object input, string baseDirectory)
		{
			string specPath = Path.GetDirectoryName(baseDirectory);

			// The main data holds information about which model is being targeted and shared context aspects.
			MainData data = MainData.From(input, MainData.From(main, null).SharedContext);

			TraceManager.Debug(string.Format("Generating layout for: {0}, {1}", data.QualifiedName, baseDirectory));

			OutputDirectory = baseDirectory;

			Directory.CreateDirectory(baseDirectory);
			string fileBaseDirectory = Path.Combine(baseDirectory, "ClientBin");

			// Passing false selects the "ViewModel" folder segment; the CSS reference built in
			// GetWWSDParameters uses "View" instead.
			string subNamespace = GetDirectoryNamespace(data, false);

			if (!string.IsNullOrEmpty(subNamespace))
			{
				fileBaseDirectory = Path.Combine(fileBaseDirectory, subNamespace);
			}

			Directory.CreateDirectory(fileBaseDirectory);
			
			//Gets the spec's last LWDate.
			FileInfo info = new FileInfo(ApplicationMetadataGenerator.GetSpecListFileName(data.GetKBObject()));

			if (data.Data.Type == ObjClass.WorkWithDevices || data.Data.Type == ObjClass.SDPanel)
			{
				WorkWithDefinition ww = data.Metadata;
				ww.Model = data.Model;

				// Starts true and is cleared on every loop pass, so the error below is reported
				// only when GetPanels yields no panels at all.
				bool hasAnyValidLayoutToGenerate = true;

				// For each panel, generate the proper page
				foreach (PanelDefinition panel in ww.GetPanels())
				{
					hasAnyValidLayoutToGenerate = false;
					string fileName;
					MPage layout;
					// A false result means the panel's output is up to date, so nothing is
					// rendered for it.
					if (GetWWSDParameters(info, main, data, panel, fileBaseDirectory, out fileName, out layout))
					{
						// GenerateViewModel writes to the .xaml path, which is the file
						// RequiresRegeneration later compares against the spec time.
						GenerateViewModel(layout, System.IO.Path.Combine(fileBaseDirectory, fileName));
						GenerateCss(layout, System.IO.Path.Combine(fileBaseDirectory, fileName));
						GenerateScript(layout, System.IO.Path.Combine(fileBaseDirectory, fileName));
					}
				}

				if (hasAnyValidLayoutToGenerate)
				{
					CommonServices.Output.AddErrorLine(Strings.FormatNoValidLayout(data.Name, PLATFORM));
				}
			}
			else
			{
				string fileName;
				MDashboardPage layout;

				if (GetDashboardParameters(info, data, data.Dashboard , fileBaseDirectory, out fileName, out layout))
				{
					layout.Title = data.Description;
					// Split dashboards switch the control the templates render from the one
					// MDashboardPage sets by default.
					if (data.IsSplit)
						layout.Control = "SplitPageControl";

					GenerateView(layout, System.IO.Path.Combine(fileBaseDirectory, fileName));
					GenerateScript(layout, System.IO.Path.Combine(fileBaseDirectory, fileName));
				}
			}
		}

		private void GenerateView(MDashboardPage layout, string baseFileName)
		{
			// Unlike the other generators, this picks the template named by the layout instead of
			// "Default".
			GenerateObject(layout, baseFileName + ".xaml",
						System.IO.Path.Combine(PathHelper.StartupPath, @"Windows\Layout.xaml.stg"),
						layout.Template);
		}

		private void GenerateViewModel(object layout, string baseFileName)
		{
			GenerateObject(layout, baseFileName + ".xaml",
						System.IO.Path.Combine(PathHelper.StartupPath, @"Windows\Layout.xaml.cs.stg"),
						"Default");
		}
		private void GenerateScript(object layout, string baseFileName)
		{
			GenerateObject(layout, baseFileName + ".js",
						System.IO.Path.Combine(PathHelper.StartupPath, @"Windows\Layout.js.stg"),
						"Default");
		}

		private void GenerateCss(object layout, string baseFileName)
		{
			GenerateObject(layout, baseFileName + ".css",
						System.IO.Path.Combine(PathHelper.StartupPath, @"Windows\Layout.css.stg"),
						"Default");
		}

		#endregion IGenerator
		#region WWSD

		/// <summary>
		/// Returns false with a null layout when the output is not stale; otherwise builds, themes
		/// and processes an MPage and returns true.
		/// </summary>
		public bool GetWWSDParameters(FileInfo specFile, object main, MainData data, PanelDefinition panel, string baseDir, out string output, out MPage layout)
		{
			layout = null;
			// For example, name "Obj", panel "Detail", suffix "Tablet" gives "Obj.Detail.Tablet",
			// then "Obj_Detail_Tablet" after the dots are replaced.
			output = GetNameAndSuffixes(data.Name, panel.Name, panel.Suffix, "").Replace('.', '_');
			if (!RequiresRegeneration(specFile, Path.Combine(baseDir, output)))
			{
				return false;
			}

			string panelName;

			if (panel.Suffix.Length > 0)
			{
				panelName = panel.Name + "." + panel.Suffix;
			}
			else
			{
				panelName = panel.Name;
			}

			layout = new MPage(panelName, data.Name, data.FullName, data.Type, panel, main);
			// Section panels get the "panelTitle" class; every other panel type keeps
			// "panelHeader".
			WWSectionDefinition p = panel as WWSectionDefinition;
			layout.TitleClass = "panelHeader";
			if (p != null)
			{
				layout.TitleClass = "panelTitle";
			}

			string cssFile = output;

			string subNamespace = GetDirectoryNamespace(data, true);

			if (!string.IsNullOrEmpty(subNamespace))
			{
				// Prefixes the "View" folder path, e.g. "Mod\View\Obj_Detail" for a CSS file in a
				// module.
				cssFile = subNamespace + output;
			}

			layout.PageCSS.Add(new CssReference(cssFile + ".css"));

			CreateBoundsFromData(data, layout);

			layout.State.MainData = data;
			// Process returns the page that is actually rendered, so the reference must be
			// replaced.
			layout = layout.Process();
			return true;
		}

		#endregion

		#region Dashboard

		public bool GetDashboardParameters(FileInfo specFile, MainData data, DashboardDefinition dashboard, string baseDir, out string output, out MDashboardPage layout)
		{
			// Dashboards use the bare object name, with no section or suffix parts.
			output = data.Name;
			layout = null;
			// Check if the spec was modified after the last object generation
			if (!RequiresRegeneration(specFile, Path.Combine(baseDir, output)))
			{
				return false;
			}
			layout = new MDashboardPage(data.Name, dashboard);
			// Both lists start empty because CreateBoundsFromData reads and appends to ThemeCSS.
			layout.PageCSS = new List<CssReference>();
			layout.ThemeCSS = new List<CssReference>();
			CreateBoundsFromData(data, layout);
			return true;
		}
		#endregion

		#region Common

		/// <summary>
		/// True when no .xaml exists yet, or when the spec file was written after it; equal times
		/// mean no regeneration.
		/// </summary>
		private bool RequiresRegeneration(FileInfo specFile, string fileName)
		{
			FileInfo info = new FileInfo(fileName + ".xaml");
			if (!info.Exists)
			{
				return true;
			}
			return specFile.LastWriteTimeUtc > info.LastWriteTimeUtc;
		}


		private void CreateBoundsFromData(MainData data, MSdObject layout)
		{
			// Uses the generic platform's themes.
			CreateBoundsFromData(data, layout, CYDARAPlatform.Generic, null);
		}

		private void CreateBoundsFromData(MainData data, MSdObject layout, string platform, List<string> layoutIds)
		{
			var winThemesInKb = SDHelper.GetApplicableThemes(data.Model, platform, null, null);
			if (winThemesInKb == null)
			{
				// No applicable themes at all aborts generation with an exception, not an output
				// error line.
				throw new System.ApplicationException(Strings.FormatWinNoTheme(platform));
			}

			IEnumerable<PatternInstanceElement> viewWorkWithPlatforms = SDHelper.GetWorkWithDevicesPlatforms(data.Model);

			foreach (var layoutTheme in winThemesInKb)
			{
				string themeFile = layoutTheme.Value.Name + ".css";

				bool duplicated = false;
				// Themes are deduplicated by CSS file name, so two themes sharing a name keep only
				// the first reference.
				for (int i = 0; i < layout.ThemeCSS.Count; i++)
				{
					if (layout.ThemeCSS[i].File == themeFile)
					{
						duplicated = true;
						break;
					}
				}
				if (!duplicated)
				{
					CssReference themeCss = new CssReference(themeFile);

					// The matching platform element is the one whose key equals the theme's key;
					// its width range becomes the CSS media bounds.
					PatternInstanceElement platformElement = viewWorkWithPlatforms.FirstOrDefault((PatternInstanceElement p) => p.KeyValueString == layoutTheme.Key);
					if (platformElement != null)
					{
						int minWidth = platformElement.Attributes.GetPropertyValue<int>("MinWidth");
						int maxWidth = platformElement.Attributes.GetPropertyValue<int>("MaxWidth");
						// A range of 0 to 0 counts as no bounds, leaving LayoutMedia null.
						if (minWidth != 0 || maxWidth != 0)
						{
							themeCss.LayoutMedia = new MediaLayout();
							themeCss.LayoutMedia.Bounds.Add(new MediaBounds { Min = minWidth, Max = maxWidth });
						}
					}
					layout.ThemeCSS.Add(themeCss);
				}
			}
			// Make the theme without bounds the default one
			var layoutTheme2 = (layout.ThemeCSS.FirstOrDefault(l => l.LayoutMedia == null));
			// With a single theme nothing is changed, so it stays unconditional.
			if (layoutTheme2 != null && layout.ThemeCSS.Count > 1)
			{
				// Example: theme A has no bounds and theme B has 0 to 600; A gets a negated layout
				// listing 0 to 600, so it applies outside B's range.
				layoutTheme2.LayoutMedia = new MediaLayout();
				layoutTheme2.LayoutMedia.Not = true;
				foreach (CssReference theme in layout.ThemeCSS)
				{
					if (layoutTheme2.File != theme.File)
					{
						// Only each other theme's first bound is copied into the negated list.
						layoutTheme2.LayoutMedia.Bounds.Add(theme.LayoutMedia.Bounds[0]);
					}
				}
			}
		}

		public void ProcessMissingDimensions(List<CssReference> refs)
		{
		}

		/// <summary>
		/// Renders the template named groupName from the group file, passing input as "DataModel".
		/// </summary>
		public void GenerateObject(object input, string outputFile, string templateFile, string groupName)
		{
			FileInfo info = new FileInfo(outputFile);
			CommonServices.Output.AddLine(Strings.FormatGenerating(info.Name));

			GXSTErrorListener errorListener = new GXSTErrorListener();
			TemplateGroupFile group = new TemplateGroupFile(templateFile);
			group.Listener = errorListener;

			Template template = group.GetInstanceOf(groupName);
			template.Add("DataModel", input);
			if (TextEncoding == null)
			{
				// With no encoding set, File.WriteAllText writes UTF-8 without a byte order mark.
				File.WriteAllText(outputFile, template.Render());
			}
			else
			{
				File.WriteAllText(outputFile, template.Render(), TextEncoding);
			}
			// Template errors are checked after the file is written, so the rendered output stays
			// on disk when the exception is thrown.
			if (errorListener.HasErrors)
			{
				throw new Exception(Strings.WinStringTemplateErrors);
			}
		}
		/// <summary>
		/// Gets the relative path to the output Url, given the definitions of the object. For instance, a module or a description or the asset folder that an object belongs to yields non empty results.
		/// </summary>
		string GetDirectoryNamespace(MainData data, bool viewPath)
		{
			// For "Mod.Sub.Obj" the qualifiers are Mod, Sub and Obj.
			string[] qualifiers = data.QualifiedName.ToString().Split(new string[] { "."}, StringSplitOptions.RemoveEmptyEntries);
			if (qualifiers.Length == 0)
			{
				// Null is returned only for an empty qualified name; a single-part name yields an
				// empty string.
				return null;
			}

			string path = "View";

			if (!viewPath)
			{
				path = "ViewModel";
			}

			StringBuilder builder = new StringBuilder();
			// The last qualifier, the object itself, is excluded; "Mod.Sub.Obj" gives
			// "Mod\View\Sub\View\" when viewPath is true.
			for (int n = 0; n < qualifiers.Length - 1; n++)
			{
				builder.AppendFormat(@"{0}\{1}\", qualifiers[n], path);
			}

			return builder.ToString();
		}

		string GetNameAndSuffixes(string name, string section, string suffix, string op)
		{
			// Empty parts are skipped, so no doubled or trailing dots appear.
			string result = name;
			if (section.Length > 0)
			{
				result = result + "." + section;
			}
			if (suffix.Length > 0)
			{
				result = result + "." + suffix;
			}
			if (op.Length > 0)
			{
				result = result + "." + op;
			}
			return result;
		}

		/// <summary>
		/// When null, GenerateObject falls back to File.WriteAllText's default encoding.
		/// </summary>
		public Encoding TextEncoding { get; set; }
		#endregion

	}
}
