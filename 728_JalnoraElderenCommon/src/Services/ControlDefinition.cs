/*
 * Describes one user control as read from its definition XML, and turns the files that definition
 * names into the property, event, method and theme-style metadata that designers and generators
 * consume. GetPropertiesDefinition builds the control's property definition lazily. It loads the
 * referenced properties file, registers any resolver factory, applies flag-driven resolvers and
 * companion Set/Get properties, then adds help attributes, standard hidden properties, layout and
 * translation flags and generator defaults. It rebuilds the definition when the file on disk is
 * newer than the cached copy. Column, web-generator and theme-extension definitions use the same
 * loading helpers but are cached once per instance. DefinitionDirectory must be set before any of
 * these lookups, since relative file names are combined with it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using System.ComponentModel;
using System.Xml;
using System.Xml.Xsl;
using Jalnora.Common;
using Jalnora.Common.Properties;
using TypeLoader = Jalnora.Common.Properties.TypeLoader;
using Jalnora.Common.Helpers.IO;
using Jalnora.Common.Helpers.Generics;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using System.Xml.Serialization;
using Jalnora.Common.Helpers.Serialization;

namespace Jalnora.Elderen.Common.Services
{
	/// <summary>
	/// Holds both the values read from a control's definition XML, in the public auto-properties
	/// and lists, and caches derived from them in private fields. The Get methods and lazy getters
	/// fill those caches on first use.
	/// </summary>
	[Serializable]
	public class ControlDefinition
    {
        /// <summary>
        /// Flag names set on or checked against PropDefinition entries by ProccessFlags,
        /// AddExtraFlags, AddStdDefinitions and the AddProperty helpers.
        /// </summary>
        public const string SPEC_TYPE = "SpecDatatype";
        public const string SCOPE = "Scope";
        public const string RUNTIME_READONLY = "RunTimeReadonly";
        public const string NAMEPROPERTYNAME = "ControlName";
        public const string SETVALUEFLAG = "SetValueMethod";
        public const string GETVALUEFLAG = "GetValueMethod";
        public const string REFERENCETAG = "Reference";
        public const string SPECIFICABLE = "Specificable";
        public const string FORCE_DECLARATION = "ForceDeclaration";
        public const string NOSPECIFICABLE = "NoSpecify";
        public const string CONTROLINFOPROP = "ControlInfoProp";
        public const string DATASOURCETYPE = "DataSourceType";
        public const string WEBLAYOUTPROP = "WebLayoutProperty";
        public const string FlagTranslateString = "TranslatableString";
        public const string VISIBLE = "Visible";
        public const string READONLY = "Readonly";
        public const string HEIGHT = "Height";
        public const string WIDTH = "Width";
        public const string ISCOLUMN = "UserControlIsColumn";
        public const string SUPPORTTAG = "SupportProperty";
        public const string SERIALIZETOMETADATA = "SerializeToMetadata";
        public const string USERCONTROLPROP = "GxUserControlProperty";

        /// <summary>
        /// Compared against ControlType, which is lower-cased and trimmed, so these values must
        /// stay lower-case.
        /// </summary>
        public const string CONTROL_TYPE_GRID = "grid";
        public const string CONTROL_TYPE_LIST = "list";

        /// <summary>
        /// Property names that AddExtraFlags marks as translatable; the property name is
        /// lower-cased before the lookup, so entries must be lower-case.
        /// </summary>
        private static readonly string[] s_TranslatableProperties = new string[] { "coltitle", "caption", "title", "invitemsg", "captionvalue" };

        /// <summary>
        /// Built once by GetEvents; every later call returns this same list.
        /// </summary>
        private List<IMemberInfo> m_events;
        private System.Drawing.Icon m_icon;
        private string m_definitionDirectory;
        /// <summary>
        /// Cached control property definition; CreatePropertiesDefinition drops it when the
        /// properties file on disk is newer than its LoadTime.
        /// </summary>
        protected PropertiesDefinition m_propertiesDefinition;
        protected PropertiesDefinition m_columnPropertiesDefinition;
        private PropertiesDefinition m_webGenerationPropertiesDefinition;
        /// <summary>
        /// Compiled on the first GetTransform call and reused afterwards.
        /// </summary>
        private XslCompiledTransform m_transform;
        /// <summary>
        /// Set only by the DefinitionDirectory setter: the last path segment followed by a
        /// backslash.
        /// </summary>
        private string m_resourceBaseDir;
        List<IExportItem> m_exportItems;
		private string m_controlType;
        private IUserControlVersionConverter m_versionConverter;
        /// <summary>
        /// Both theme dictionaries are created together by LoadThemeExtensionDefinitions, so null
        /// means it has not run yet; keys are a style name plus a platform suffix.
        /// </summary>
        private Dictionary<string, PropertiesDefinition> m_themeExtensionDefinitions;
        private Dictionary<string, IControlThemeStyleSerializer> m_themeExtensionSerializer;
        /// <summary>
        /// Cached only after a factory was created successfully; a failed attempt leaves it null
        /// and is tried again on the next read.
        /// </summary>
        private IResolverFactory m_resolverFactoryInstance;

        private string m_baseControlName;
        /// <summary>
        /// Lets Android_IsScrollable tell an explicit false apart from no value given.
        /// </summary>
        private bool hasScrollableAttribute = false;
        private bool isScrollable = false;

        public string Author { get; set; }
        /// <summary>
        /// Defaults to "0" when the XML carries no version.
        /// </summary>
        public string Version { get; set; } = "0";
		public string BaseControlType { get; set; } = String.Empty;
		public string VersionConverter { get; set; }
        public string BaseThemeClass { get; set; }
        public string ThemeExtensions { get; set; }
		public bool KBSpecific { get; set; }
		public bool SDSupported { get; set; }


		/// <summary>
		/// Looks up the property definition for a theme class key, a style name followed by
		/// ClassThemeStyle or SDClassThemeStyle. All theme extensions are loaded on first use, and
		/// an unknown key gives null.
		/// </summary>
		public PropertiesDefinition GetDefinitionForExtendedThemeClass(String themeClass)
		{
			if (m_themeExtensionDefinitions == null)
			{
				LoadThemeExtensionDefinitions();
			}
			if (m_themeExtensionDefinitions.ContainsKey(themeClass))
			{
				return m_themeExtensionDefinitions[themeClass];
			}
			return null;
		}

        /// <summary>
        /// Same lookup for the style serializer. Only styles whose Serializer attribute produced an
        /// instance have an entry, so null is a normal result.
        /// </summary>
        public IControlThemeStyleSerializer GetThemeStyleSerializerForClass(String themeClass)
		{
			if (m_themeExtensionSerializer == null)
			{
				LoadThemeExtensionDefinitions();
			}
			if (m_themeExtensionSerializer.ContainsKey(themeClass))
			{
				return m_themeExtensionSerializer[themeClass];
			}
			return null;
		}

		public DataSourceAllowed DataSourceAllowed { get; set; }

		/// <summary>
		/// Starts true and is exposed read-only through ValidControl; being protected, derived
		/// classes can change it.
		/// </summary>
		protected bool m_validControl = true;
		public bool ValidControl { get { return m_validControl; } }

		public bool AutoGrowSupported { get; set; }

		public string DefinitionDirectory
		{
			get { return m_definitionDirectory; }
			set
			{
				m_definitionDirectory = value;
				// Example: C:\Ctrl\Chart gives Chart\ as the resource base; with no backslash
				// LastIndexOf returns -1, so the whole value plus a backslash is used.
				int baseDirStartPos = m_definitionDirectory.LastIndexOf("\\");
				m_resourceBaseDir = m_definitionDirectory.Substring(baseDirStartPos + 1) + "\\";
			}
		}

		internal string ResourceBaseDirectory
		{
			get { return m_resourceBaseDir; }
		}

		internal bool HasActions()
		{
			return Actions.Count > 0;
		}

		/// <summary>
		/// Puts actions in a SortedList keyed by Order, which rejects duplicate keys, by bumping
		/// the key until it is free. The offset mod is never reset, so after a clash every later
		/// action is shifted too: orders 1, 1, 2 give keys 1, 2 and 3.
		/// </summary>
		internal SortedList<int, ControlDefinition.Action> GetSortedActions()
		{
			SortedList<int, Action> bla = new SortedList<int, Action>();
			int mod = 0;
			foreach (Action each in Actions)
			{
				while (bla.ContainsKey(each.Order + mod))
					mod++;

				bla[each.Order + mod] = each;
			}
			return bla;
		}

		/// <summary>
		/// Reads the file named by DesignRender, relative to DefinitionDirectory, as raw text.
		/// </summary>
		public String RenderContent()
		{
			return File.ReadAllText(GetFullDesignRenderPath());
		}

		public String GetFullDesignRenderPath()
		{
			return Path.Combine(m_definitionDirectory, DesignRender);
		}

		/// <summary>
		/// Loads and compiles the DesignRender file as an XSLT stylesheet on the first call; later
		/// calls return the same compiled transform without rereading the file.
		/// </summary>
		public virtual XslCompiledTransform GetTransform()
		{
			if (m_transform == null)
			{
				m_transform = new XslCompiledTransform();
				m_transform.Load(Path.Combine(m_definitionDirectory, DesignRender));
			}

			return m_transform;
		}

		/// <summary>
		/// Builds the event list once: the common touch events come first when
		/// InheritsCommonTouchEvents is set, then each declared event. Each name goes through the
		/// EventDefinition(string) constructor, so an entry such as Changed(Numeric) becomes event
		/// Changed with one optional parameter.
		/// </summary>
		public List<IMemberInfo> GetEvents()
		{
			if (m_events == null)
			{
				// Capacity is only a hint; the touch events can push the count past it.
				m_events = new List<IMemberInfo>(Events.Capacity);

                if (InheritsCommonTouchEvents)
                {
                    m_events.Add(new EventDefinition(CommonTouchEventConstants.TapEvent));
                    m_events.Add(new EventDefinition(CommonTouchEventConstants.DoubleTapEvent));
                    m_events.Add(new EventDefinition(CommonTouchEventConstants.LongTapEvent));

                    m_events.Add(new EventDefinition(CommonTouchEventConstants.SwipeEvent));
                    m_events.Add(new EventDefinition(CommonTouchEventConstants.SwipeLeftEvent));
                    m_events.Add(new EventDefinition(CommonTouchEventConstants.SwipeRightEvent));
                    m_events.Add(new EventDefinition(CommonTouchEventConstants.SwipeUpEvent));
                    m_events.Add(new EventDefinition(CommonTouchEventConstants.SwipeDownEvent));
                    
                    m_events.Add(new EventDefinition(CommonTouchEventConstants.PinchEvent));
                }

				foreach (String each in Events)
				{
					m_events.Add(new EventDefinition(each));
				}
			}
			return m_events;
		}

        /// <summary>
        /// Returns a new list holding the same MethodDefinition objects. Adding or removing items
        /// does not change Methods, but the items themselves are shared.
        /// </summary>
        public List<IMemberInfo> GetMethods()
		{
			List<IMemberInfo> list = new List<IMemberInfo>();

			foreach (IMemberInfo each in Methods)
			{
				list.Add(each);
			}

			return list;
		}

		/// <summary>
		/// Yields browsable runtime properties, dropping those whose Scope flag names anything
		/// other than runtime, compared without regard to case. Properties without a Scope flag,
		/// and descriptors that are not PropertySpecDescriptor, are kept. As an iterator, it loads
		/// the definition only when enumeration starts.
		/// </summary>
		public IEnumerable<PropertyDescriptor> GetRuntimeProperties()
		{
			String rscope;
			PropertyDescriptorCollection properties = new PropertiesObject(GetPropertiesDefinition()).GetProperties(new Attribute[] { RuntimePropertiesAttribute.Instance, BrowsableAttribute.Yes });
			foreach (PropertyDescriptor prop in properties)
			{
				PropertyManager.PropertySpecDescriptor psd = prop as PropertyManager.PropertySpecDescriptor;
				if (psd == null || !psd.HasFlag(SCOPE, out rscope) || rscope.ToLower() == "runtime")
				{
					yield return prop;
				}
			}
		}	

		/// <summary>
		/// Brings m_propertiesDefinition up to date. When the top-level properties file is newer
		/// than the cached copy's LoadTime, the cache is dropped and rebuilt; otherwise an existing
		/// copy is kept. Properties.Control is used only when PropertiesDefinition is null, and
		/// that path has no timestamp check.
		/// </summary>
		public void CreatePropertiesDefinition()
		{
			if (PropertiesDefinition != null)
			{
				String definitionFile = Path.Combine(DefinitionDirectory, PropertiesDefinition);
				if (m_propertiesDefinition != null && File.Exists(definitionFile) && m_propertiesDefinition.LoadTime < File.GetLastWriteTimeUtc(definitionFile))
				{
					m_propertiesDefinition = null;
				}
			}

			if (m_propertiesDefinition == null)
			{
				if (PropertiesDefinition != null)
				{
					m_propertiesDefinition = CreatePropertiesDefinition(ResolverFactory, DefinitionDirectory, ObjClass, PropertiesDefinition);
				}
				else if (Properties?.Control?.Definition != null)
				{
					m_propertiesDefinition = CreatePropertiesDefinition(DefinitionDirectory, Properties.Control);
				}

				// Help attributes are attached before AddStdDefinitions runs, so only properties
				// read from the file get them, and none at all when the top-level ObjClass is
				// empty. AddExtraFlags runs after the standard properties are added, so it tags
				// them too. AddGeneratorDefault then works on the final set.
				if (m_propertiesDefinition != null)
				{
					AddHelpAttribute(ObjClass, m_propertiesDefinition);
					AddStdDefinitions();
					AddExtraFlags(m_propertiesDefinition);
					AddGeneratorDefault();
				}
			}
		}

		/// <summary>
		/// When PropertiesDefinition names a file, every call re-checks that file's timestamp
		/// through CreatePropertiesDefinition before returning the cached definition.
		/// </summary>
		public virtual PropertiesDefinition GetPropertiesDefinition()
		{
			CreatePropertiesDefinition();
			return m_propertiesDefinition;
		}

		/// <summary>
		/// Column definitions are built once and never re-checked against the file. When neither
		/// source is configured, the result stays null and the lookup repeats on each call. Only
		/// AddExtraFlags post-processing applies here.
		/// </summary>
		public PropertiesDefinition GetColumnPropertiesDefinition()
		{
			if (m_columnPropertiesDefinition == null)
			{
				if (ColumnPropertiesDefinition != null)
				{
					m_columnPropertiesDefinition = CreatePropertiesDefinition(ColumnResolverFactory, DefinitionDirectory, ColumnObjClass, ColumnPropertiesDefinition);
				}
				else if (Properties?.Column?.Definition != null)
				{
					m_columnPropertiesDefinition = CreatePropertiesDefinition(DefinitionDirectory, Properties.Column);
				}
				AddExtraFlags(m_columnPropertiesDefinition);
			}
			return m_columnPropertiesDefinition;
		}

		/// <summary>
		/// Definition of the web-generator settings read from Properties.WebGenerator; null when
		/// none is configured.
		/// </summary>
		public PropertiesDefinition GetWebGeneratorPropertiesDefinition()
		{
			if (m_webGenerationPropertiesDefinition == null)
			{
				if (Properties?.WebGenerator?.Definition != null)
				{
					m_webGenerationPropertiesDefinition = CreatePropertiesDefinition(DefinitionDirectory, Properties.WebGenerator);
				}
			}
			return m_webGenerationPropertiesDefinition;
		}

		/// <summary>
		/// For each generator property that also exists on the control, adds a default resolver
		/// reading the generator setting named after the control and the property. Example: control
		/// Chart with property Theme reads Chart_Theme. Within CreatePropertiesDefinition this runs
		/// only on a freshly built definition.
		/// </summary>
		public void AddGeneratorDefault()
		{
			if (m_propertiesDefinition != null && GetWebGeneratorPropertiesDefinition() != null)
			{
				foreach (PropDefinition generatorProperty in m_webGenerationPropertiesDefinition)
				{
					PropDefinition property = m_propertiesDefinition.GetPropDefinition(generatorProperty.Name);
					if (property != null)
					{
						property.Resolvers.Add(new ToGeneratorDefaultResolver(Name + "_" + generatorProperty.Name));
					}
				}
			}
		}

		/// <summary>
		/// Adds flags in place, and a null definition, as when no column definition is configured,
		/// is ignored. An empty Platforms list counts as supporting WebLayout, so every property
		/// then gets the WebLayout flag.
		/// </summary>
		public void AddExtraFlags(PropertiesDefinition propertiesDefinition)
		{
			if (propertiesDefinition == null)
			{
				return;
			}

			if (Platforms.Count == 0 || Platforms.Contains("WebLayout"))
			{
				foreach (PropDefinition property in propertiesDefinition)
				{
					if (!property.HasFlag(WEBLAYOUTPROP))
					{
						property.AddFlag(WEBLAYOUTPROP, "");
					}
				}
			}

			foreach (PropDefinition property in propertiesDefinition)
			{
				// Names are lower-cased before comparison, so Caption and CAPTION both match; a
				// property already carrying the flag is left alone.
				if (s_TranslatableProperties.Contains(property.Name.ToLower()) && !property.HasFlag(FlagTranslateString))
				{
					property.AddFlag(FlagTranslateString, "");
				}
			}
		}

		/// <summary>
		/// Instantiates the VersionConverter type by name. Any load or construction error is
		/// swallowed, and m_versionConverter stays null, as it also does when the type does not
		/// implement the interface.
		/// </summary>
		public void ActivateCustomTypes()
		{
			if (!String.IsNullOrEmpty(VersionConverter))
			{
				try
				{
					Type converterType = TypeLoader.GetType(VersionConverter);
					if (converterType != null)
					{
						m_versionConverter = Activator.CreateInstance(converterType) as IUserControlVersionConverter;
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Lazily creates the resolver factory from ResolverFactory, or from
		/// Properties.Control.ResolverFactory when the former is empty. XmlIgnore keeps it out of
		/// XML serialization. Errors are swallowed, and since only a success is cached, a missing
		/// type is looked up again on every read.
		/// </summary>
		[XmlIgnore]
		public IResolverFactory ResolverFactoryInstance
		{
			get
			{
				if (m_resolverFactoryInstance == null)
				{
					try
					{
						Type rftType = null;
						if (!String.IsNullOrEmpty(ResolverFactory))
						{
							rftType = TypeLoader.GetType(ResolverFactory);
						}
						else if (Properties?.Control?.ResolverFactory != null)
						{
							rftType = TypeLoader.GetType(Properties.Control.ResolverFactory);
						}

						if (rftType != null)
						{
							IResolverFactory rft = Activator.CreateInstance(rftType) as IResolverFactory;
							if (rft != null)
							{
								m_resolverFactoryInstance = rft;
							}
						}
					}
					catch
					{
					}
				}
				return m_resolverFactoryInstance;
			}
		}

		/// <summary>
		/// Creates a new editor render instance on every read, with no caching. Returns null when
		/// SDEditorRender is empty, cannot be loaded, or names a type that does not implement the
		/// interface.
		/// </summary>
		[XmlIgnore]
		public IUserControlSDEditorRender SDEditorRenderInstance
		{
			get
			{
				if (!String.IsNullOrEmpty(SDEditorRender))
				{
					try
					{
						Type renderType = TypeLoader.GetType(SDEditorRender);
						if (renderType != null)
						{
							IUserControlSDEditorRender render = Activator.CreateInstance(renderType) as IUserControlSDEditorRender;
							if (render != null)
							{
								return render;
							}
						}
					}
					catch
					{
					}
				}
				return null;
			}
		}

		/// <summary>
		/// The same cached resolver factory viewed through IUserControlValidResolver; null when the
		/// factory does not implement that interface.
		/// </summary>
		[XmlIgnore]
		public IUserControlValidResolver UserControlResolverFactory
		{
			get { return ResolverFactoryInstance as IUserControlValidResolver; }
		}

		/// <summary>
		/// Unpacks one Properties entry (control, column or web generator) into the general
		/// overload.
		/// </summary>
		private static PropertiesDefinition CreatePropertiesDefinition(string definitionDirectory, ControlDefinitionProperties.Data prop)
		{
			return CreatePropertiesDefinition(prop.ResolverFactory, definitionDirectory, prop.ObjClass, prop.Definition);
		}

		/// <summary>
		/// Builds a definition for objClass from a file relative to definitionDirectory. A named
		/// resolver factory type is created and registered for objClass through
		/// PropObjResolverFactory before the file is read, and failure there is ignored. Returns
		/// null only when no file name is given, and an empty definition when the file does not
		/// exist.
		/// </summary>
		public static PropertiesDefinition CreatePropertiesDefinition(String resolverFactory, String definitionDirectory, String objClass, string propertiesDefinitionFileName)
		{
			if (propertiesDefinitionFileName == null)
			{
				return null;
			}

			if (!String.IsNullOrEmpty(resolverFactory))
			{
				try
				{
					Type rftType = TypeLoader.GetType(resolverFactory);
					if (rftType != null)
					{
						IResolverFactory rft = Activator.CreateInstance(rftType) as IResolverFactory;
						if (rft != null)
						{
							PropObjResolverFactory.AddResolverFactory(objClass, rft);
						}
					}
				}
				catch
				{
				}
			}
			String definitionFile = Path.Combine(definitionDirectory, propertiesDefinitionFileName);
			if (!File.Exists(definitionFile))
			{
				return new PropertiesDefinition(objClass);
			}
			// LoadTime is stamped in UTC so that CreatePropertiesDefinition can compare it with
			// File.GetLastWriteTimeUtc.
			PropertiesDefinition defJR = new PropertiesDefinition(definitionFile, objClass);
            defJR.LoadTime = DateTime.UtcNow;
			defJR.ContextResolver = new ControlsContextResolver();

			// ProccessStdValues throws, wrapping the cause, when the file lacks an Object node
			// with this id; ProccessFlags then turns flags into resolvers and companion
			// properties.
			ProccessStdValues(defJR, definitionFile, objClass);
			ProccessFlags(defJR);
			return defJR;
		}

		/// <summary>
		/// Returns whether the theme extensions file exists. fileName holds the combined path even
		/// when the file is missing, and an empty string when ThemeExtensions is unset.
		/// </summary>
		public Boolean HasThemeExtensionFileName(out String fileName)
		{
			fileName = String.Empty;
			if (!String.IsNullOrEmpty(ThemeExtensions))
			{
				fileName = Path.Combine(m_definitionDirectory, ThemeExtensions);
				return File.Exists(fileName);
			}
			return false;
		}

		/// <summary>
		/// Caches only the default-size icon; sized requests through the overload below are built
		/// fresh each time.
		/// </summary>
		public System.Drawing.Icon GetIcon()
		{
			if (m_icon == null)
			{
				m_icon = GetIcon(Size.Empty);
			}
			return m_icon;
		}

		/// <summary>
		/// Loads the toolbox icon file, at the requested size when one is given. A missing file, a
		/// logged load error or an unset ToolboxIcon falls back to the built-in UserControl image.
		/// </summary>
		public System.Drawing.Icon GetIcon(Size size)
		{
			System.Drawing.Icon icon = null;
			if (ToolboxIcon != null)
			{
				String iconFile = Path.Combine(DefinitionDirectory, ToolboxIcon);
				try
				{
					if (File.Exists(iconFile))
					{
						if (size.IsEmpty)
						{
							icon = new System.Drawing.Icon(iconFile);
						}
						else
						{
							icon = new System.Drawing.Icon(iconFile, size);
						}
					}
				}
				catch (Exception e)
				{
					ExceptionManager.LogException("Failed to load icon for control '" + Name + "'. ToolboxIcon: " + iconFile, e);
				}
			}
			return icon ?? Jalnora.Elderen.Common.Resources.Images.UserControl;
		}

		/// <summary>
		/// KB-specific controls hash their Guid Id and others hash their Name, so two
		/// non-KB-specific controls with the same Name get the same value.
		/// </summary>
		public int ControlInfoId
		{
			get
			{
				if (KBSpecific)
				{
					return Id.GetHashCode();
				}
				return Name.GetHashCode();
			}
		}

		public bool IncludeInControlInfo { get; set; }
		public bool IsEditable { get; set; }
		public bool IsDeprecated { get; set; }

		/// <summary>
		/// A DesignRender value beginning with the prefix Container: marks a container control.
		/// </summary>
		public bool IsContainer
		{
			get { return DesignRender.StartsWith("Container:"); }
		}

		public string ContainerDesign { get; set; }
		public string RuntimeRender { get; set; }
		public string ServerRender { get; set; }
		public string Metadata { get; set; }
		public string DesignerRenderHelper { get; set; }
		public string GxResources { get; set; }
		public string WidthPropertyName { get; set; }
		public string HeightPropertyName { get; set; }
		public bool ResizeSupported { get; set; }
		public string Description { get; set; }
		public string Name { get; set; }

        /// <summary>
        /// A missing attribute yields an empty string rather than null, so callers test the result
        /// with IsNullOrEmpty.
        /// </summary>
        private String GetAttValue(XmlNode node, String name)
		{
			XmlAttribute att = node.Attributes[name];
			if (att != null)
			{
				return att.Value;
			}
			return string.Empty;
		}

		/// <summary>
		/// Fills both theme dictionaries from the ThemeExtensions XML. They are created empty up
		/// front, so a missing file still counts as loaded and the lazy getters do not retry. Each
		/// ThemeStyle of type UcClass whose Definition file exists yields one freshly parsed
		/// definition per matching control platform. The Name and Type attributes are read directly
		/// and must be present.
		/// </summary>
		private void LoadThemeExtensionDefinitions()
		{
			m_themeExtensionDefinitions = new Dictionary<string, PropertiesDefinition>();
			m_themeExtensionSerializer = new Dictionary<string, IControlThemeStyleSerializer>();
			string fileName;
			if (HasThemeExtensionFileName(out fileName))
			{
				XmlDocument document = new XmlDocument();
				// A null resolver stops the XML loader from fetching external DTDs or entities.
				document.XmlResolver = null;
				document.Load(fileName);
				foreach (XmlNode node in document.DocumentElement.SelectNodes("PredefinedThemeStyles/ThemeStyle"))
				{
					string name = node.Attributes["Name"].Value;
					if (node.Attributes["Type"].Value == "UcClass") //Is a Ucclass add it
					{
						String defFileName  = GetAttValue(node, "Definition");
						if (!String.IsNullOrEmpty(defFileName))
						{
							defFileName = Path.Combine(DefinitionDirectory, defFileName);

							if (File.Exists(defFileName))
							{
								// Platforms may be separated by semicolons or by commas, not both:
								// a value containing a semicolon is split on semicolons only.
								// Example: Web;SmartDevices gives two entries, Web gives one, and
								// an empty value gives none.
								string flaftform = GetAttValue(node, "Platforms");
								List<String> platforms = new List<String>();
								if (flaftform.Contains(";"))
								{
									platforms.AddRange(flaftform.Split(";".ToCharArray()));
								}
								else if (flaftform.Contains(","))
								{
									platforms.AddRange(flaftform.Split(",".ToCharArray()));
								}
								else if (flaftform.Length > 0)
								{
									platforms.Add(flaftform);
								}

								// Iterates the control's own Platforms; a style with no platform
								// list applies to all of them, otherwise only to the platforms it
								// lists.
								foreach(String platform in Platforms)
								{
									if (platforms.Count == 0 || platforms.Contains(platform)) //Only add theme extension for the supported platform
									{
										// A new definition is parsed per platform, so each key
										// gets its own object. Every property is flagged as a
										// user-control property, processed for standard values and
										// flags, and given the theme-style parent default
										// resolver.
										PropertiesDefinition extensionDef = new PropertiesDefinition(defFileName, name);
										AddUserControlFlag(extensionDef);
										ProccessStdValues(extensionDef, defFileName, name);
										ProccessFlags(extensionDef);

										AddParentResolver(extensionDef);

										String stylePropertySerializer = GetAttValue(node, "Serializer");

										IControlThemeStyleSerializer serializer = null;
										if (!String.IsNullOrEmpty(stylePropertySerializer))
										{
											try
											{
												Type userControlSerializer = TypeLoader.GetType(stylePropertySerializer);
												if (userControlSerializer != null)
												{
													serializer = Activator.CreateInstance(userControlSerializer) as IControlThemeStyleSerializer;
												}
											}
											catch (Exception e)
											{
												TraceManager.Error("Invalid UserControl Theme Class Serializer", e);
											}
										}

										string extends = GetAttValue(node, "Extends");

										// SmartDevices styles are keyed as the name plus
										// SDClassThemeStyle, and Web or WebLayout styles as the
										// name plus ClassThemeStyle; the same suffix is appended
										// to Extends. A control listing both Web and WebLayout
										// writes the same key twice, and the later one replaces
										// the earlier. Other platforms are stored in neither
										// dictionary.
										if (platform == "SmartDevices")
										{
											if (!string.IsNullOrEmpty(extends))
											{
												extends += "SDClassThemeStyle";
											}
											m_themeExtensionDefinitions[name + "SDClassThemeStyle"] = extensionDef;
											if (serializer != null)
											{
												m_themeExtensionSerializer[name + "SDClassThemeStyle"] = serializer;
											}
										}
										else if ((platform == "Web") || (platform == "WebLayout"))
										{
											if (!string.IsNullOrEmpty(extends))
											{
												extends += "ClassThemeStyle";
											}
											else if (extensionDef.GetPropDefinition("ResponsiveRuleId") == null)
											{
												PropDefinition responsiveRule = new PropDefinition("ResponsiveRuleId", typeof(string));
												IVisibleResolver debugVisible = new Jalnora.Common.Properties.Resolvers.IsDebugVisibleResolver();
												responsiveRule.Resolvers.Add(debugVisible);
												extensionDef.Add(responsiveRule);
											}
											m_themeExtensionDefinitions[name + "ClassThemeStyle"] = extensionDef;
											if (serializer != null)
											{
												m_themeExtensionSerializer[name + "ClassThemeStyle"] = serializer;
											}
										}

										// The extended style is reached through a loader type
										// named from Extends. Example: Extends Table on Web
										// becomes
										// Jalnora.Elderen.Resolvers.TableClassThemeStyleDefinitionLoader
										// in the Jalnora.Elderen.Resolvers assembly.
										if (!string.IsNullOrEmpty(extends))
										{
											string assemblyQualifiedName = String.Format("Jalnora.Elderen.Resolvers.{0}DefinitionLoader, Jalnora.Elderen.Resolvers", extends);
											PropertiesDefinition gtw = new PropertiesDefinition((Type)null, name, assemblyQualifiedName);

											// With a Remove list, the base style's properties are
											// copied in except those whose name or display name
											// matches an entry. Entries are lower-cased and split
											// on commas without trimming. Without a Remove list,
											// the loader itself fills the definition through
											// Accept.
											String removeProperties = GetAttValue(node, "Remove");
											if (!String.IsNullOrEmpty(removeProperties))
											{
												List<String> removeList = new List<String>(removeProperties.ToLower().Split(",".ToCharArray()));
												foreach (PropDefinition property in gtw)
												{
													if (!removeList.Contains(property.Name.ToLower()) && !removeList.Contains(property.DisplayName.ToLower())) //If we don't want to remove it
													{
														extensionDef.Add(property);
													}
												}
											}
											else
											{
												IDefinitionLoader loader = Activator.CreateInstance(TypeLoader.GetType(assemblyQualifiedName)) as IDefinitionLoader;
												loader.Accept(extensionDef);
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Finds the Object element whose id attribute equals defObject under the Content root and
		/// walks its Main groups. Any failure, including a missing Object, is logged and rethrown
		/// wrapped in an exception naming the file.
		/// </summary>
		private static void ProccessStdValues(PropertiesDefinition propertiesDefinition, String file, String defObject)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.Load(file);
				String strCantidad = "/Content/Object[@id='";
				strCantidad += defObject;
				strCantidad += "']";
				XmlNode blockNodeCountry = doc.SelectSingleNode(strCantidad);

				if (blockNodeCountry == null)
				{
					throw new Exception();
				}

				// Group[Type='Main'] matches Group elements whose Type child element has the text
				// Main.
				foreach (XmlNode groupNode in blockNodeCountry.SelectNodes("Group[Type='Main']"))
				{
					LoadGroup(propertiesDefinition, groupNode, String.Empty);
				}
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
				throw new Exception("Error reading property definitions from " + file, ex);
			}
		}

		/// <summary>
		/// Walks a group recursively, properties first and then nested groups, passing an
		/// accumulated path; both Childs and Children element names are accepted. The title is the
		/// Name child, or Id when Name is absent. Example: a Main group named General with a child
		/// group Layout gives the paths \General and \General\Layout.
		/// </summary>
		private static void LoadGroup(PropertiesDefinition propertiesDefinition, XmlNode group, String subGroups)
		{
			String title = GetText(group, "Name");
			if (title == null)
				title = GetText(group, "Id");
			subGroups = subGroups + "\\" + title;
			foreach (XmlNode prop in group.SelectNodes("Childs/Prop|Children/Prop"))
			{
				LoadProp(propertiesDefinition, prop, subGroups);
			}
			foreach (XmlNode childGroup in group.SelectNodes("Childs/Group|Children/Group"))
			{
				LoadGroup(propertiesDefinition, childGroup, subGroups);
			}
		}

		/// <summary>
		/// Finds the property by its Alias child, falling back to Id, and hides it when it carries
		/// a Not Show option. The property must already exist in the loaded definition, since the
		/// lookup result is used directly.
		/// </summary>
		private static void LoadProp(PropertiesDefinition propertiesDefinition, XmlNode prop, String propCategory)
		{
			String alias = GetText(prop, "Alias");
			if (alias == null)
			{
				alias = GetText(prop, "Id");
			}
			XmlNode node = prop.SelectSingleNode("Options/Option[@type='Not Show']");
			if (node != null)
				propertiesDefinition.GetPropDefinition(alias).Resolvers.Add(ControlsResolversFactory.NoVisible);
		}

		private static String GetText(XmlNode node, String subNode)
		{
			XmlNode auxNode = node.SelectSingleNode(subNode);
			if (auxNode == null)
				return null;
			return auxNode.InnerText;
		}

		/// <summary>
		/// Flags every property as a user-control property with the value true.
		/// </summary>
		private static void AddUserControlFlag(PropertiesDefinition propertiesDefinition)
		{
			foreach (PropDefinition definitionProperty in propertiesDefinition)
			{
				definitionProperty.AddFlag(USERCONTROLPROP, "true");
			}
		}

		/// <summary>
		/// Turns declarative flags into resolvers: Visible=false hides, Readonly=true locks, Scope
		/// runtime or designtime limits where the property applies, and DataSourceType adds a
		/// data-source-based resolver. Flag values are compared without regard to case.
		/// </summary>
		private static void ProccessFlags(PropertiesDefinition propertiesDefinition)
		{
			if (propertiesDefinition == null)
			{
				return;
			}

			List<PropDefinition> properties = new List<PropDefinition>();
			foreach (PropDefinition property in propertiesDefinition)
			{
				String flag;
				if (property.HasFlag(VISIBLE, out flag) && flag.ToLower() == "false")
				{
					property.Resolvers.Add(ControlsResolversFactory.NoVisible);
				}
				if (property.HasFlag(READONLY, out flag) && flag.ToLower() == "true")
				{
					property.Resolvers.Add(ControlsResolversFactory.ReadOnly);
				}
				if (property.HasFlag(SCOPE, out flag))
				{					
					if (flag.ToLower() == "runtime")
					{
                        property.Resolvers.Add(ControlsResolversFactory.RunTimeOnlyApply);
					}
					else if (flag.ToLower() == "designtime")
					{
						property.Resolvers.Add(ControlsResolversFactory.DesignTimeOnlyApply);
					}
				}
				// A SetValueMethod flag creates a hidden, runtime-read-only string companion named
				// Set plus the property name, carrying the flag's value, and marks the original
				// property as a Reference. Example: property Value with SetValueMethod setVal adds
				// SetValue.
				if (property.HasFlag(SETVALUEFLAG, out flag))
				{
					string setPatternOriginalName = string.Format("Set{0}", property.Name);
					string setPatternDisplayName = string.Format("Set{0}", property.DisplayName);
					PropDefinition setPattern = new PropDefinition(setPatternOriginalName, typeof(string), "General", setPatternDisplayName, setPatternDisplayName, flag);
					setPattern.Resolvers.Add(ControlsResolversFactory.NoVisible);
					setPattern.AddFlag(RUNTIME_READONLY, "true");
					setPattern.AddFlag(SPECIFICABLE, "");
					setPattern.AddFlag(SERIALIZETOMETADATA, "false");

					property.AddFlag(REFERENCETAG, "");
					properties.Add(setPattern);
				}
				// GetValueMethod works the same way with a Get prefix; the Reference flag is added
				// only when the Set branch did not already add it.
				if (property.HasFlag(GETVALUEFLAG, out flag))
				{
					string setPatternOriginalName = string.Format("Get{0}", property.Name);
					string setPatternDisplayName = string.Format("Get{0}", property.DisplayName);
					PropDefinition setPattern = new PropDefinition(setPatternOriginalName, typeof(string), "General", setPatternDisplayName, setPatternDisplayName, flag);
					setPattern.Resolvers.Add(ControlsResolversFactory.NoVisible);
					setPattern.AddFlag(RUNTIME_READONLY, "true");
					setPattern.AddFlag(SPECIFICABLE, "");
					setPattern.AddFlag(SERIALIZETOMETADATA, "false");

                    if (!property.HasFlag(REFERENCETAG))
                    {
                        property.AddFlag(REFERENCETAG, "");
                    }
                    properties.Add(setPattern);
				}
				if (property.HasFlag(DATASOURCETYPE, out flag))
				{
					property.Resolvers.Add(ControlsResolversFactory.GetDataSourceTypeBasedApplyResolver(flag));
				}
			}
			// Companions are added after the loop so that the collection is not changed while it
			// is being enumerated.
			foreach (PropDefinition property in properties)
			{
				propertiesDefinition.Add(property);
			}
		}
		
		/// <summary>
		/// Shares one resolver instance, obtained from WithParentDefaultResolver.Get for the
		/// theme-style parent resolver, across all properties; a null definition is ignored.
		/// </summary>
		private void AddParentResolver(PropertiesDefinition propertiesDefinition)
		{
			if (propertiesDefinition == null)
			{
				return;
			}

			WithParentDefaultResolver parentResolver = WithParentDefaultResolver.Get(Resolvers.ThemeStyleParentResolver.Instance);
			foreach (PropDefinition property in propertiesDefinition)
			{
				property.Resolvers.Add(parentResolver);
			}
		}
		
		/// <summary>
		/// Copies the named properties of baseClass from the shared ControlDefinition.xml into the
		/// control definition when the control does not already define them. Flags are added to the
		/// loaded source property before cloning, so the clone carries them. Names missing from the
		/// base file are skipped, and m_propertiesDefinition must already exist.
		/// </summary>
		private void AddBaseProperties(String[] properties, String[] flags, String baseClass)
		{
			PropertiesDefinition defBase = new PropertiesDefinition(Path.Combine(PathHelper.DefinitionsPath, "ControlDefinition.xml"), baseClass);
			foreach (string property in properties)
			{
				if (m_propertiesDefinition.GetPropDefinition(property) == null)
				{
					PropDefinition definitionProperty = defBase.GetPropDefinition(property);
					if (definitionProperty != null)
					{
						foreach (String flag in flags)
						{
							definitionProperty.AddFlag(flag, "");
						}

						m_propertiesDefinition.Add(definitionProperty.Clone());
					}
				}
			}
		}

		/// <summary>
		/// Attaches a PropertyDescriptionKeyHelpAttribute keyed by objClass and property name to
		/// each property that lacks one. The Attributes array is replaced by a new, longer array
		/// rather than changed in place. Does nothing when objClass is empty.
		/// </summary>
		private static void AddHelpAttribute(String objClass, PropertiesDefinition propsDefinitions)
		{
			if (!String.IsNullOrEmpty(objClass))
			{
				foreach (PropDefinition prop in propsDefinitions)
				{
					if (prop.Attributes != null)
					{
						if (prop.Attributes.FirstOrDefault(x => x is PropertyDescriptionKeyHelpAttribute) != null)
						{
							continue;
						}
					}
					PropertyDescriptionKeyHelpAttribute helpAtt = new PropertyDescriptionKeyHelpAttribute(objClass, prop.Name);
					List<Attribute> attributes;
					if (prop.Attributes != null)
					{
						attributes = new List<Attribute>(prop.Attributes);
						attributes.Add(helpAtt);
					}
					else
					{
						attributes = new List<Attribute>();
						attributes.Add(helpAtt);
					}
					prop.Attributes = attributes.ToArray();
				}
			}
		}

		/// <summary>
		/// Adds what every user control needs beyond its own file. A control whose only platform is
		/// SmartDevices gets just the context resolver. Otherwise properties are added in this
		/// order: those chosen by IncludeInControlInfo and grid type, then visible, then the hidden
		/// constructor and type properties, and finally the CSS and JavaScript support-file lists.
		/// </summary>
		private void AddStdDefinitions()
		{
			m_propertiesDefinition.ContextResolver = new ControlsContextResolver();

			if (Platforms.Contains("SmartDevices") && Platforms.Count == 1)
			{
				return;
			}

			//Add name if not in control info
			if (!IncludeInControlInfo && ControlType != CONTROL_TYPE_GRID)
			{
				// Controls outside control info get their own design-time, validated ControlName
				// property. BaseControlType then selects which base HTML properties are borrowed;
				// for example, idButton takes Event, CaptionExpression, Caption and Class from
				// HTMLBTN.
				PropDefinition definitionProperty = AddProperty(NAMEPROPERTYNAME, null, ControlsResolversFactory.DesignTimeOnlyApply, ControlsResolversFactory.ControlNameValidResolver);

				if (BaseControlType == "idButton")
				{
					String[] props = new String[] { "Event", "CaptionExpression", "Caption", "Class" };
					String[] flags = new String[] { FORCE_DECLARATION, SPECIFICABLE };
					AddBaseProperties(props, flags, "HTMLBTN");
				}
				if (BaseControlType == "idTextBlock")
				{
					String[] props = new String[] { "id","Link", "LinkTarget", "Event", "CaptionExpression", "Caption", "Class", "GxFormat", "title" };
					String[] flags = new String[] { FORCE_DECLARATION, SPECIFICABLE };
					AddBaseProperties(props, flags, "HTMLSPAN");

                    // Text blocks default their ControlName to the id property.
                    definitionProperty.Resolvers.Add(new ControlNameDefaultResolver());
				}
				if (BaseControlType == "idCheck" || BaseControlType == "idCombo" || BaseControlType == "idList" || BaseControlType == "idRadio")
				{
					String[] props = new String[] {"ControlValues","ControlCheckValue","ControlUnCheckValue","eventGX","CaptionExpression","Text","Class" };
					String[] flags = new String[] {FORCE_DECLARATION, SPECIFICABLE };
					AddBaseProperties(props, flags, "HTMLATT");
				}
				if (BaseControlType == "idTable")
				{
					String[] props = new String[] { "classref" };
					String[] flags = new String[] { FORCE_DECLARATION, SPECIFICABLE };
					AddBaseProperties(props, flags, "HTMLTBL");
				}
				if (BaseControlType == "idHyperlink")
				{
					String[] props = new String[] { "title","href" };
					String[] flags = new String[] { FORCE_DECLARATION, SPECIFICABLE };
					AddBaseProperties(props, flags, "HTMLLINK");
				}
				if (BaseControlType == "idImage")
				{
					String[] props = new String[] { "eventGX","title","src" };
					String[] flags = new String[] { FORCE_DECLARATION, SPECIFICABLE };
					AddBaseProperties(props, flags, "HTMLIMG");
				}
			}
			else if (ControlType != CONTROL_TYPE_GRID)
			{
				// Non-grid controls inside control info instead borrow attribute-related
				// properties from HTMLATT, all flagged as support properties. Column title
				// properties from HTMLSFLCOL are also added, each with a resolver that applies it
				// only when the control is a column. Each looked-up name must exist in the shared
				// file, since its result is cloned directly.
				PropertiesDefinition atDef = new PropertiesDefinition(Path.Combine(PathHelper.DefinitionsPath, "AttDefinition.xml"), "ATT");
				PropDefinitionCollection defWG = new PropertiesDefinition(Path.Combine(PathHelper.DefinitionsPath, "ControlDefinition.xml"), "HTMLATT");
				PropDefinition auxdef = defWG.GetPropDefinition(NAMEPROPERTYNAME).Clone();
				auxdef.AddFlag(SUPPORTTAG, "");
				m_propertiesDefinition.Add(auxdef);
				auxdef = defWG.GetPropDefinition("ControlType").Clone();
				auxdef.AddFlag(NOSPECIFICABLE, "");
				auxdef.AddFlag(SUPPORTTAG, "");
				m_propertiesDefinition.Add(auxdef);
				auxdef = defWG.GetPropDefinition("PROP_SDT_ITEM_OBJECT").Clone();
				auxdef.AddFlag(SUPPORTTAG, "");
				m_propertiesDefinition.Add(auxdef);
				auxdef = defWG.GetPropDefinition("AttNumDim").Clone();
				auxdef.AddFlag(SUPPORTTAG, "");
				m_propertiesDefinition.Add(auxdef);
				auxdef = defWG.GetPropDefinition("BaseAttType").Clone();
				auxdef.AddFlag(SUPPORTTAG, "");
				m_propertiesDefinition.Add(auxdef);
				auxdef = defWG.GetPropDefinition("PROP_EXT_BASE_ATT_COLLECTION").Clone();
				auxdef.AddFlag(SUPPORTTAG, "");
				m_propertiesDefinition.Add(auxdef);
				auxdef = defWG.GetPropDefinition("FieldSpecifier").Clone();
				auxdef.AddFlag(REFERENCETAG, "");
				auxdef.AddFlag(SUPPORTTAG, "");
				m_propertiesDefinition.Add(auxdef);
				auxdef = defWG.GetPropDefinition("CaptionValue").Clone();
				auxdef.AddFlag(SUPPORTTAG, "");
				m_propertiesDefinition.Add(auxdef);
				auxdef = defWG.GetPropDefinition("CaptionExpression").Clone();
				auxdef.AddFlag(SUPPORTTAG, "");
				m_propertiesDefinition.Add(auxdef);
				auxdef = defWG.GetPropDefinition("CaptionClass").Clone();
				auxdef.AddFlag(SUPPORTTAG, "");
				m_propertiesDefinition.Add(auxdef);
				auxdef = defWG.GetPropDefinition("CaptionStyle").Clone();
				auxdef.AddFlag(SUPPORTTAG, "");
				m_propertiesDefinition.Add(auxdef);
				auxdef = defWG.GetPropDefinition("CaptionPosition").Clone();
				auxdef.AddFlag(SUPPORTTAG, "");
				m_propertiesDefinition.Add(auxdef);
				auxdef = defWG.GetPropDefinition("IsAbstractLayoutControl").Clone();
				auxdef.AddFlag(SUPPORTTAG, "");
				m_propertiesDefinition.Add(auxdef);

				PropDefinitionCollection defGrid = new PropertiesDefinition(Path.Combine(PathHelper.DefinitionsPath, "ControlDefinition.xml"), "HTMLSFLCOL");
				auxdef = defGrid.GetPropDefinition("ColTitleExpression").Clone();
				auxdef.Resolvers.Add(ControlsResolversFactory.OnlyColumnApplyResolver);
				auxdef.AddFlag(SUPPORTTAG, "");
				m_propertiesDefinition.Add(auxdef);
				auxdef = defGrid.GetPropDefinition("ColTitle").Clone();
				auxdef.Resolvers.Add(ControlsResolversFactory.OnlyColumnApplyResolver);
				auxdef.AddFlag(SUPPORTTAG, "");
				m_propertiesDefinition.Add(auxdef);
				auxdef = defGrid.GetPropDefinition("ColTitleFont").Clone();
				auxdef.Resolvers.Add(ControlsResolversFactory.OnlyColumnApplyResolver);
				auxdef.AddFlag(SUPPORTTAG, "");
				m_propertiesDefinition.Add(auxdef);
				auxdef = defGrid.GetPropDefinition("ColTitleColor").Clone();
				auxdef.Resolvers.Add(ControlsResolversFactory.OnlyColumnApplyResolver);
				auxdef.AddFlag(SUPPORTTAG, "");
				m_propertiesDefinition.Add(auxdef);

				// Hidden boolean support property with a default of false.
				m_propertiesDefinition.AddDefinition("UserControlIsColumn", typeof(Boolean), false, new Attribute[] { BrowsableAttribute.No }, new KeyValuePair<String, String>[] { new KeyValuePair<String, String>(SUPPORTTAG, "") });
			}


			//Add visible if not already defined
			if (m_propertiesDefinition.GetPropDefinition("visible") == null)
			{
				// Flags go on the loaded source property before cloning, as in AddBaseProperties.
				PropertiesDefinition defWG = new PropertiesDefinition(Path.Combine(PathHelper.DefinitionsPath, "ControlDefinition.xml"), "HTMLATT");
				PropDefinition auxdef = defWG.GetPropDefinition("visible");
				auxdef.AddFlag(FORCE_DECLARATION, "");
				auxdef.AddFlag(SPECIFICABLE, "");
				m_propertiesDefinition.Add(auxdef.Clone());
			}

			// Marks the next two hidden properties to be left out of serialized metadata.
			Dictionary<String, String> flags1 = new Dictionary<String, String>
			{
				{ SERIALIZETOMETADATA, "false" }
			};
			
			// AddProperty inserts at index 0, so these end up in reverse order at the head of the
			// list: UserControlType, then ContructorParams when present, ConstructorName and
			// ShowMethodName, all ahead of any ControlName added earlier.
			AddProperty("ShowMethodName", ShowMethod, flags1, ControlsResolversFactory.NoVisible, ControlsResolversFactory.ReadOnly);
			AddProperty("ConstructorName", Constructor.ConstructorName, flags1, ControlsResolversFactory.NoVisible, ControlsResolversFactory.ReadOnly);
			if (!String.IsNullOrEmpty(Constructor.Parameters))
			{
				AddProperty("ContructorParams", Constructor.Parameters,ControlsResolversFactory.NoVisible, ControlsResolversFactory.ReadOnly);
			}
			AddProperty("UserControlType", Name, ControlsResolversFactory.NoVisible, ControlsResolversFactory.ReadOnly);

			// CSS entries come from ReferencedFiles.Files through GetCss; KB-specific controls use
			// no base directory, and others use the folder from ResourceBaseDirectory.
			PropDefinition definitionProperty1 = new PropDefinition("CssSupportFiles", typeof(SupportFilesType), "General", "CssSupportFiles", new SupportFilesType(GetCss(ReferencedFiles.Files), KBSpecific ? "" : ResourceBaseDirectory));
			definitionProperty1.AddFlag(SPECIFICABLE, "");
			definitionProperty1.Resolvers.Add(ControlsResolversFactory.NoVisible);
			definitionProperty1.Resolvers.Add(ControlsResolversFactory.ReadOnly);
			definitionProperty1.AddFlag(RUNTIME_READONLY, "true");
			m_propertiesDefinition.Add(definitionProperty1);

			List<String> files = new List<String>();
			foreach (String file in ReferencedFiles.Files)
			{
				files.Add(file);
			}
			// The runtime render script is listed with the JavaScript files; for KB-specific
			// controls only its file name under UserControls/ is kept. Example: scripts/chart.js
			// becomes UserControls/chart.js.
			if (RuntimeRender != null)
			{
				if (KBSpecific)
				{
					files.Add("UserControls/" + Path.GetFileName(RuntimeRender));
				}
				else
				{
					files.Add(RuntimeRender);
				}
			}

			// Shared files are resolved under the generator's shared folder instead of the
			// control's own directory.
			string folderPath = Objects.UserControls.UserControlsAriGenerator.SHARED_FOLDER + "/";

			definitionProperty1 = new PropDefinition("JsSupportFiles", typeof(SupportFilesType), "General", "JsSupportFiles", new SupportFilesType(GetJs(files), KBSpecific ? "" : ResourceBaseDirectory));
			definitionProperty1.AddFlag(SPECIFICABLE, "");
			definitionProperty1.Resolvers.Add(ControlsResolversFactory.NoVisible);
			definitionProperty1.Resolvers.Add(ControlsResolversFactory.ReadOnly);
			definitionProperty1.AddFlag(RUNTIME_READONLY, "true");
			definitionProperty1.AddFlag(SERIALIZETOMETADATA, "false");
			m_propertiesDefinition.Add(definitionProperty1);

			definitionProperty1 = new PropDefinition("CssSharedSupportFiles", typeof(SupportFilesType), "General", "CssSupportFiles", new SupportFilesType(GetCss(ReferencedFiles.SharedFiles), folderPath));
			definitionProperty1.AddFlag(SPECIFICABLE, "");
			definitionProperty1.Resolvers.Add(ControlsResolversFactory.NoVisible);
			definitionProperty1.Resolvers.Add(ControlsResolversFactory.ReadOnly);
			definitionProperty1.AddFlag(RUNTIME_READONLY, "true");
			definitionProperty1.AddFlag(SERIALIZETOMETADATA, "false");
			m_propertiesDefinition.Add(definitionProperty1);

			List<String> sharedFiles = new List<String>();
			foreach (String file in ReferencedFiles.SharedFiles)
			{
				sharedFiles.Add(file);
			}

			definitionProperty1 = new PropDefinition("JsSharedSupportFiles", typeof(SupportFilesType), "General", "JsSupportFiles", new SupportFilesType(GetJs(sharedFiles), folderPath));
			definitionProperty1.AddFlag(SPECIFICABLE, "");
			definitionProperty1.Resolvers.Add(ControlsResolversFactory.NoVisible);
			definitionProperty1.Resolvers.Add(ControlsResolversFactory.ReadOnly);
			definitionProperty1.AddFlag(RUNTIME_READONLY, "true");
			definitionProperty1.AddFlag(SERIALIZETOMETADATA, "false");
			m_propertiesDefinition.Add(definitionProperty1);
		}

		/// <summary>
		/// Selects stylesheet entries. A style: prefix is stripped and the rest is kept whatever
		/// its extension; otherwise any entry containing .css in any case is kept. Example:
		/// style:theme gives theme, Site.CSS is kept as is, and empty entries are skipped.
		/// </summary>
		internal List<string> GetCss(List<string> files)
		{
			List<String> CssFilesStyle = new List<string>();
			foreach (String file in files)
			{
				if (!String.IsNullOrEmpty(file))
				{
					if (file.StartsWith("style:"))
					{
						CssFilesStyle.Add(file.Substring(6));
					}
					else if (file.ToLower().Contains(".css"))
					{
						CssFilesStyle.Add(file);
					}
				}
			}
			return CssFilesStyle;
		}
		/// <summary>
		/// Keeps entries that contain .js but not .css, case-insensitively, so a name with both is
		/// treated as CSS only.
		/// </summary>
		private List<string> GetJs(List<string> files)
		{
			List<String> JsFiles = new List<string>();
			foreach (String file in files)
			{
				if (!String.IsNullOrEmpty(file))
				{
					if (!file.ToLower().Contains(".css") && file.ToLower().Contains(".js"))
					{
						JsFiles.Add(file);
					}
				}
			}
			return JsFiles;
		}

        /// <summary>
        /// Overload with no extra flags.
        /// </summary>
        protected PropDefinition AddProperty(string name, object defValue, params IResolver[] resolvers)
		{
			return AddProperty(name, defValue, new Dictionary<String, String>(), resolvers);
		}

		/// <summary>
		/// Creates a string-typed, General-category property that is specificable and runtime
		/// read-only, applies the extra flags and resolvers in order, and inserts it at index 0.
		/// m_propertiesDefinition must already be built.
		/// </summary>
		protected PropDefinition AddProperty(string name, object defValue, Dictionary<String, String> flags, params IResolver[] resolvers)
		{
			PropDefinition definitionProperty = new PropDefinition(name, typeof(string), "General", name, defValue);
			definitionProperty.AddFlag(SPECIFICABLE, "");
			definitionProperty.AddFlag(RUNTIME_READONLY, "true");

			foreach (string key in flags.Keys)
			{
				definitionProperty.AddFlag(key, flags[key]);
			}

			foreach (IResolver resolver in resolvers)
			{
				definitionProperty.Resolvers.Add(resolver);
			}
			m_propertiesDefinition.Insert(definitionProperty, 0);
			return definitionProperty;
		}

		/// <summary>
		/// Strips a leading \General from a category path. Example: \General\Layout gives \Layout;
		/// null and other values come back unchanged.
		/// </summary>
		static public String FixCategoryString(String category)
		{
			if (category == null)
				return null;
			if (category.StartsWith("\\General"))
			{
				return category.Substring("\\General".Length);
			}
			else
			{
				return category;
			}
		}

		/// <summary>
		/// Example: category \General\Layout gives General\Control Info\Layout.
		/// </summary>
		public static string GetControlInfoCategory(PropDefinition def)
		{
			string controlInfoName = "General\\Control Info";
			return String.Format("{0}{1}", controlInfoName, FixCategoryString(def.Category));
		}

		/// <summary>
		/// Example: controlTypeName Grid with category \General\Layout gives
		/// General\Appearance\Grid\Layout.
		/// </summary>
		public static string GetGridCategory(String controlTypeName, PropDefinition def)
		{
			return String.Format("General\\Appearance\\{0}{1}", controlTypeName, FixCategoryString(def.Category));
		}

		/// <summary>
		/// Creates a new helper on each call, passing controlInfo to the constructor of the
		/// DesignerRenderHelper type. Returns null when the type is unset, cannot be loaded or
		/// fails to construct, and construction failures are logged.
		/// </summary>
		public object GetDesignerHelper(IUserControlInfo controlInfo)
		{
			if (String.IsNullOrEmpty(DesignerRenderHelper))
			{
				return null;
			}
			try
			{
				Type l = TypeLoader.GetType(DesignerRenderHelper);
				if (l != null)
				{
					return Activator.CreateInstance(l, new Object[] { controlInfo });
				}
			}
			catch (Exception e)
			{
				ExceptionManager.LogException("Error creating user control designer helper", e);
			}
			return null;
		}

		/// <summary>
		/// Converts a control name to a SpecString made of Ctrl plus the name, with each &amp;
		/// replaced by _VAR_; other target types use the base StringConverter behaviour.
		/// </summary>
		public class ControlNameConverter : StringConverter
		{
			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
			{
				if(destinationType == typeof(SpecString))
				{
					return true;
				}
				return base.CanConvertTo(context, destinationType);
			}

			public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
			{
				if(destinationType == typeof(SpecString))
				{
					// Example: &Customer becomes Ctrl_VAR_Customer.
					String ret = String.Format("Ctrl{0}", value);
					ret = ret.Replace("&", "_VAR_");
					return new SpecString(ret);
				}
				return base.ConvertTo(context, culture, value, destinationType);
			}
		}

		/// <summary>
		/// Event names added to a control that sets InheritsCommonTouchEvents, in the order
		/// GetEvents lists them.
		/// </summary>
		private struct CommonTouchEventConstants
		{
			internal const String TapEvent = "Tap";
			internal const String DoubleTapEvent = "DoubleTap";
			internal const String LongTapEvent = "LongTap";

			internal const String SwipeEvent = "Swipe";
			internal const String SwipeLeftEvent = "SwipeLeft";
			internal const String SwipeRightEvent = "SwipeRight";
			internal const String SwipeUpEvent = "SwipeUp";
			internal const String SwipeDownEvent = "SwipeDown";

			internal const String PinchEvent = "Pinch";
		}

		/// <summary>
		/// A control method read from XML. All parameters are required, so MinParameterCount and
		/// MaxParameterCount both equal the number of Params.
		/// </summary>
		public class MethodDefinition : IMethodInfo
		{
			private string m_FullName = string.Empty;

			public int MinParameterCount
			{
				get
				{
					return Params.Count;
				}
			}

			public int MaxParameterCount
			{
				get
				{
					return Params.Count;
				} 
			}

			/// <summary>
			/// Projects each XML Param into a fresh MethodParam on every enumeration, passing the
			/// Description as the parameter's full name.
			/// </summary>
			public IEnumerable<IParameterInfo> Parameters
			{
				get {
					foreach (Param param in Params)
					{
						yield return new Elderen.Common.Services.ControlDefinition.MethodDefinition.MethodParam(new ParamTypedObjectInfo(param.Type), param.Name, param.IsCollection, param.Description);
					}
				}
			}

			public PEMType PEMType
			{
				get { return PEMType.Method; }
			}

			/// <summary>
			/// Null when no return type is given.
			/// </summary>
			public ITypedObjectInfo Type
			{
				get {
					if (!String.IsNullOrEmpty(ReturnType))
						return new ParamTypedObjectInfo(ReturnType);
					return null;
				}
			}

			public string TypeName
			{
				get { return ""; }
			}

			public MemberStatus Status
			{
				get { return Jalnora.Architecture.Language.MemberStatus.Implemented; }
			}

			/// <summary>
			/// Falls back to Name while no full name is set, and assigning an empty string restores
			/// that fallback.
			/// </summary>
			public string FullName
			{
				get {
					if (m_FullName != string.Empty)
					{
						return m_FullName;
					}
					else
					{
						return Name;
					}
				}
				set {
					m_FullName = value;
				}
			}

			public string ReturnType { get; set; } = string.Empty;

			/// <summary>
			/// Serialized as a Parameters element holding Parameter elements.
			/// </summary>
			[XmlArray(ElementName = "Parameters")]
			[XmlArrayItem(ElementName = "Parameter")]
			public List<Param> Params { get; set; } = new List<Param>();
			public string Signature { get; set; } = string.Empty;
			public string Name { get; set; } = string.Empty;
			public string Namespace { get; set; } = string.Empty;

			/// <summary>
			/// In XML, the type is the element's text, while the name, description and collection
			/// flag are attributes.
			/// </summary>
			public class Param
			{
				[XmlText]
				public string Type { get; set; } = string.Empty;
				[XmlAttribute]
				public string Name { get; set; } = string.Empty;
				[XmlAttribute]
				public string Description { get; set; } = string.Empty;
				[XmlAttribute(DataType = "boolean")]
				public bool IsCollection { get; set; }
			}

			/// <summary>
			/// Fills gaps from other values: an empty name takes the type name, and an empty full
			/// name takes the resolved name. Example: a parameter typed Numeric with no name or
			/// description gets Name and FullName Numeric.
			/// </summary>
			internal class MethodParam : IParameterInfo
			{
				internal MethodParam(ParamTypedObjectInfo info, String name, Boolean isCollection, String fullName)
				{
					Type = info;
					Name = String.IsNullOrEmpty(name) ? info.Name : name;
					IsCollection = isCollection;
					FullName = String.IsNullOrEmpty(fullName) ? Name : fullName;
				}

				public ITypedObjectInfo Type
				{
					get;
					private set;
				}

				public bool IsCollection
				{
					get;
					private set;
				}

				public bool IsOptional
				{
					get { return false; }
				}

				public string Name
				{
					get;
					private set;
				}

				public string Namespace
				{
					get { return Type.Namespace; }
				}

				public string FullName
				{
					get;
					private set;
				}
			}

			/// <summary>
			/// Describes a type only by its name, with an empty namespace and no members; every
			/// member query returns nothing.
			/// </summary>
			internal class ParamTypedObjectInfo : ITypedObjectInfo
			{
				internal ParamTypedObjectInfo(String type)
				{
					Name = type;
					FullName = type;
					Namespace = String.Empty;
				}

				public bool IsBasicType
				{
					get { return true; }
				}

				public bool IsPublic
				{
					get { return false; }
				}

				public string TypeId
				{
					get { return Name; }
				}

				public bool HasInfo(PEMType type, PEMModifier modifier)
				{
					return false;
				}

				public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier)
				{
					yield break;
				}

				public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
				{
					yield break;
				}

				public IEnumerable<IMemberInfo> GetPEMs()
				{
					yield break;
				}

				public Object TypedObject
				{
					get { return null; }
				}

				public string Name { get; set; }

				public string Namespace { get; private set; }

				public string FullName { get; private set; }
			}
		}

		/// <summary>
		/// Deserialized from Method elements; GetMethods hands out copies of this list.
		/// </summary>
		[XmlArrayItem(ElementName = "Method")]
		public List<MethodDefinition> Methods { get; set; } = new List<MethodDefinition>();

		/// <summary>
		/// A control event. An event built from a plain name has no parameters. The parsing
		/// constructor makes every listed parameter optional, while the params constructor makes
		/// them required.
		/// </summary>
		public class EventDefinition : IMethodInfo
		{
			readonly string m_name;
			List<IParameterInfo> m_parameters = new List<IParameterInfo>();

			/// <summary>
			/// A call with only a name binds to the single-string constructor below, since C#
			/// prefers a candidate that applies without expanding params.
			/// </summary>
			public EventDefinition(String name, params String[] dataTypeName)
			{
				m_name = name;
				foreach (String param in dataTypeName)
				{
					AddParameter(new ParameterDefinition(new ParamTypedObjectInfo(param)));
				}
			}

			/// <summary>
			/// Parses Name(type1, type2): the text before the first ( becomes the name, and the
			/// trimmed, comma-separated types up to the first ) become optional parameters.
			/// Example: Changed(Numeric, Character) gives Changed with two optional parameters. A (
			/// at position 0 or no closing ) leaves the whole text as the name. Empty parentheses
			/// still give one optional parameter with an empty type name.
			/// </summary>
			public EventDefinition(String name)
			{
				Int32 initPos = name.IndexOf("(");
				Int32 endPos = name.IndexOf(")");

				if (initPos > 0 && endPos > initPos)
				{
					m_name = name.Substring(0, initPos);
					String[] splitParams = name.Substring(initPos + 1, endPos - initPos - 1).Split(",".ToCharArray());
					foreach (String param in splitParams)
					{
						ParameterDefinition def = new ParameterDefinition(new ParamTypedObjectInfo(param.Trim()));
						def.IsOptional = true;
						AddParameter(def);
					}
				}
				else
				{
					m_name = name;
				}
			}

			/// <summary>
			/// Null parameters are ignored.
			/// </summary>
			public void AddParameter(IParameterInfo parameter)
			{
				if (parameter != null)
				{
					m_parameters.Add(parameter);
				}
			}

			public PEMType PEMType
			{
				get { return PEMType.Event; }
			}

			public ITypedObjectInfo Type
			{
				get { return null; }
			}

			public string TypeName
			{
				get { return ""; }
			}

			/// <summary>
			/// Computed on each read by TypeMethodHelper from this object.
			/// </summary>
			public string Signature
			{
				get { return Jalnora.Architecture.Language.Helpers.TypeMethodHelper.GetMethodSignature(this); }
			}

			public MemberStatus Status
			{
				get { return MemberStatus.Implemented; }
			}

			public string Name
			{
				get { return m_name; }
			}

			public string Namespace
			{
				get { return ""; }
			}

			public string FullName
			{
				get { return m_name; }
			}

			/// <summary>
			/// Counts only non-optional parameters, so events parsed from a name string report
			/// zero.
			/// </summary>
			public int MinParameterCount
			{
				get {
					Int32 req = 0;
					foreach (IParameterInfo param in m_parameters)
					{
						if (!param.IsOptional)
						{
							req++;
						}
					}
					return req;
				}
			}

			public int MaxParameterCount
			{
				get { return m_parameters.Count; }
			}

			public IEnumerable<IParameterInfo> Parameters
			{
				get { return m_parameters; }
			}

			/// <summary>
			/// The same name-only type description as the one nested in MethodDefinition, but
			/// public and with values that cannot be changed after construction.
			/// </summary>
			public class ParamTypedObjectInfo : ITypedObjectInfo
			{
				string m_name;

				public ParamTypedObjectInfo(String type)
				{
					m_name = type;
					m_fullName = type;
					m_namespace = string.Empty;
				}

				public bool IsBasicType
				{
					get { return true; }
				}

				public bool IsPublic
				{
					get { return false; }
				}

				public string TypeId
				{
					get { return m_name; }
				}

				public bool HasInfo(PEMType type, PEMModifier modifier)
				{
					return false;
				}

				public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier)
				{
					yield break;
				}

				public IEnumerable<IMemberInfo> GetPEMsByType(PEMType type, PEMModifier modifier, PEMFlags flags)
				{
					yield break;
				}


				public IEnumerable<IMemberInfo> GetPEMs()
				{
					yield break;
				}

				public object TypedObject
				{
					get { return null; }
				}

				string m_fullName;
				public string Name
				{
					get { return m_name; }
				}

				string m_namespace;
				public string Namespace
				{
					get { return m_namespace; }
				}

				public string FullName
				{
					get { return m_fullName; }
				}
			}

			/// <summary>
			/// Wraps a type description: the parameter's name, namespace and full name all come
			/// from that type, and IsOptional is its only settable state.
			/// </summary>
			public class ParameterDefinition : IParameterInfo
			{
				bool m_isOptional = false;
				ParamTypedObjectInfo m_info = null;

				public ParameterDefinition(ParamTypedObjectInfo typedObjectInfo)
				{
					m_info = typedObjectInfo;
				}

				public ITypedObjectInfo Type
				{
					get { return m_info; }
				}

				public bool IsCollection
				{
					get { return false; }
				}

				public bool IsOptional
				{
					get {
						return m_isOptional; 
					}
					set { m_isOptional = value; }
				}

				public string Name
				{
					get { return m_info.Name; }
				}

				public string Namespace
				{
					get { return m_info.Namespace; }
				}

				public string FullName
				{
					get { return m_info.FullName; }
				}
			}
		}

		/// <summary>
		/// The list and object properties below start out non-null, empty or new, so code reading
		/// them needs no null check unless a setter assigns null.
		/// </summary>
		[XmlArrayItem(ElementName = "CustomDataSource")]
		public List<string> CustomDataSources { get; set; } = new List<String>();
        public SupportFiles SupportFiles { get; set; } = new SupportFiles();
        public SupportFiles iOS_SupportFiles { get; set; } = new SupportFiles();
        public SupportFiles Android_SupportFiles { get; set; } = new SupportFiles();
        public SupportFiles BB_SupportFiles { get; set; } = new SupportFiles();
        [XmlArrayItem(ElementName = "Description")]
        public List<string> OldDescriptions { get; set; } = new List<string>();
		/// <summary>
		/// Guid.Empty until set; ControlInfoId hashes it for KB-specific controls.
		/// </summary>
		public Guid Id { get; set; } = Guid.Empty;

		/// <summary>
		/// Platform names are matched exactly and case-sensitively by SupportsPlatform,
		/// AddExtraFlags, AddStdDefinitions and the theme loader.
		/// </summary>
		[XmlArrayItem(ElementName = "Platform")]
        public List<string> Platforms { get; set; } = new List<string>();
        public ReferencedFiles ReferencedFiles { get; set; } = new ReferencedFiles();
		public ReferencedFiles_iOS iOS_ReferencedFiles { get; set; } = new ReferencedFiles_iOS();
        public ReferencedFiles Android_ReferencedFiles { get; set; } = new ReferencedFiles();
        public ReferencedFiles BB_ReferencedFiles { get; set; } = new ReferencedFiles();
        /// <summary>
        /// Its constructor name and parameters feed the hidden ConstructorName and ContructorParams
        /// properties.
        /// </summary>
        public ConstructorInfo Constructor { get; set; } = new ConstructorInfo();

        [XmlArrayItem(ElementName = "Category")]
        public List<string> Categories { get; set; } = new List<string>();

		public bool IsPublic { get; set; } = true;

		/// <summary>
		/// GetEvents adds the nine common touch events only when this is true.
		/// </summary>
		[XmlElement]
        public bool InheritsCommonTouchEvents { get; set; } = false;

		[XmlArrayItem(ElementName = "Event")]
        public List<string> Events { get; set; } = new List<string>();

		/// <summary>
		/// Put in order by GetSortedActions.
		/// </summary>
		[XmlArrayItem(ElementName = "Action")]
        public List<Action> Actions { get; set; } = new List<Action>();

		[XmlArrayItem(ElementName = "UserControl")]
        public List<string> DependsOnUserControls { get; set; } = new List<String>();

		public bool SupportsPlatform(string platformName)
		{
			return Platforms.Contains(platformName);
		}
		public string iOS_ClassName { get; set; }
        public string Android_ClassName { get; set; }
        public string BB_ClassName { get; set; }
        public string WinPhoneControl { get; set; }
        public string WinControl { get; set; }

        /// <summary>
        /// An explicit value, even false, wins; otherwise list controls are scrollable and all
        /// others are not.
        /// </summary>
        public bool Android_IsScrollable
        {
            get
            {
                if (hasScrollableAttribute)
                {
                    return isScrollable;
                }
                return ControlType == CONTROL_TYPE_LIST;
            }
            set
            {
                hasScrollableAttribute = true;
                isScrollable = value;
            }
        }

        /// <summary>
        /// Grouped definitions for the control, its column form and the web generator. The
        /// null-conditional reads treat a missing entry as not configured.
        /// </summary>
        public ControlDefinitionProperties Properties { get; set; }

        public DateTime LastLoad { get; set; }

        internal bool HasGxResources()
		{
			return !String.IsNullOrEmpty(GxResources);
		}

		internal String GetGxResources()
		{
			return Path.Combine(DefinitionDirectory, GxResources);
		}

		/// <summary>
		/// On the first call, explores the GxResources export file against the model's design model
		/// and caches the resulting items; later calls return that list whatever model is passed.
		/// With no resources file, the cache is an empty list.
		/// </summary>
		public List<IExportItem> GetExportItems(KBModel model)
		{
			if (m_exportItems == null)
			{
				m_exportItems = new List<IExportItem>();

				if (HasGxResources() && File.Exists(GetGxResources()))
				{
					IList<IExportItem> items;
					IList<ExportAction> actions;
					IList<Jalnora.Architecture.Common.Services.KMW.IdentityMapItem> map;
					Jalnora.Architecture.BL.Framework.Services.BLServices.KnowledgeManager.ExploreExport(GetGxResources(), model.GetDesignModel(), ExploreExportOptions.Default, out items, out actions, out map);

					// Reuses the returned list when it already is a List, copies other
					// collections, and treats null as empty.
					if (items is List<IExportItem>)
					{
						m_exportItems = items as List<IExportItem>;
					}
					else if (items != null)
					{
						m_exportItems = new List<IExportItem>(items);
					}
					else
					{
						m_exportItems = new List<IExportItem>();
					}
				}
			}

			return m_exportItems;
		}

		/// <summary>
		/// Supplies the current value of the id property as the default and lists id as its only
		/// dependency.
		/// </summary>
		class ControlNameDefaultResolver : IDefaultResolver
		{
			public bool GetDefaultValue(IPropertyBag properties, out Object value)
			{
				value = properties.GetPropertyValue("id");
				return true;
			}

			public string[] GetDependencies()
			{
				return new String[] { "id" };
			}
		}

		/// <summary>
		/// Default resolver that reads a named property from the generator settings of the model
		/// found in the property bag.
		/// </summary>
		public class ToGeneratorDefaultResolver : IDefaultResolver
		{
			private string m_propertyName;

			public ToGeneratorDefaultResolver(String name)
			{
				m_propertyName = name;
			}

			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				KBModel m = Resolvers.ResolverHelper.GetModel(properties);
				if (m != null)
				{
					// An undefined model type is replaced by the environment's target model before
					// the generator is read; with no model at all, the resolver reports false with
					// a null value.
					if (m.Type == Jalnora.Udm.Framework.ModelType.Undefined)
					{
						m = m.Environment.TargetModel;
					}
					BeldeLia model = m.GetAs<BeldeLia>();
					value = model.Generator.Properties.GetPropertyValue(m_propertyName);
					return true;
				}
				value = null;
				return false;
			}

			public string[] GetDependencies()
			{
				return null;
			}
		}

		public string ShowMethod { get; set; }
		/// <summary>
		/// PropertiesDefinition, ColumnPropertiesDefinition, DesignRender and ToolboxIcon are file
		/// names combined with DefinitionDirectory when used.
		/// </summary>
		public string PropertiesDefinition { get; set; }
		public string ObjClass { get; set; }
		public string ResolverFactory { get; set; }
		public string ColumnPropertiesDefinition { get; set; }
		public string ColumnObjClass { get; set; }
		public string ColumnResolverFactory { get; set; }
		public string DesignRender { get; set; }
		public string SDEditorRender { get; set; }
		public Int32 PlatformDefault { get; set; }
		public Int32 iOS_PlatformDefault { get; set; }
		public Int32 Android_PlatformDefault { get; set; }
		public string ToolboxIcon { get; set; }
		public string Html { get; set; }
		/// <summary>
		/// Stored and returned lower-cased and trimmed, with null read as empty: a value of " Grid
		/// " compares equal to CONTROL_TYPE_GRID.
		/// </summary>
		public string ControlType
		{
			get
			{
				if (!String.IsNullOrEmpty(m_controlType))
				{
					return m_controlType.ToLower().Trim();
				}
				return "";
			}
			set { m_controlType = String.IsNullOrEmpty(value) ? "" : value.ToLower().Trim(); }
		}
        /// <summary>
        /// Unless set explicitly, this is the text after the last dot of Name: Jalnora.Charts.Pie
        /// gives Pie, and a name without dots is returned whole.
        /// </summary>
        public String BaseControlName
        {
            get
            {
                if (m_baseControlName != null)
                {
                    return m_baseControlName;
                }
                String[] components = Name.Split(new char[] { '.' });
                int end = components.Length - 1;
                return components[end];
            }
            set { m_baseControlName = value; }
        }

		/// <summary>
		/// An action attached to the control, serialized with its order, type, data string and
		/// extra properties.
		/// </summary>
		[Serializable]
		public class Action
		{
			private IUserControlCustomAction m_customAction;
			private ActionType m_actionType;
			private string m_actionData;
			private SerializableDictionary<string, string> m_properties = new SerializableDictionary<string, string>();
			private int m_order;

			/// <summary>
			/// For Custom actions, Data is a type name that is instantiated on first read and
			/// cached. Load failures are swallowed and leave null, and the load is tried again on
			/// the next read.
			/// </summary>
			public IUserControlCustomAction CustomAction
			{
				get {
					if (m_customAction == null && m_actionType == ActionType.Custom && !String.IsNullOrEmpty(m_actionData))
					{
						try
						{
							Type actionType = TypeLoader.GetType(m_actionData);
							if (actionType != null)
							{
								m_customAction = Activator.CreateInstance(actionType) as IUserControlCustomAction;
							}
						}
						catch { }
					}
					return m_customAction; 
				}
			}

			public int Order
			{
				get { return m_order; }
				set { m_order = value; }
			}

			public SerializableDictionary<String, String> ActionProperties
			{
				get { return m_properties; }
				set { m_properties = value; }
			}

			public String Data
			{
				get { return m_actionData; }
				set { m_actionData = value; }
			}

			public ActionType ActionType
			{
				get { return m_actionType; }
				set { m_actionType = value; }
			}
		}

		/// <summary>
		/// Kinds of action; within this class only Custom is acted on, by the CustomAction getter.
		/// </summary>
		public enum ActionType
		{
			CodeSnippet, VarDeclaration, SetPropertyToControl, SetPropertyToObject, Custom
		}
	}
}
