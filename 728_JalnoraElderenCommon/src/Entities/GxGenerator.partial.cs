using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using System.Drawing;
using System.Xml;
using Jalnora.Common.Helpers;
using static Jalnora.Elderen.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Resolvers.Readonly;
using Jalnora.Elderen.Common.ModelParts;
using System.Linq;
using static Jalnora.Common.Properties.PropertyManager;
using Jalnora.Common;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.Udm.Framework.Multiuser;

namespace Jalnora.Elderen.Common.Entities
{
	[Jalnora.Common.Helpers.Kmw.KmwElement(Name = "Generator")]	

	[TypeDescriptionProvider(typeof(ExtenderMultipleTypeDescriptionProvider<GxGenerator>))]

	public class GxGenerator : IExtendsPropertiesMultiple, IDescriptive, IHasDependantNotifier, IDescriptive2, IModelable
	{
		/// <summary>
		/// Generator identifier; 0 means none, shown with a warning icon.
		/// </summary>
		private int m_Generator;
		private string m_FriendlyName;
		private readonly WeakReference<KBModel> m_Model;
		private PropertiesObject m_Properties;
		private readonly PropertiesObject m_GenProperties;
		public const string GX_GENERATOR_PROP = "GX_GENERATOR_PROP";

		private bool m_IsReorgIcon;
		private Icon m_Icon;
		/// <summary>
		/// -1 marks that no icon has been cached yet.
		/// </summary>
		private int m_GeneratorIcon = -1;

		/// <summary>
		/// The model is held weakly so this environment does not keep it alive; Model returns
		/// whatever the reference still yields.
		/// </summary>
		protected GxGenerator(KBModel model)
		{
			m_Model = new WeakReference<KBModel>(model);
			m_GenProperties = new PropertiesObject(this, GetGeneratorDefinition());
		}

		protected GxGenerator(KBModel model, GeneratorCategory category, XmlNode node)
			: this(model)
		{
			Category = category;
			m_ToDeserialize = node;
		}

		public static GxGenerator Create(KBModel model)
		{
			return new GxGenerator(model);
		}

		internal static GxGenerator Create(KBModel model, GeneratorCategory category, XmlNode node)
		{
			return new GxGenerator(model, category, node);
		}

		private void PropertiesObjectOnHasDependant(object sender, PropertyValueChangedArgs e)
		{
			OnHasDependant?.Invoke(sender, e);
		}

		/// <summary>
		/// True if this generator is the generator that re organizates the data bases
		/// </summary>
		[Browsable(false)]
		[ReadOnly(true)]
		[DisplayName("Reorganization")]
		public bool IsReorgGen
		{
			get
			{
				int? reorgGenId = Jalnora.Elderen.Common.Properties.MODEL.GetReorganizationGenerator(Model)?.Id;
				return reorgGenId == Category.Id;
			}
		}

		public void SetAsReorgGenerator()
		{
			Model.SetPropertyValue("ReorgEnvironment", new GxGeneratorReference(Category.Id));
		}

		internal bool IsDefault
		{
			get { return Category.IsDefault; }
		}

		internal bool IsUser
		{
			get { return Category.IsUser; }
		}

		/// <summary>
		/// Gets or sets The generator value.
		/// </summary>
		[Browsable(false)]
		[KmwElement]
		public int Generator
		{
			get
			{
				return m_Generator;
			}
			set
			{
				m_Generator = value;

				// For the default environment the model's language follows the new generator, and
				// a data source with identifier 4 is replaced by identifier 9 unless the language
				// is 5 or 6.
				if (IsDefault)
				{
					var generator = Jalnora.Elderen.Common.Properties.MODEL.GetGenerator(Model);
					if (generator != null && generator.Identifier != value)
					{
						GeneratorDefinition prev = ModelDefinitionsManager.GetGeneratorDefinition(value);
						if (prev != null)
						{
							GeneratedLanguage gLang = new GeneratedLanguage
							{
								Definition = ModelDefinitionsManager.GetLanguageFor(prev)
							};
							if (gLang.Definition != null)
							{
								DbmsCustomType dbms = Jalnora.Elderen.Common.Properties.MODEL.GetDataSource(Model);

								// The language is set before the data source check so the model
								// never holds the new data source with the old language.
								Model.SetPropertyValue("GeneratedLanguage", gLang);

								if ((dbms.Identifier == 4) && (gLang.Identifier != 5 && gLang.Identifier != 6))
								{
									dbms = new DbmsCustomType();
									dbms.Definition = ModelDefinitionsManager.GetDataStoreDefinition(9);

									Model.SetPropertyValue("DataSource", dbms);
								}
							}
						}
					}
				}

				string prefix;
				string buildGroup;
				// The lookup fills m_FriendlyName, which Description later shows; an unknown
				// identifier leaves the property set untouched.
				var genDef = GeneratorDefinitionFactory.GetGeneratorDefinition(m_Generator, out prefix, out m_FriendlyName, out buildGroup);

				if (genDef != null)
				{
					// ---------------------
					// common generators properties

					string serByMap = null;

					if (m_Properties != null)
					{
						// The old values are captured as XML before the set is replaced, so a
						// switch of generator keeps every value the new definition still knows.
						serByMap = m_Properties.SerializeToXml();
						// Unhooking before the swap stops the discarded set from raising events on
						// this object or keeping it alive.
						m_Properties.OnHasDependant -= PropertiesObjectOnHasDependant;
						m_Properties.PropertyValueChanged -= PropertiesPropertyValueChanged;
						m_Properties.SilentResetProperty("Model");
						m_Properties.SilentResetProperty(GX_GENERATOR_PROP);

					}

					// A fresh set is built because each generator definition brings its own
					// property list.
					m_Properties = new PropertiesObject(genDef);

					// Model and the owner go in silently so that filling them raises no change
					// events while the set is being rebuilt.
					m_Properties.SilentSetPropertyValue("Model", Model);
					m_Properties.SilentSetPropertyValue(GX_GENERATOR_PROP, this);

					// The change handler is attached before the old values are restored, so that
					// restore raises GeneratorChanged; the dependant handler is attached only
					// after IS_WEB_GEN.
					m_Properties.PropertyValueChanged += PropertiesPropertyValueChanged;

					if (serByMap != null)
					{
						m_Properties.DeserializeFromXml(serByMap);
					}

					// add the platform property always after the deserialization
					m_Properties["IS_WEB_GEN"] = buildGroup != "Win";

					m_Properties.OnHasDependant += PropertiesObjectOnHasDependant;
				}

				// The default environment's change is raised by ModelPropertyChanged, which calls
				// OnGeneratorChanged after it sets Generator.
				if (!Category.IsDefault)
				{
					OnGeneratorChanged();
				}

				OnFullDependant?.Invoke(this, null);
			}
		}

		[Browsable(false)]
		public GeneratorType GeneratorType
		{
			get
			{
				return (GeneratorType)Generator;
			}
		}

		[Browsable(false)]
		public UIType UIType
		{
			get
			{
				UserInterfaceType ui = m_GenProperties.GetPropertyValue<UserInterfaceType>("UserInterface");
				return (UIType)ui.Identifier;
			}
		}

		private void PropertiesPropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			OnGeneratorChanged();
		}

		private void OnGeneratorChanged()
		{
			GeneratorChanged?.Invoke(this, EventArgs.Empty);
		}

		internal void Serialize(XmlWriter writer)
		{
			writer.WriteStartElement("Environment");

			writer.WriteAttributeString("Generator", Generator.ToString());
			writer.WriteAttributeString("Category", Category.Id.ToString());

			// An empty Properties element is still written so Deserialize always finds one.
			if (m_Properties == null)
			{
				writer.WriteStartElement("Properties");
				writer.WriteEndElement();
			}
			else
			{
				// SerializeToXml is assumed to return a complete Properties element, since it is
				// written raw with no escaping.
				writer.WriteRaw(m_Properties.SerializeToXml());
			}

			writer.WriteEndElement();
		}

		private XmlNode m_ToDeserialize;
		internal void Deserialize()
		{
			// Cleared first so a default category whose model has no generator falls through to
			// the stored attribute below.
			m_Generator = 0;

			if (Category.IsDefault)
			{
				// The stored value is written straight to the field so the setter runs only once,
				// with the model's generator, which takes priority over the file.
				m_Generator = Int32.Parse(m_ToDeserialize.Attributes["Generator"].Value);

				GeneratorCustomType generator = Jalnora.Elderen.Common.Properties.MODEL.GetGenerator(Model);
				Generator = (generator != null) ? generator.Identifier : 0;
			}

			if (Generator == 0)
			{
				Generator = Int32.Parse(m_ToDeserialize.Attributes["Generator"].Value);
			}

			// Stays null when the generator identifier had no definition, in which case stored
			// properties are skipped.
			if (m_Properties != null)
			{
				XmlNode pty = m_ToDeserialize.SelectSingleNode("Properties");
				// Throws if the Environment node has no Properties child; Serialize always writes
				// one.
				m_Properties.DeserializeFromXml(pty.OuterXml);
			}

			// The node is released so a second call fails instead of reapplying old XML.
			m_ToDeserialize = null;
		}

		[Browsable(false)]
		[KmwElement(Name = "Name", UseElementRoot = false)]
		public GeneratorCategory Category { get; set; }
			
		[Browsable(false)]
		[IgnoreModelIniGeneration]
		[KmwElement(UseElementRoot = false, Name = "Guid")]
		public Guid CategoryGuid
		{
			get { return Category.Guid; }
		}

		[Browsable(false)]
		public KBModel Model
		{
			get { return m_Model.GetTarget(); }
		}

		internal void ModelPropertyChanged(PropertyValueChangedArgs e)
		{
			// User environments keep their own generator and never follow model changes.
			if (IsUser)
				return;
			// Only changes to Generator, GeneratedLanguage or UserInterface, direct or listed as
			// affected, make the default environment resync.
			if (IsDefault &&
				(DefaultGeneratorDependencies.Contains(e.Name) || (e.PropertiesAffected != null && e.PropertiesAffected.Intersect(DefaultGeneratorDependencies).Any())))
			{
				GeneratorCustomType generator = Jalnora.Elderen.Common.Properties.MODEL.GetGenerator(Model);

				if (generator != null && generator.Identifier != m_Generator)
				{
					Generator = generator.Identifier;
					OnGeneratorChanged();
				}
			}
		}

		[Browsable(false)]
		[KmwElement(UseElementRoot = false)]
		public PropertiesObject Properties
		{
			get
			{
				return (PropertiesObject)GetPropertiesExtender();
			}
		}

		/// <summary>
		/// The generator property's value as text (as its converter writes it).
		/// </summary>
		public string GetValueString(string name)
		{
			return Properties.GetPropertyValueString(name);
		}

		/// <summary>
		/// The Generator entry is applied first, as it rebuilds the property set; everything else
		/// is collected and applied in one go afterwards.
		/// </summary>
		internal void SetProperties(PropertiesProperty[] propertiesProperty)
		{
			List<StringProperty> props = new List<StringProperty>();
			foreach (PropertiesProperty property in propertiesProperty)
			{
				if (property.Name == "Generator")
				{
					GeneratorDefinition genDef;
					int value;
					// Accepts either a numeric identifier or a generator name; a value matching
					// neither is ignored.
					if (int.TryParse(property.Value, out value))
						genDef = ModelDefinitionsManager.GetGeneratorDefinition(value);
					else
						genDef = ModelDefinitionsManager.GetGeneratorFromName(property.Value);
					if (genDef != null)
					{
						Generator = genDef.Identifier;
					}
				}
				else
				{
					props.Add(new StringProperty(property.Name, property.Value));
				}
			}
			// Throws if no generator has been set yet, since m_Properties is still null then.
			m_Properties.DeserializeFromXml(props);
		}

		[Browsable(false)]
		public string Type
		{
			get { return "Generator"; }
		}

		[Browsable(false)]
		public string Description
		{
			get { return Category.Name + " " + String.Format("({0})", m_FriendlyName); }
		}

		/// <summary>
		/// Read-only when the model version is frozen or the model is in the CopyModel state.
		/// </summary>
		bool IDescriptive.IsReadOnly { get { return this.Model.KBVersion.IsFrozen || KBStateManager.GetCurrentState(this.Model.KB.Location, this.Model.GetDesignModel().Id) == "CopyModel"; } }

		public override string ToString()
		{
			string genName = ModelDefinitionsManager.GetGeneratorDefinition(Generator)?.FriendlyName ?? string.Empty;
			return Category.Name + " " + String.Format("({0})", genName);
		}

		/// <summary>
		/// The fixed Name, UserInterface and GeneratedLanguage set comes first, then the
		/// generator-specific set, which may be null.
		/// </summary>
		public IEnumerable<ICustomTypeDescriptor> GetPropertiesExtenders()
		{
			yield return m_GenProperties;
			yield return GetPropertiesExtender();
		}

		public event PropertyCauseDependantValidation OnHasDependant;
		private static readonly HashSet<string> DefaultGeneratorDependencies = new HashSet<string> { "Generator", "GeneratedLanguage", "UserInterface" };

		/// <summary>
		/// Builds the fixed properties every environment has, whatever its generator.
		/// </summary>
		private PropDefinitionCollection GetGeneratorDefinition()
		{
			PropDefinitionCollection result = new PropDefinitionCollection();
			PropDefinition nameProp = new PropDefinition("Name", typeof(String))
			{
				DisplayName = "Name",
			};
			nameProp.Resolvers.Add(new NameResolver(this));
			result.Add(nameProp);
			

            // One shared resolver instance locks both UserInterface and GeneratedLanguage.
            CheckIfTrialReadonlyResolver trialReadOnlyResolver = new CheckIfTrialReadonlyResolver();    

            PropDefinition propUI = new PropDefinition("UserInterface", typeof(Jalnora.Elderen.Common.CustomTypes.UserInterfaceType))
			{
				DisplayName = Model.GetPropertyDefinition("UserInterface").DisplayName
			};
			propUI.Resolvers.Add(trialReadOnlyResolver);
			propUI.Resolvers.Add(new UserInterfaceResolver(this));
			result.Add(propUI);

			PropDefinition language = new PropDefinition("GeneratedLanguage", typeof(Jalnora.Elderen.Common.CustomTypes.GeneratedLanguage))
			{
				DisplayName = Model.GetPropertyDefinition("GeneratedLanguage").DisplayName
			};
			language.Resolvers.Add(new LanguageResolver(this));
			// GeneratedLanguage is re-resolved when UserInterface changes, because valid languages
			// depend on it.
			language.Resolvers.AddDependency("UserInterface");

			language.Resolvers.Add(trialReadOnlyResolver);

			result.Add(language);

			return result;
		}

		/// <summary>
		/// Picks a generator matching this environment's interface and language plus the model's
		/// data source.
		/// </summary>
		internal void UpdateGenerator()
		{
			GeneratedLanguage language = Jalnora.Elderen.Common.Properties.MODEL.GetLanguage(m_GenProperties);
			UserInterfaceType ui = Jalnora.Elderen.Common.Properties.MODEL.GetUserInterface(m_GenProperties);
			DbmsCustomType dbms = Jalnora.Elderen.Common.Properties.MODEL.GetDataSource(Model);

			if (language != null && ui != null && dbms != null)
			{
				LanguageDefinition l = language.Definition;
				UserInterfaceDefinition i = ui.Definition;
				DataStoreDefinition d = dbms.Definition;

				// Every match is assigned in turn, so the last valid one wins; with none,
				// Generator keeps its value.
				foreach (GeneratorDefinition g in ModelDefinitionsManager.GetGeneratorFor(i, l))
				{
					if (g != null)
					{
						// Generator 9 is only taken when the data source is 1 or 2.
						if (g.Identifier == 9 &&
							(d.Identifier != 1 && d.Identifier != 2))
						{
							continue;
						}

						GeneratorCustomType generator = new GeneratorCustomType
						{
							Definition = g
						};

						Generator = generator.Identifier;
					}
				}
			}
		}

		/// <summary>
		/// Environment icon resource.
		/// </summary>
		[Browsable(false)]
		public Icon Icon
		{
			// The cached icon is reused only while both the generator and the reorganization flag
			// are unchanged.
			get
			{
				bool? isReorg = null;
				if (m_Icon != null && m_GeneratorIcon == Generator)
				{
					isReorg = IsReorgGen;
					if (m_IsReorgIcon == isReorg.Value)
					{
						return m_Icon;
					}
				}

				m_Icon = GetIcon(Generator);
				m_GeneratorIcon = Generator;

				// IsReorgGen is read once; a value fetched by the cache check is reused.
				if (isReorg ?? IsReorgGen)
				{
					m_IsReorgIcon = true;
					// The reorganization icon is twice as wide: the generator icon at x 0 and the
					// reorg marker at x 16, scaled for DPI, e.g. 64 by 32 at 200 percent.
					using (Bitmap bitmap = new Bitmap(ScreenDPI.ScaleWidth(32), ScreenDPI.ScaleHeight(16)))
					using (Graphics graphics = Graphics.FromImage(bitmap))
					{
						graphics.DrawIcon(m_Icon, 0, 0);
						graphics.DrawIcon(Images.ReorgGenIco, ScreenDPI.ScaleWidth(16), 0);
						m_Icon = GdiHelper.ToIcon(bitmap, GdiHelper.TransformOptions.All);
					}
				}
				else
				{
					m_IsReorgIcon = false;
				}

				return m_Icon;
			}
		}

		/// <summary>
		/// Returns a warning icon for 0, an error icon when the generator, its language or the
		/// named resource is missing, and a generic icon when the language names none.
		/// </summary>
		public static Icon GetIcon(int generator)
		{
			if (generator == 0)
			{
				return Images.StatusWarning;
			}
			GeneratorDefinition genDef = ModelDefinitionsManager.GetGeneratorDefinition(generator);

			if (genDef != null)
			{
				LanguageDefinition lang = ModelDefinitionsManager.GetLanguageFor(genDef);
				if (lang != null)
				{
					if (lang.Icon != null)
					{
						Icon ret = (Icon)Images.ResourceManager.GetObject(lang.Icon);
						if (ret != null)
						{
							return ret;
						}
					}
					else
					{
						return Images.Generators;
					}
				}
			}

			return Images.StatusError;
		}

		public ICustomTypeDescriptor GetPropertiesExtender()
		{
			// Model and owner are refreshed each time because the model is held weakly and may be
			// replaced.
			if (m_Properties != null)
			{
				m_Properties.SilentSetPropertyValue("Model", Model);
				m_Properties.SilentSetPropertyValue(GX_GENERATOR_PROP, this);
			}

			return m_Properties;
		}

		public event EventHandler OnFullDependant;
		public event EventHandler GeneratorChanged;

		public class NameResolver : IReadOnlyResolver, IAfterSetValueHandler, IDefaultResolver, IValidResolver, IVisibleResolver
		{
			private readonly GxGenerator m_Owner;

			internal NameResolver(GxGenerator owner)
			{
				m_Owner = owner;
			}

			/// <summary>
			/// Default environments and SD interfaces cannot be renamed.
			/// </summary>
			public bool IsReadOnly(IPropertyBag properties)
			{
				return m_Owner.Category.IsDefault || m_Owner.UIType == Elderen.Common.Entities.UIType.SD;
			}

			public string[] GetDependencies()
			{
				return null;
			}

			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				value = m_Owner.Category.Name;
				return true;
			}
			 
			/// <summary>
			/// For user environments the name lives on the category, so the bag value is reset and
			/// the category saved instead.
			/// </summary>
			public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
			{
				if (!m_Owner.IsDefault)
				{
					properties.ResetProperty("Name");

					m_Owner.Category.Name = e.Value.ToString();

					m_Owner.Category.Save();
					m_Owner.UpdateGenerator();
				}
			}

			public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
			{

			}

			/// <summary>
			/// A name is valid when no other environment has the same trimmed name, ignoring case;
			/// the value argument is not used, only the current category name.
			/// </summary>
			public bool IsValid(IPropertyBag propertyBag, object value)
			{
				return m_Owner.Model.GetAs<BeldeLia>().Generators.All(gen => gen.Category.Id == m_Owner.Category.Id ||
																			!String.Equals(gen.Category.Name.Trim(), m_Owner.Category.Name.Trim(), StringComparison.OrdinalIgnoreCase));
			}

			public bool IsVisible(IPropertyBag properties)
			{
				return ProductVersionHelper.Info.ProductName != "Vallevan";
			}
		}

		public class LanguageResolver : IDefaultResolver, IAfterSetValueHandler, IVisibleResolver
		{
			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				GeneratorDefinition genDef = ModelDefinitionsManager.GetGeneratorDefinition(m_Owner.Generator);
				if (genDef != null)
				{
					value = new GeneratedLanguage
					{
						Definition = ModelDefinitionsManager.GetLanguageFor(genDef)
					};
				}
				else
				{
					value = m_Owner.Model["GeneratedLanguage"];
				}

				return true;
			}

			internal LanguageResolver(GxGenerator owner)
			{
				m_Owner = owner;
			}

			private readonly GxGenerator m_Owner;

			private static readonly String[] m_Depend = new String[] { "UserInterface" };
			public string[] GetDependencies()
			{
				return m_Depend;
			}
			/// <summary>
			/// For the default environment the value is pushed to the model and the local one
			/// reset, so the model stays the single source.
			/// </summary>
			public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
			{
				if (m_Owner.IsDefault)
				{
					properties.ResetProperty("GeneratedLanguage");

					GeneratedLanguage gLang = e.Value as GeneratedLanguage;
					DbmsCustomType dbms = Jalnora.Elderen.Common.Properties.MODEL.GetDataSource(m_Owner.Model);

					m_Owner.Model.SetPropertyValue("GeneratedLanguage", e.Value);

					if ((dbms.Identifier == 4) && (gLang.Identifier != 5 && gLang.Identifier != 6))
					{
						dbms = new DbmsCustomType();
						dbms.Definition = ModelDefinitionsManager.GetDataStoreDefinition(9);

						m_Owner.Model.SetPropertyValue("DataSource", dbms);
					}
				}
				else
				{
					m_Owner.UpdateGenerator();
				}
			}

			public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
			{

			}

			public bool IsVisible(IPropertyBag properties)
			{
				var model = ResolverHelper.GetModel(properties)?.GetAs<BeldeLia>();
				if (model != null)
				{
					// When a model is found, visibility is the deprecation flag of the model's
					// generator, not the product check below.
					return ModelDefinitionsManager.GetGeneratorDefinition(model.Generator.Generator).Deprecated;
				}
				return ProductVersionHelper.Info.ProductName != "Vallevan" && m_Owner.UIType != Elderen.Common.Entities.UIType.SD;
			}
		}

		public class UserInterfaceResolver : IDefaultResolver, IAfterSetValueHandler, IVisibleResolver, IApplyResolver
		{
			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				GeneratorDefinition genDef = ModelDefinitionsManager.GetGeneratorDefinition(m_Owner.Generator);
				if (genDef != null)
				{
					value = new UserInterfaceType
								{
									Definition = ModelDefinitionsManager.GetUserInterfaceFor(genDef)
								};
				}
				else
				{
					value = m_Owner.Model["UserInterface"];
				}

				return true;
			}

			internal UserInterfaceResolver(GxGenerator owner)
			{
				m_Owner = owner;
			}

			private readonly GxGenerator m_Owner;

			public string[] GetDependencies()
			{
				return null;
			}

			/// <summary>
			/// Same pattern as the language: the default environment writes through to the model,
			/// others reselect a generator.
			/// </summary>
			public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
			{
				if (m_Owner.IsDefault)
				{
					properties.ResetProperty("UserInterface");

					m_Owner.Model.SetPropertyValue("UserInterface", e.Value);
				}
				else
				{
					m_Owner.UpdateGenerator();
				}
			}

			public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
			{

			}
			public bool IsVisible(IPropertyBag properties)
			{
				return ProductVersionHelper.Info.ProductName != "Vallevan";
			}
			public bool IsApplicable(IPropertyBag properties)
			{
				return m_Owner.UIType != Elderen.Common.Entities.UIType.SD;
			}
		}

		bool IDescriptive2.IsContentPropertyReadOnly(System.ComponentModel.PropertyDescriptor pd)
		{
			return Model.Parts.Get<GeneratorsPart>().IsPropertyReadOnly(this, pd as PropertySpecDescriptor);
		}
		public bool ShouldCompileNoMains()
		{
			return ShouldCompileNoMainsGenerator(GeneratorType);
		}

		public static bool ShouldCompileNoMainsGenerator(GeneratorType generator)
		{
			return (generator == GeneratorType.Java || generator == GeneratorType.JavaOffice);
		}

		public class GeneratorConverter : TypeConverter
		{
			public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
			{
				return true;
			}

			public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
			{
				return true;
			}

			public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
			{
				return sourceType == typeof(string);
			}

			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
			{
				return destinationType == typeof(string);
			}

			public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
			{
				// Throws when the name matches no generator.
				return ModelDefinitionsManager.GetGeneratorFromName(value.ToString()).Identifier;
			}

			public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
			{
				return ModelDefinitionsManager.GetGeneratorDefinition((int)value).FriendlyName;
			}

			public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
			{
				return new StandardValuesCollection(ModelDefinitionsManager.GetGenerators(false).Select(genDef => genDef.Identifier).ToArray());
			}
		}

		public class SetAsReorgPropertyResolver : IVisibleResolver
		{
			private readonly GxGenerator m_Owner;

			internal SetAsReorgPropertyResolver(GxGenerator owner)
			{
				m_Owner = owner;
			}

			public bool IsVisible(IPropertyBag properties)
			{
				bool isVallevan = (ProductVersionHelper.Info.ProductName == "Vallevan");
				return !isVallevan && !m_Owner.IsReorgGen;
			}

			public string[] GetDependencies()
			{
				return null;
			}
		}
		
	}
}
