using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Objects.Themes;
using Jalnora.Elderen.Common.Objects.Themes.Helpers;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// The styles of a theme.
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[KBObjectPartDescriptor("ThemeStyles", "Jalnora.Elderen.Common.Resources.Images, ThemeStylesPart", Description = "Styles")]
	[Guid("CD8E1B92-090C-4052-A1F8-879C45DAF658")]
	public class ThemeStylesPart : KBObjectPart, IStylesContainer
	{
		/// <summary>
		/// The versions of the KMW layout a theme's styles were exported in.
		/// </summary>
		public enum KmwSchemaVersionEnum
		{
			Version1 = 1,
			Version2 = 2,
			Version3 = 3
		}

		/// <summary>
		/// The theme class set as predefined for each base class name.
		/// </summary>
		public class PredefinedStylesDictionary : Dictionary<string, ThemeClassReferenceList>
		{
			internal PredefinedStylesDictionary(ThemeStylesPart part)
			{
				Part = part;
			}

			public ThemeStylesPart Part { get; private set; }

			/// <summary>
			/// The name of the predefined theme class of the base class; null when there is none.
			/// </summary>
			public string GetName(string baseClassName)
			{
				ThemeClassReferenceList list;
				if (baseClassName == null || !TryGetValue(baseClassName, out list))
					return null;
				ThemeClass themeClass = list.GetThemeClasses(Part.Model).FirstOrDefault();
				return themeClass != null ? themeClass.Name : null;
			}
		}

		private readonly ThemeStyleCollection m_Styles = new ThemeStyleCollection();
		private readonly ThemeTransformCollection m_Transforms = new ThemeTransformCollection();
		private readonly ThemeResponsiveRuleCollection m_ResponsiveRules = new ThemeResponsiveRuleCollection();
		private readonly PredefinedStylesDictionary m_PredefinedStyles;

		public ThemeStylesPart(KBObject kbObject) : this(typeof(ThemeStylesPart).GUID, kbObject) { }
		protected ThemeStylesPart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject)
		{
			m_PredefinedStyles = new PredefinedStylesDictionary(this);
		}

		public ThemeStyleCollection Styles
		{
			get { return m_Styles; }
		}

		public ThemeTransformCollection Transforms
		{
			get { return m_Transforms; }
		}

		public ThemeResponsiveRuleCollection ResponsiveRules
		{
			get { return m_ResponsiveRules; }
		}

		public PredefinedStylesDictionary PredefinedStyles
		{
			get { return m_PredefinedStyles; }
		}

		/// <summary>
		/// How the theme's type (web or smart device) reads its styles and fonts.
		/// </summary>
		public ThemeTypeInfo GeneralInfo
		{
			get { return ((Theme)KBObject).TypeInfo; }
		}

		/// <summary>
		/// The KMW layout version the styles being imported were written in (the latest for styles
		/// made here).
		/// </summary>
		public int KmwSchemaVersion { get; set; } = (int)KmwSchemaVersionEnum.Version3;

		/// <summary>
		/// The referenceable styles and the transforms, by the id of the entity (theme class or
		/// theme transformation) that holds each.
		/// </summary>
		public Dictionary<int, ThemeStyle> ThemeStylesByEntityId { get; } = new Dictionary<int, ThemeStyle>();

		public Dictionary<int, ThemeTransform> ThemeTransformsByEntityId { get; } = new Dictionary<int, ThemeTransform>();

		/// <summary>
		/// The styles and transforms as the part was last loaded, to tell which were removed since.
		/// </summary>
		public IEnumerable<ThemeStyle> LoadedThemeStyles { get; private set; } = new ThemeStyle[0];

		public IEnumerable<ThemeTransform> LoadedThemeTransforms { get; private set; } = new ThemeTransform[0];

		public IEnumerable<ThemeStyle> GetAllStyles()
		{
			return StylesContainerHelper.GetAllStyles(m_Styles);
		}

		public IEnumerable<ThemeStyle> GetAllStyles(string baseName, bool skipChildren = false)
		{
			return StylesContainerHelper.GetAllStyles(m_Styles, baseName, skipChildren);
		}

		/// <summary>
		/// The top-level style of that name; null when there is none.
		/// </summary>
		public ThemeStyle GetStyle(string name)
		{
			return m_Styles.FirstOrDefault(s => s.Name == name);
		}

		/// <summary>
		/// Starts again with no styles, transforms, rules or predefined classes; with
		/// loadPredefined, the predefined styles of the theme's type are then loaded.
		/// </summary>
		public void InitializeStyles(bool loadPredefined)
		{
			m_Styles.Clear();
			m_Transforms.Clear();
			m_ResponsiveRules.Clear();
			m_PredefinedStyles.Clear();
			ThemeStylesByEntityId.Clear();
			ThemeTransformsByEntityId.Clear();
			if (loadPredefined)
				ThemeStylesPartHelper.LoadPredefinedThemeStyles(this);
		}

		public string GetCssSource()
		{
			return GetCssSource(false);
		}

		public string GetCssSource(bool forDesigner)
		{
			StringBuilder builder = new StringBuilder();
			using (TextWriter writer = new StringWriter(builder))
			{
				WriteCssSource(writer, forDesigner);
			}
			return builder.ToString();
		}

		public void WriteCssSource(TextWriter writer, bool forDesigner)
		{
			StylesContainerHelper.WriteCssSource(writer, (Theme)KBObject, forDesigner);
		}

		public void WriteJsonSource(TextWriter writer)
		{
			StylesContainerHelper.WriteJsonSource(writer, this);
		}

		public bool SaveImagesTo(string path)
		{
			return StylesContainerHelper.SaveImagesTo(KBObject, m_Styles, path);
		}

		public void ImportCss(string cssCode)
		{
			CssParser parser = new CssParser();
			parser.FillStyleClass(cssCode);
			foreach (CssParser.StyleClass cssClass in parser.Styles.Values)
				ImportCss(cssClass);
		}

		/// <summary>
		/// The class's declarations go to the styles of its name (a leading "." or "#" left out).
		/// </summary>
		public void ImportCss(CssParser.StyleClass cssClass)
		{
			string name = cssClass.Name.TrimStart('.', '#');
			foreach (ThemeStyle style in GetAllStyles().Where(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)).ToList())
				style.ImportCss(cssClass);
		}

		protected override byte[] SerializeData()
		{
			byte[] data;
			ThemeStylesPartHelper.ToByteArray(this, out data);
			return data;
		}

		protected override void DeserializeData(byte[] data)
		{
			m_Styles.Clear();
			m_Transforms.Clear();
			m_ResponsiveRules.Clear();
			m_PredefinedStyles.Clear();
			ThemeStylesPartHelper.FromByteArray(this, data);
			LoadedThemeStyles = GetAllStyles().ToList();
			LoadedThemeTransforms = m_Transforms.ToList();
		}
	}
}
