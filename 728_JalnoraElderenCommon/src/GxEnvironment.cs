/*
 * Models one generator environment of a knowledge-base model, with its generator identifier, its
 * category and two property bags. The fixed bag (Name, UserInterface, GeneratedLanguage) comes
 * from GetEnvDefinition; the generator bag is rebuilt every time Generator is set. For default
 * environments, setting Generator pushes the language, and sometimes the data source, into the
 * model. For non-default environments, the resolvers' after-set handlers call UpdateGenerator,
 * which picks a generator from the chosen interface and language and assigns it back to Generator.
 * Environments built from XML hold the node until Deserialize runs, and that node is read only
 * once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Resolvers.Readonly;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common;
using static Jalnora.Common.Properties.PropertyManager;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Templates.Definition;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.Multiuser;  namespace Jalnora.Elderen.Common.Entities
{	
	[TypeDescriptionProvider(typeof(ExtenderMultipleTypeDescriptionProvider<GxEnvironment>)), KmwElement( Name="Generator")]
    public class GxEnvironment : IExtendsPropertiesMultiple, IDescriptive, IHasDependantNotifier, IExtendsProperties, IDescriptive2, IModelable
    {		
	    /// <summary>
	    /// Lets a property grid show a generator identifier as its friendly name and offers a
	    /// closed list of choices. The standard values are integer identifiers, which the grid
	    /// turns into names through ConvertTo.
	    /// </summary>
	    public class GeneratorConverter: TypeConverter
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
			    // Looks up the generator definition by its typed name and returns its identifier,
			    // so the stored value stays an int.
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

	    /// <summary>
	    /// Controls whether the option to make this environment the reorganization one is shown in
	    /// the grid.
	    /// </summary>
	    public class SetAsReorgPropertyResolver : IVisibleResolver
	    {
		    private readonly GxEnvironment m_Owner;
		    internal SetAsReorgPropertyResolver(GxEnvironment owner)
		    {
			    m_Owner = owner;
		    }
		    public bool IsVisible(IPropertyBag properties)
		    {
			    // The Vallevan product never shows this option. It is also hidden once this
			    // environment is already the reorg one.
			    if (ProductVersionHelper.Info.ProductName == "Vallevan")
				    return false;
			    return !m_Owner.IsReorgGen;
		    }
		    public string[] GetDependencies()
		    {
			    return null;
		    }
	    }
	    
        int m_Generator;
		
		[Browsable (false), ReadOnly(true), DisplayName("Reorganization")]
		public bool IsReorgGen
		{
			get
			{
				GxEnvironmentReference environmentReference = Model.GetPropertyValue<GxEnvironmentReference>("ReorgEnvironment");
				int? reorgEnvironmentId = environmentReference?.Id;
				int categoryId = EnvironmentCategory.Id;
				// The null check matters because GetValueOrDefault turns a missing reference into
				// 0, which would otherwise match a category whose Id is 0.
				return ((reorgEnvironmentId.GetValueOrDefault() == categoryId) & (reorgEnvironmentId != null));
			}
		}
		public void SetAsReorgGenerator()
		{
			// Stores the category Id, not the generator id. After this call, IsReorgGen is true
			// only for environments whose category Id matches.
			Model.SetPropertyValue("ReorgEnvironment", new GxEnvironmentReference(EnvironmentCategory.Id));
		}

        internal bool IsDefault => EnvironmentCategory.IsDefault;

        internal bool IsUser => EnvironmentCategory.IsUser;

		[KmwElement, Browsable(false)]
		public int Generator
		{
			get { return m_Generator; }
			set
			{ 
				// The field is stored first so that the definition lookup below, and any handler
				// that reads Generator, sees the new value.
				m_Generator = value;

				// Only default environments mirror their generator into the model, and only when
				// the model's Generator differs. This check stops ModelPropertyChanged and this
				// setter from feeding each other endlessly.
				if (IsDefault)
				{
					GeneratorCustomType generatorProperty = (GeneratorCustomType)Model[GENERATOR_PROP];
					if ((generatorProperty != null) && (generatorProperty.Identifier != value))
					{
						GeneratorDefinition generatorDefinition = ModelDefinitionsManager.GetGeneratorDefinition(value);

						if (generatorDefinition != null)
						{
							GeneratedLanguage generatedLanguage = new GeneratedLanguage();
							generatedLanguage.Definition = ModelDefinitionsManager.GetLanguageFor(generatorDefinition);

							if (generatedLanguage.Definition != null)
							{
								DbmsCustomType dbms = Model["DataSource"] as DbmsCustomType;
								Model.SetPropertyValue("GeneratedLanguage", generatedLanguage);
								// When the model's data store has identifier 4 and the new
								// language is neither Java nor JavaScript, the data source is
								// replaced by store definition 9.
								// LanguageResolver.OnAfterSetValueHandler applies the same rule,
								// so the two must stay in step.
								if (dbms.Identifier == 4)
								{
									if ((generatedLanguage.Identifier != (int)GeneratedLanguageEnum.Java)&&
										(generatedLanguage.Identifier != (int)GeneratedLanguageEnum.JavaScript))
									{
										dbms = new DbmsCustomType();
										dbms.Definition = ModelDefinitionsManager.GetDataStoreDefinition(9);
										Model.SetPropertyValue("DataSource", dbms);
									}
								}
							}
						}
					}
				}

				// The out parameters refresh m_GeneratorDescription and m_FriendlyName on every
				// set; Description reads the friendly name.
				PropertiesDefinition propDef = EnvironmentDefinitionFactory.GetEnvironmentDefinition(m_Generator, out m_GeneratorDescription, out m_FriendlyName, out string os);

				if (propDef != null)
				{
					string propValue = null;
					// The old bag's values are kept as XML and its handlers removed before it is
					// replaced. Values shared by the old and new definitions survive a generator
					// change, and the discarded bag no longer raises events into this environment.
					if (m_Properties != null)
					{	
						propValue = m_Properties.SerializeToXml();
						m_Properties.OnHasDependant -= PropertiesObjectOnHasDependant;
						m_Properties.PropertyValueChanged -= PropertiesPropertyValueChanged;
						m_Properties.SilentResetProperty("Model");
						m_Properties.SilentResetProperty(GX_ENVIRONMENT_PROP);
					}
					m_Properties = new PropertiesObject(propDef);
					// Model and environment are injected silently, before the change handler is
					// attached, so these injections do not raise EnvironmentChanged.
					m_Properties.SilentSetPropertyValue("Model", Model);
					m_Properties.SilentSetPropertyValue(GX_ENVIRONMENT_PROP, this);
					m_Properties.PropertyValueChanged += PropertiesPropertyValueChanged;
					if (propValue != null)
						m_Properties.DeserializeFromXml(propValue);
					
					// Any os value other than "Win", including null, marks the generator as web.
					m_Properties["IS_WEB_GEN"] = (os != "Win");
					// Dependant notifications are forwarded only after the old values are restored
					// and IS_WEB_GEN is set.
					m_Properties.OnHasDependant += PropertiesObjectOnHasDependant;
				}
				// Default environments do not raise EnvironmentChanged here; ModelPropertyChanged
				// raises it for them after syncing from the model. OnFullDependant fires in both
				// cases.
				if (!EnvironmentCategory.IsDefault)
				{
					OnEnvironmentChanged();
				}
				OnFullDependant?.Invoke(this, null);  
			}
		}
		[Browsable (false)]
		public GeneratorType GeneratorType
		{
			// A plain cast, so an identifier with no matching enum member gives an unnamed
			// GeneratorType value.
			get { return (GeneratorType)Generator; }
		}

		[Browsable (false)]
		public UIType UIType
		{
			// Read from the fixed bag's UserInterface value, not from the model.
			get { return (UIType) m_EnvProperties.GetPropertyValue<UserInterfaceType>("UserInterface").Identifier; }
		}

		/// <summary>
		/// Relays dependant notifications from the current generator bag to this environment's
		/// subscribers.
		/// </summary>
		private void PropertiesObjectOnHasDependant(object sender, PropertyValueChangedArgs e)
		{
			OnHasDependant?.Invoke(sender, e);
		}

        private void PropertiesPropertyValueChanged(object sender, PropertyValueChangedArgs e)
        {
			OnEnvironmentChanged();
		}

		public event EventHandler EnvironmentChanged;

        private void OnEnvironmentChanged()
        {
			EnvironmentChanged?.Invoke(this, EventArgs.Empty);
		}


		/// <summary>
		/// Writes an Environment element with Generator and Category attributes and the generator
		/// bag's XML. When no bag exists, an empty Properties element is written instead, so
		/// Deserialize still finds a Properties child.
		/// </summary>
		public void Serialize(XmlWriter writer)
		{
			writer.WriteStartElement("Environment");

				writer.WriteAttributeString("Generator", Generator.ToString());

				writer.WriteAttributeString("Category", EnvironmentCategory.Id.ToString());

				if (m_Properties == null)
				{
					writer.WriteStartElement("Properties");
					writer.WriteEndElement();
				}
				else
					writer.WriteRaw(m_Properties.SerializeToXml());	

			writer.WriteEndElement();
		}

		/// <summary>
		/// Needs the node given to the internal constructor. For a default environment, Generator
		/// takes the model's Generator property, so a stored 15 with a model value of 12 ends as
		/// 12. If the model has no generator, 0 is assigned and the attribute value is used
		/// instead. Non-default environments always take the attribute.
		/// </summary>
		internal void Deserialize()
		{
			m_Generator = 0;
			if (EnvironmentCategory.IsDefault)
			{
				m_Generator = Int32.Parse(m_ToDeserialize.Attributes["Generator"].Value);
				GeneratorCustomType propertyGenerator = (GeneratorCustomType)Model["Generator"];
				Generator = propertyGenerator != null ? propertyGenerator.Identifier : 0;
			}
			if (Generator == 0)
			{
				Generator = Int32.Parse(m_ToDeserialize.Attributes["Generator"].Value);
			}

			// Stored values are loaded into the bag that the Generator assignment above just
			// built.
			if (m_Properties != null)
			{
				XmlNode prop = m_ToDeserialize.SelectSingleNode("Properties");
				m_Properties.DeserializeFromXml(prop.OuterXml);
			}
			// The node is dropped, so a second call would have nothing to read.
			m_ToDeserialize = null;
		}
		
		[Browsable (false), KmwElement (Name = "Name", UseElementRoot = false)]
		public GeneratorCategory EnvironmentCategory { get; set; }


		[Browsable(false), KmwElement(UseElementRoot = false, Name = "Guid"), IgnoreModelIniGeneration]
		public Guid EnvironmentCategoryGuid
		{
			get { return EnvironmentCategory.Guid; }
		}

		[Browsable (false)]
		public KBModel Model
		{
			// The model is held through a weak reference, so this environment does not keep the
			// model alive.
			get { return m_Model.GetTarget(); }
		}

		/// <summary>
		/// Called on model property changes. A default, non-user environment takes the model's
		/// generator when it differs. The setter then skips writing back because the values match,
		/// and EnvironmentChanged is raised here because the setter does not raise it for defaults.
		/// </summary>
		internal void ModelPropertyChanged(object sender, PropertyValueChangedArgs e)
		{
			if (e.PropertiesAffected.Length > 0)
			{
				GeneratorCustomType propertyGenerator = (GeneratorCustomType)Model[GENERATOR_PROP];
				//Por ahora solo los default tendran la Gen. sincronizada con el model
				if (!IsUser && (propertyGenerator != null))
				{	
					if ((propertyGenerator.Identifier != m_Generator)&&(IsDefault))
					{
						this.Generator = propertyGenerator.Identifier;
						OnEnvironmentChanged();
					}
				}
			}
		}

		[KmwElement(UseElementRoot = false), Browsable(false)]
		public PropertiesObject Properties
		{
			get { return (PropertiesObject)GetGeneratorPropertiesExtender(); }
		}

		public event PropertyCauseDependantValidation OnHasDependant;

		public ICustomTypeDescriptor GetGeneratorPropertiesExtender()
		{
			// Re-injected silently on each access, so callers get a bag that points at the current
			// model and this environment without raising change events.
			if (m_Properties != null)
			{	
				m_Properties.SilentSetPropertyValue("Model", Model);
				m_Properties.SilentSetPropertyValue(GX_ENVIRONMENT_PROP, this);
			}
			return m_Properties;
		}

		/// <summary>
		/// Applies name/value pairs. A Generator entry may be a numeric id or a generator name;
		/// unknown ones are ignored. All other values are collected and applied at the end, because
		/// each Generator assignment replaces m_Properties.
		/// </summary>
		internal void SetProperties(PropertiesProperty[] propertiesProperty)
		{
			List<StringProperty> properties = new List<StringProperty>();
			foreach (PropertiesProperty prop in propertiesProperty)
			{
				if (prop.Name == GENERATOR_PROP)
				{	
					int id;
					GeneratorDefinition genDef;

					if (Int32.TryParse(prop.Value, out id))
						genDef = ModelDefinitionsManager.GetGeneratorDefinition(id);
					else
						genDef = ModelDefinitionsManager.GetGeneratorFromName(prop.Value);

					if(genDef != null)
						Generator = genDef.Identifier;
				}
				else
					properties.Add(new StringProperty(prop.Name, prop.Value));
			}
			m_Properties.DeserializeFromXml(properties);
		}

		public event EventHandler OnFullDependant;
		[Browsable (false)]
        public string Type => "Generator";

        [Browsable (false)]
        public string Description => $"{EnvironmentCategory.Name} ({m_FriendlyName})";

		/// <summary>
		/// Read-only when the KB version is frozen or the KB state manager reports "CopyModel" for
		/// the design model.
		/// </summary>
		bool IDescriptive.IsReadOnly => (Model.KBVersion.IsFrozen || (KBStateManager.GetCurrentState(Model.KB.Location, Model.GetDesignModel().Id) == "CopyModel"));

		/// <summary>
		/// Backs the Name property. It is read-only for default environments and SD interfaces, and
		/// its default is the category name, so the stored name lives in the category rather than
		/// in the bag.
		/// </summary>
		public class NameResolver : IReadOnlyResolver, IAfterSetValueHandler, IDefaultResolver, IValidResolver, IVisibleResolver
		{
			private readonly GxEnvironment m_Owner;

			internal NameResolver(GxEnvironment owner)
			{
				m_Owner = owner;
			}

			public bool IsReadOnly(IPropertyBag properties)
			{
				return (m_Owner.EnvironmentCategory.IsDefault || (m_Owner.UIType == UIType.SD));
			}

			public string[] GetDependencies()
			{
				return null;
			}

			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				value = m_Owner.EnvironmentCategory.Name;
				return true;
			}

			public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
			{
				if (!m_Owner.IsDefault)
				{
					// The bag's own value is reset so the shown value comes back through
					// GetDefaultValue from the renamed, saved category.
					properties.ResetProperty("Name");
					m_Owner.EnvironmentCategory.Name = e.Value.ToString();
					
					m_Owner.EnvironmentCategory.Save();
					m_Owner.UpdateGenerator();
				}
			}

			public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
			{
			}

			public bool IsValid(IPropertyBag propertyBag, object value)
			{
				BeldeLia model = m_Owner.Model.GetAs<BeldeLia>();

				// Valid when no other environment, compared by category Id, has the owner's
				// category name after trimming, ignoring case.
				return model.Environments.All(env => env.EnvironmentCategory.Id == m_Owner.EnvironmentCategory.Id ||
														!string.Equals(env.EnvironmentCategory.Name.Trim(), m_Owner.EnvironmentCategory.Name.Trim(), StringComparison.OrdinalIgnoreCase));
			}

			public bool IsVisible(IPropertyBag properties)
			{
				return (ProductVersionHelper.Info.ProductName != "Vallevan");	
			}
		}

        public bool ShouldCompileNoMains()
        {
            return ShouldCompileNoMainsGenerator(GeneratorType);
        }

        /// <summary>
        /// True for exactly two generator types.
        /// </summary>
        public static bool ShouldCompileNoMainsGenerator(GeneratorType generator)
        {
            return generator == GeneratorType.Visual_Prolog_6 || generator == GeneratorType.StarletDotNet;
        }

        /// <summary>
        /// Dependency list handed out by LanguageResolver, so GeneratedLanguage is re-resolved when
        /// UserInterface changes.
        /// </summary>
        private static readonly String[] m_Depend = new String[] { "UserInterface" };
		public class LanguageResolver : IDefaultResolver, IAfterSetValueHandler, IVisibleResolver
		{
			private readonly GxEnvironment m_Owner;

			internal LanguageResolver(GxEnvironment owner)
			{
				m_Owner = owner;
			}
			
			/// <summary>
			/// The default language follows the current generator's definition; when the generator
			/// is unknown, it falls back to the model's GeneratedLanguage.
			/// </summary>
			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				GeneratorDefinition genDef = ModelDefinitionsManager.GetGeneratorDefinition(m_Owner.Generator);
				if (genDef != null)
				{	
					value = new GeneratedLanguage() {Definition =  ModelDefinitionsManager.GetLanguageFor(genDef)};
				}
				else
				{
					value = m_Owner.Model["GeneratedLanguage"] ;
				}
				return true;
			}

			public string[] GetDependencies()
			{
				return m_Depend;
			}

			/// <summary>
			/// For a default environment, the local value is reset and the language, together with
			/// the same data-source rule as the Generator setter, goes to the model. For other
			/// environments, a new generator is derived instead.
			/// </summary>
			public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
			{
				if (m_Owner.IsDefault)
				{
					properties.ResetProperty("GeneratedLanguage");
					
					GeneratedLanguage generatedLanguage = e.Value as GeneratedLanguage;

					DbmsCustomType dbms = m_Owner.Model["DataSource"] as DbmsCustomType;
					m_Owner.Model.SetPropertyValue("GeneratedLanguage", e.Value);
					if (dbms.Identifier == 4)
					{
						if ((generatedLanguage.Identifier != (int)GeneratedLanguageEnum.Java)&&
							(generatedLanguage.Identifier != (int)GeneratedLanguageEnum.JavaScript))
						{
							dbms = new DbmsCustomType();
							dbms.Definition = ModelDefinitionsManager.GetDataStoreDefinition(9);
							m_Owner.Model.SetPropertyValue("DataSource", dbms);
						}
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

			/// <summary>
			/// When a model can be resolved from the bag, visibility follows the Deprecated flag of
			/// that model's environment generator. Otherwise it depends on the product name and the
			/// owner's interface type.
			/// </summary>
			public bool IsVisible(IPropertyBag properties)
			{	
				KBModel kbModel = ResolverHelper.GetModel(properties);
				BeldeLia beldeLia = kbModel?.GetAs<BeldeLia>();

                if (beldeLia != null)
				{
					int generator = beldeLia.Environment.Generator;
					GeneratorDefinition genDef = ModelDefinitionsManager.GetGeneratorDefinition(generator);
                    return genDef.Deprecated;
				}

				return ((ProductVersionHelper.Info.ProductName != "Vallevan") && m_Owner.UIType != UIType.SD);
			}
		}

		public class UserInterfaceResolver : IDefaultResolver, IAfterSetValueHandler, IVisibleResolver, IApplyResolver
        {
			private readonly GxEnvironment m_Owner;

			internal UserInterfaceResolver(GxEnvironment owner)
			{
				m_Owner = owner;
			}
			
			/// <summary>
			/// Same pattern as the language default: the generator's own user interface, or the
			/// model's value when the generator is unknown.
			/// </summary>
			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				GeneratorDefinition genDef = ModelDefinitionsManager.GetGeneratorDefinition(m_Owner.Generator);
				if (genDef != null)
				{
					value = new UserInterfaceType() { Definition = ModelDefinitionsManager.GetUserInterfaceFor(genDef) };
				}
				else
				{
					value = m_Owner.Model["UserInterface"] ;
				}
				return true;
			}

			public string[] GetDependencies()
            {
                return null;
            }

			/// <summary>
			/// Default environments store the interface only in the model; others derive a new
			/// generator from it.
			/// </summary>
			public void OnAfterSetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
            {
				if (m_Owner.IsDefault)
                {
					properties.ResetProperty("UserInterface");
                    m_Owner.Model.SetPropertyValue("UserInterface", e.Value);
                    return;
                }

                m_Owner.UpdateGenerator();
            }

			public void OnAfterResetValueHandler(IPropertyBag properties, PropertyValueChangedArgs e)
            {
            }

			public bool IsVisible(IPropertyBag properties)
            {
                return ProductVersionHelper.Info.ProductName != "Vallevan";
            }

			/// <summary>
			/// Not applicable when the owner's interface is SD.
			/// </summary>
			public bool IsApplicable(IPropertyBag properties)
			{
				return !(m_Owner.UIType == UIType.SD);
			}
		}

		public const string GX_ENVIRONMENT_PROP = "GX_ENVIRONMENT_PROP";

		private const string GENERATOR_PROP = "Generator";

        bool m_IsReorgIcon;

        private readonly System.WeakReference<KBModel> m_Model;

        /// <summary>
        /// Starting at -1 means the first Icon access always builds an icon.
        /// </summary>
        int m_GeneratorIcon = -1;
        Icon m_Icon;

		PropertiesObject m_Properties;
		readonly PropertiesObject m_EnvProperties;
				
		/// <summary>
		/// Holds the XML node from the internal constructor until Deserialize consumes it.
		/// </summary>
		XmlNode m_ToDeserialize;

		string m_GeneratorDescription;
		string m_FriendlyName;
		/// <summary>
		/// Maps a generator id to a DPI-scaled icon. Id 0 gives the warning icon. A language with
		/// an icon resource gives that icon, and a language with no icon name gives the generic
		/// environments icon. An unknown generator, a missing language or a missing resource gives
		/// the error icon.
		/// </summary>
		public static Icon GetIcon(int env)
		{
			if (env == 0) {
			    return GdiHelper.ResizeIconDPI(Resources.Images.StatusWarning);
            }

		    GeneratorDefinition genDef = ModelDefinitionsManager.GetGeneratorDefinition(env);
			if (genDef != null)
			{
				LanguageDefinition laDef = ModelDefinitionsManager.GetLanguageFor(genDef);
				if (laDef != null)
				{
					if (laDef.Icon != null)
					{
						Icon lang = (Icon)Resources.Images.ResourceManager.GetObject(laDef.Icon);
						if (lang != null)
						{	
							return GdiHelper.ResizeIconDPI(lang);
						}
					}
                    else
                    {
                        return GdiHelper.ResizeIconDPI(Resources.Images.Environments);
                    }
				}
			}
			return GdiHelper.ResizeIconDPI(Resources.Images.StatusError);
		}

		/// <summary>
		/// The fixed bag is built here and GetEnvDefinition reads display names through Model, so
		/// the model must be reachable. The generator bag stays null until Generator is first set.
		/// </summary>
		public GxEnvironment(KBModel model)
		{
			m_Model = new System.WeakReference<KBModel>(model);
			m_EnvProperties = new PropertiesObject(this, GetEnvDefinition());
		}

		internal GxEnvironment(KBModel model, GeneratorCategory category, XmlNode node) : this(model)
		{
			EnvironmentCategory = category;
			m_ToDeserialize = node;
		}

        /// <summary>
        /// Defines three properties. One CheckIfTrialReadonlyResolver instance is shared by
        /// UserInterface and GeneratedLanguage, and GeneratedLanguage declares a dependency on
        /// UserInterface.
        /// </summary>
        private PropDefinitionCollection GetEnvDefinition()
        {
            PropDefinitionCollection propDefCol = new PropDefinitionCollection();

            PropDefinition nameProp = new PropDefinition("Name", typeof(string)) { DisplayName = "Name" };
            nameProp.Resolvers.Add((IResolver)new NameResolver(this));
            propDefCol.Add(nameProp);

            CheckIfTrialReadonlyResolver readonlyResolver = new CheckIfTrialReadonlyResolver();

            PropDefinition userInterfaceProp = new PropDefinition("UserInterface", typeof(UserInterfaceType)) { DisplayName = Model.GetPropertyDefinition("UserInterface").DisplayName };
            userInterfaceProp.Resolvers.Add(readonlyResolver);
            userInterfaceProp.Resolvers.Add((IResolver)new UserInterfaceResolver(this));
            propDefCol.Add(userInterfaceProp);

            PropDefinition generatedLanguageProp = new PropDefinition("GeneratedLanguage", typeof(GeneratedLanguage)) { DisplayName = Model.GetPropertyDefinition("GeneratedLanguage").DisplayName };
            generatedLanguageProp.Resolvers.Add((IResolver)new LanguageResolver(this));
            generatedLanguageProp.Resolvers.AddDependency("UserInterface");
            generatedLanguageProp.Resolvers.Add(readonlyResolver);
            propDefCol.Add(generatedLanguageProp);

            return propDefCol;
        }


		/// <summary>
		/// Derives a generator from the bag's language and interface plus the model's data source,
		/// and does nothing if any of the three is null.
		/// </summary>
		internal void UpdateGenerator()
        {		
			object propGeneratedLanguage =   m_EnvProperties["GeneratedLanguage"];
			object propUserInterface =       m_EnvProperties["UserInterface"];
			object propDataSource =          Model["DataSource"];

			if ((propGeneratedLanguage != null) && (propUserInterface != null)&& (propDataSource != null))
			{
				LanguageDefinition languageDef = ((GeneratedLanguage)propGeneratedLanguage).Definition;
				UserInterfaceDefinition userInterface = ((UserInterfaceType)propUserInterface).Definition;
				DataStoreDefinition dataSource = ((DbmsCustomType)propDataSource).Definition;
				
				var generatorDefs = ModelDefinitionsManager.GetGeneratorFor(userInterface, languageDef);
				// Every candidate that passes is assigned in turn, so the last one wins, and each
				// assignment rebuilds the generator bag.
				foreach (GeneratorDefinition genDef in generatorDefs)
				{
					if (genDef != null)
					{	
						// Net_20 is accepted only with a CATrio or MicrosoftSQL data source; other
						// generators are not filtered.
						if ((genDef.Identifier != (int)GeneratorType.Net_20) || ((dataSource.Identifier == (int)Dbms.CATrio)||(dataSource.Identifier == (int)Dbms.MicrosoftSQL)))
						{
							GeneratorCustomType gen = new GeneratorCustomType() {Definition = genDef};
							this.Generator = gen.Identifier;
						}
					}
				}
			}
        }

        [Browsable (false)]
		public Icon Icon
		{
			get
			{
				// The cached icon is rebuilt only when the generator or the reorganization status
				// has changed since the last build.
				if (m_Icon == null || (m_GeneratorIcon != Generator || ((m_IsReorgIcon != IsReorgGen))))
				{
					m_Icon = GetIcon(Generator);
					m_GeneratorIcon = Generator;
					if (IsReorgGen)
					{
						m_IsReorgIcon = true;
						// For the reorganization environment, a double-width bitmap (32 by 16,
						// DPI-scaled) holds the generator icon on the left and the reorganization
						// mark offset 16 pixels to the right.
						using (Bitmap imageTest = new Bitmap(ScreenDPI.ScaleWidth(32), ScreenDPI.ScaleHeight(16)))
						{
							using (Graphics g = Graphics.FromImage(imageTest))
							{
                                g.DrawIcon(m_Icon, 0, 0);
                                g.DrawIcon(GdiHelper.ResizeIconDPI(Jalnora.Elderen.Common.Resources.Images.ReorgGenIco), ScreenDPI.ScaleWidth(16), 0);
								m_Icon = imageTest.ToIcon();
                            }
						}
					}
					else 
						m_IsReorgIcon = false;
                }
				return m_Icon;
			}                
		}

        bool IDescriptive2.IsContentPropertyReadOnly(PropertyDescriptor pd)
        {
            // Per-property read-only state is decided by the model's EnvironmentsPart.
            return Model.Parts.Get<EnvironmentsPart>().IsPropertyReadOnly(this, pd as PropertySpecDescriptor);
        }

        public ICustomTypeDescriptor GetPropertiesExtender()
		{
			return GetGeneratorPropertiesExtender();
		}

		/// <summary>
		/// Yields the fixed bag first, then the generator bag, which is null before Generator has
		/// been set.
		/// </summary>
		public IEnumerable<ICustomTypeDescriptor> GetPropertiesExtenders()
		{
			yield return m_EnvProperties;
			yield return GetGeneratorPropertiesExtender();
		}


		public override string ToString()
		{
			// Looks the name up now, and uses an empty name for an unknown generator.
			GeneratorDefinition genDef = ModelDefinitionsManager.GetGeneratorDefinition(Generator);
			string generatorName = genDef?.FriendlyName ?? string.Empty;

			return $"{EnvironmentCategory.Name} ({generatorName})";
		}

	}

	/// <summary>
	/// Refers to an environment by the Id that SetAsReorgGenerator takes from the environment's
	/// category, not by its generator id.
	/// </summary>
	[TypeConverter(typeof(GxEnvironmentReferenceConverter))]
	public class GxEnvironmentReference
	{
		public GxEnvironmentReference(int id)
		{
			Id = id;
		}

		public int Id
		{
			get; set;
		}
	}
}
