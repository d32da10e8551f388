/*
 * Supplies the per-platform behavior of a theme, through an abstract base, a CSS variant for web
 * themes and a JSON variant for smart-device themes. Each variant names its engine-info resource,
 * categories, output file extension, source writer and encoding. The base class lazily collects
 * predefined class names from the engine-info XML and from user-control extensions for the owner's
 * platform. It also writes a JSON theme file holding the owner's name and base library CSS
 * references. The CSS variant builds the owner's style graph on first request, while the SD
 * variant renders its CSS through a string template.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Common.Diagnostics;
using System.Xml;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Helpers.IO;
using System.IO;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Elderen.Common.Objects.Themes.Engine;
using Jalnora.Common.Helpers;
using System.Runtime.Serialization.Json;
using System.Runtime.Serialization;
using Jalnora.Elderen.Common.Objects.Themes.Generation;
using Antlr4.StringTemplate;
using Jalnora.Elderen.Common.Objects.Themes.Helpers;
using System.Threading;


namespace Jalnora.Elderen.Common.Objects.Themes
{
	public abstract class ThemeTypeInfo
	{
		private List<string> m_PredefinedClasses;
		public abstract string GetEngineInfoResource();
		internal abstract string GetPropertyAdditionalName();
		public abstract IEnumerable<string> GetCategories();
		internal abstract void WriteSource(System.IO.TextWriter writer);
		internal abstract Encoding SourceEncoding
		{
			get;
		}

		public abstract string GetStyleCategory(ThemeStyle style);

		internal abstract void GenerateCSSFile(string path, string basePath, bool designerPath);

		internal ThemeTypeInfo(Theme owner)
		{
			Owner = owner;
		}
		protected Theme Owner
		{
			get;
			private set;
		}

		public virtual string GetGeneratedFileName(string location, string name)
		{
			return Path.Combine(location, name);
		}

		protected IEnumerable<string> PredefinedClasses
		{
			get
			{
				// The list is loaded on first read only; call LoadPredefinedClasses directly to
				// rebuild it.
				if (m_PredefinedClasses == null)
				{
					LoadPredefinedClasses();
				}
				return m_PredefinedClasses;
			}
		}


		protected virtual void LoadPredefinedClasses()
		{
			// A reload reuses the existing list, so callers already holding the enumerable see the
			// refreshed contents.
			if (m_PredefinedClasses == null)
			{
				m_PredefinedClasses = new List<string>();
			}
			else
			{
				m_PredefinedClasses.Clear();
			}
			XmlDocument doc = ThemesEngineInfo.GetEngineInfoDocument(GetEngineInfoResource());
			// From the engine info, only styles typed GxClass count; the extension styles below
			// are taken whatever their type, but are filtered by platform.
			XmlNodeList classes = doc.SelectNodes("ThemesEngine/PredefinedThemeStyles/ThemeStyle[@Type='GxClass']");
			foreach (XmlNode classNode in classes)
			{
				m_PredefinedClasses.Add(classNode.Attributes["Name"].Value);
			}
			if (CalroRaServices.IsUserControlsManagerAvailable)
			{
				List<IUserControlThemeExtension> extensions;
				
				// Smart-device owners pull SD extensions; every other theme type uses the web
				// extensions.
				if (Owner.Type == Elderen.Common.Properties.Theme.Type_Enum.Smartdevice)
				{
					extensions = CalroRaServices.UserControlsManager.GetSDThemesExtensions(Owner.Model);
				}
				else
				{
					extensions = CalroRaServices.UserControlsManager.GetWebThemeExtensions(Owner.Model);
				}
				foreach (IUserControlThemeExtension ext in extensions)
				{
					XmlNodeList classesNodes = ext.ThemeDefinition.DocumentElement.SelectNodes("PredefinedThemeStyles/ThemeStyle");
					foreach (XmlNode extStyle in classesNodes)
					{
						if (ThemeStylesPartHelper.ValidPlatform(Owner.GetPropertyValue<string>("ThemeType"), extStyle))
							m_PredefinedClasses.Add(extStyle.Attributes["Name"].Value);
					}
				}
			}
		}

		public virtual IEnumerable<string> GetPredefinedClasses()
		{
			return PredefinedClasses;
		}

		public virtual void WriteThemeFile(string path)
		{
			System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
			// FileMode.Create truncates any existing file, and the directory is created first
			// because FileStream does not create missing folders.
			using (FileStream stream = new FileStream(path, FileMode.Create))
			{
				DataContractJsonSerializer json = new DataContractJsonSerializer(typeof(ThemeData)); //Para que serialize el objeto ThemeData como json.
				json.WriteObject(stream, new ThemeData() { name = Owner.Name, baseLibraryCssReferences = this.Owner.GetBaseLibraryCssReferences() });
			}
			// Runs after the JSON has been written and its stream closed.
			this.Owner.CopyBaseLibraryCssReferences();
		}
	}

	/// <summary>
	/// Información específica de themes para CSS. 
	/// </summary>
	internal class ThemeCSSTypeInfo : ThemeTypeInfo
	{
		private const string CategoryClasses = "Classes";
		private const string CategoryHTMLNodes = "Custom";
		private const string CategoryFonts = "Fonts";
		protected Lazy<StyleGraph> lazyStyleGraph;
		internal const string EmbbeddedResourceName = @"Jalnora.Elderen.Common.Objects.Themes.Engine.EngineInfo.xml";

		public StyleGraph WebThemeGraph
		{
			get
			{
				return lazyStyleGraph.Value;
			}
		}

		private object lockUnderCreation = new object();

		internal ThemeCSSTypeInfo(Theme owner)
			: base(owner)
		{
			// ExecutionAndPublication lets only one thread run the graph factory; concurrent
			// readers of WebThemeGraph wait and then share that single graph.
			lazyStyleGraph = new Lazy<StyleGraph>(() => StyleGraphFactory.BuildForTheme(Owner), LazyThreadSafetyMode.ExecutionAndPublication);
		}

		public override string GetGeneratedFileName(string location, string name)
		{
			// A name without an extension gets .css: "main" becomes "main.css", while "main.min"
			// already has the extension ".min" and is left unchanged.
			if (String.IsNullOrEmpty(Path.GetExtension(name)))
			{
				name += ".css";
			}
			return base.GetGeneratedFileName(location, name);
		}

		internal override string GetPropertyAdditionalName()
		{
			return "Class";
		}

		public override string GetEngineInfoResource()
		{
			return EmbbeddedResourceName;
		}

		public override IEnumerable<string> GetCategories()
		{
			yield return CategoryClasses;
			yield return CategoryHTMLNodes;
			yield return CategoryFonts;
		}

		internal override void WriteSource(TextWriter writer)
		{
			Owner.ThemeStyles.WriteCssSource(writer, false);
		}

		internal override Encoding SourceEncoding
		{
			get { return Encoding.UTF8; }
		}

		public override string GetStyleCategory(ThemeStyle style)
		{
			// Anything other than a GxClassThemeStyle falls into the Custom category; Fonts is
			// listed by GetCategories but never returned here.
			if (style is GxClassThemeStyle)
			{
				return CategoryClasses;
			}
			else
			{
				return CategoryHTMLNodes;
			}
		}

		internal override void GenerateCSSFile(string path, string basePath, bool designerPath)
		{
			using (FileStream fileGen = new FileStream(path, FileMode.Create))
			{
				// The CSS text is encoded straight to UTF-8 bytes, with no byte order mark
				// prepended.
				Byte[] writeArray = Encoding.UTF8.GetBytes(Owner.ThemeStyles.GetCssSource(designerPath));
				fileGen.Write(writeArray, 0, writeArray.Length);
				fileGen.Close();
			}
		}
	}

	/// <summary>
	/// Información específica de themes para SD.
	/// </summary>
	internal class ThemeSDTypeInfo : ThemeTypeInfo
	{
		private const string CategoryClasses = "Classes";
		private const string CategoryTransforms = "Transformations";
		private const string CategoryFonts = "Fonts";

		internal const string EmbeddedResourceName = @"Jalnora.Elderen.Common.Objects.Themes.Engine.EngineInfo_SD.xml";

		internal ThemeSDTypeInfo(Theme owner)
			: base(owner)
		{ }

		public override string GetGeneratedFileName(string location, string name)
		{
			// Same extension rule as the CSS variant, but the default extension is .json.
			if (String.IsNullOrEmpty(Path.GetExtension(name)))
			{
				name += ".json";
			}
			return base.GetGeneratedFileName(location, name);
		}

		internal override string GetPropertyAdditionalName()
		{
			return "SDClass";
		}

		public override string GetEngineInfoResource()
		{
			return EmbeddedResourceName;
		}

		public override IEnumerable<string> GetCategories()
		{
			yield return CategoryClasses;
			yield return CategoryTransforms;
			yield return CategoryFonts;
		}

		internal override void WriteSource(TextWriter writer)
		{
			Owner.ThemeStyles.WriteJsonSource(writer);
		}

		internal override Encoding SourceEncoding
		{
			// UTF8Encoding(false) has no byte order mark preamble, unlike the Encoding.UTF8 used
			// by the CSS variant.
			get { return new UTF8Encoding(false); }
		}

		public override string GetStyleCategory(ThemeStyle style)
		{
			// Every SD style is reported as a class, whatever its runtime type.
			return CategoryClasses;
		}

		internal override void GenerateCSSFile(string path, string basePath, bool designerPath)
		{
			// SD themes produce CSS by rendering the g_style template from SDThemeCSSTmpl.stg,
			// with the theme's mapped styles bound to the style attribute; a missing template
			// raises an exception before anything is written.
			StyleMapper styleMapper = StyleMapper.FromTheme(Owner);
			TemplateGroup group = new TemplateGroupFile(Path.Combine(PathHelper.TemplatesPath, "SDThemeCSSTmpl.stg"));
			Antlr4.StringTemplate.Template template = group.GetInstanceOf("g_style");
			if (template == null)
			{
				throw new Exception("Template 'g_style' not found.");
			}
			template.Add("style", styleMapper);
			File.WriteAllText(path, template.Render(), Encoding.UTF8);
		}
	}

	/// <summary>
	/// Serialized by WriteThemeFile; the field names become the JSON member names.
	/// </summary>
	[DataContract]
	internal class ThemeData
	{

		[DataMember]
		internal string name;

		[DataMember]
		internal string[] baseLibraryCssReferences;

	}
}
