/*
 * BeldeLia wraps a KBModel and gives typed access to its object collections, its generators,
 * environments, data stores and deployment units, and a lazily built user control container. The
 * constructor must store the model before it fetches one object collection per type; the property
 * getters then only return those stored references. Generator lookups start from the model's
 * DefaultEnvironment or ReorgEnvironment reference and match it against generator category ids.
 * GetObjectGenerators walks up the "used by" references of an object with an explicit stack,
 * carrying per-object generator sets, and collects the generator types the object must be
 * generated for. Connectivity, package and main-object rules are applied along the way, and a
 * final adjustment is made for a few object types.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using Jalnora.Common.Properties;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using System.Collections;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;
using System.Drawing;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Services.UserControls;
using Jalnora.Packages.Elderen.Services.UserControls;
using System.Linq;
using Jalnora.Elderen.Common.CustomTypes;
using System.IO;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Services;
using Jalnora.Architecture.Common.Modules;

namespace Jalnora.Elderen.Common
{
	/// <summary>
	/// Property descriptors for this type come from ExtenderTypeDescriptionProvider;
	/// GetPropertiesExtender, from IExtendsProperties, returns the wrapped model as the descriptor
	/// to extend.
	/// </summary>
	[Guid("02AC5B5B-66BB-4fe0-B082-2C58E68FE891")]
	[TypeDescriptionProvider(typeof(ExtenderTypeDescriptionProvider<BeldeLia>))]
	public class BeldeLia : IExtendsProperties
	{
		/// <summary>
		/// There is one collection per model object type. Each is set once by InitializeLoaders and
		/// is not reassigned anywhere else in this class. The fields cannot be readonly, because C#
		/// only allows readonly fields to be assigned in a constructor or initializer, not in a
		/// helper method.
		/// </summary>
		IKBModelObjects<Elderen.Common.Objects.Attribute> m_Attributes;
		IKBModelObjects<Elderen.Common.Objects.ColorPalette> m_ColorPalettes;
		IKBModelObjects<Elderen.Common.Objects.DataProvider> m_DataProviders;
		IKBModelObjects<Elderen.Common.Objects.DataSelector> m_DataSelectors;
		IKBModelObjects<Elderen.Common.Objects.DataView> m_DataViews;
		IKBModelObjects<Elderen.Common.Objects.DataViewIndex> m_DataViewIndexes;
		IKBModelObjects<Elderen.Common.Objects.Domain> m_Domains;
		IKBModelObjects<Elderen.Common.Objects.ExternalObject> m_ExternalObjects;
		IKBModelObjects<Elderen.Common.Objects.Group> m_Groups;
		IKBModelObjects<Elderen.Common.Objects.Index> m_Indexes;
		IKBModelObjects<Elderen.Common.Objects.Language> m_Languages;
		IKBModelObjects<Elderen.Common.Objects.Procedure> m_Procedures;
		IKBModelObjects<Elderen.Common.Objects.Report> m_Reports;
		IKBModelObjects<Elderen.Common.Objects.SDT> m_SDTs;
		IKBModelObjects<Elderen.Common.Objects.Table> m_Tables;
		IKBModelObjects<Elderen.Common.Objects.Theme> m_Themes;
		IKBModelObjects<Elderen.Common.Objects.Transaction> m_Transactions;
		IKBModelObjects<Elderen.Common.Objects.Menu> m_Menus;
		IKBModelObjects<Elderen.Common.Objects.Menubar> m_Menubars;
		IKBModelObjects<Elderen.Common.Objects.OfflineDatabase> m_OfflineDatabases;
		IKBModelObjects<Elderen.Common.Objects.WebPanel> m_WebPanels;
        IKBModelObjects<Elderen.Common.Objects.Stencil> m_Stencils;
		IKBModelObjects<Elderen.Common.Objects.UserControl> m_UserControls;
		IKBModelObjects<Elderen.Common.Objects.WorkPanel> m_WorkPanels;
		IKBModelObjects<Elderen.Common.Objects.Image> m_Images;
		IKBModelObjects<Elderen.Common.Objects.GeneratorCategory> m_GeneratorCategories;
		IKBModelObjects<Elderen.Common.Objects.DataStoreCategory> m_DataStoreCategories;
		IKBModelObjects<Elderen.Common.Objects.DeploymentUnitCategory> m_DeploymentUnitCategories;
        IKBModelObjects<Elderen.Common.Objects.API> m_APIs;
		IKBModelObjects<Elderen.Common.Objects.URLRewrite> m_URLRewrites;
		IKBModelObjects<Elderen.Common.Objects.DesignSystem> m_DesignSystems;
		IKBModelObjects<Elderen.Common.Objects.SuperApp> m_SuperApps;
		IKBModelObjects<Elderen.Common.Objects.MiniApp> m_MiniApps;

		/// <summary>
		/// The wrapped model is set once by the constructor. Every lookup in this class reads
		/// through it, or through the target model it points to.
		/// </summary>
		readonly KBModel m_Model;
        /// <summary>
        /// The user control container is built on first read of UserControlDefinitions. A Lazy
        /// created with only a factory uses the default thread-safe mode, so concurrent first reads
        /// still run the factory once.
        /// </summary>
        readonly Lazy<UserControlsContainer> m_ControlsContainer;

        /// <summary>
        /// Calls GetObjects once per type and keeps the results. The properties below never query
        /// the model again, so each one hands back whatever GetObjects returned at construction
        /// time.
        /// </summary>
        void InitializeLoaders(KBModel model)
        {
            m_Attributes = model.GetObjects<Elderen.Common.Objects.Attribute>();
            m_ColorPalettes = model.GetObjects<Elderen.Common.Objects.ColorPalette>();
            m_DataProviders = model.GetObjects<Elderen.Common.Objects.DataProvider>();
            m_DataSelectors = model.GetObjects<Elderen.Common.Objects.DataSelector>();
            m_DataViews = model.GetObjects<Elderen.Common.Objects.DataView>();
            m_DataViewIndexes = model.GetObjects<Elderen.Common.Objects.DataViewIndex>();
            m_Domains = model.GetObjects<Elderen.Common.Objects.Domain>();
            m_ExternalObjects = model.GetObjects<Elderen.Common.Objects.ExternalObject>();
            m_Groups = model.GetObjects<Elderen.Common.Objects.Group>();
            m_Indexes = model.GetObjects<Elderen.Common.Objects.Index>();
            m_Languages = model.GetObjects<Elderen.Common.Objects.Language>();
            m_Procedures = model.GetObjects<Elderen.Common.Objects.Procedure>();
            m_Reports = model.GetObjects<Elderen.Common.Objects.Report>();
            m_SDTs = model.GetObjects<Elderen.Common.Objects.SDT>();
            m_Tables = model.GetObjects<Elderen.Common.Objects.Table>();
            m_Themes = model.GetObjects<Elderen.Common.Objects.Theme>();
            m_Transactions = model.GetObjects<Elderen.Common.Objects.Transaction>();
            m_Menus = model.GetObjects<Elderen.Common.Objects.Menu>();
            m_Menubars = model.GetObjects<Elderen.Common.Objects.Menubar>();
            m_OfflineDatabases = model.GetObjects<Elderen.Common.Objects.OfflineDatabase>();
            m_WebPanels = model.GetObjects<Elderen.Common.Objects.WebPanel>();
            m_Stencils = model.GetObjects<Elderen.Common.Objects.Stencil>();
            m_UserControls = model.GetObjects<Elderen.Common.Objects.UserControl>();
            m_WorkPanels = model.GetObjects<Elderen.Common.Objects.WorkPanel>();
            m_Images = model.GetObjects<Elderen.Common.Objects.Image>();
            m_GeneratorCategories = model.GetObjects<Elderen.Common.Objects.GeneratorCategory>();
            m_DataStoreCategories = model.GetObjects<Elderen.Common.Objects.DataStoreCategory>();
            m_DeploymentUnitCategories = model.GetObjects<Elderen.Common.Objects.DeploymentUnitCategory>();
            m_APIs = model.GetObjects<Elderen.Common.Objects.API>();
            m_URLRewrites = model.GetObjects<Elderen.Common.Objects.URLRewrite>();
            m_DesignSystems = model.GetObjects<Elderen.Common.Objects.DesignSystem>();
            m_SuperApps = model.GetObjects<Elderen.Common.Objects.SuperApp>();
            m_MiniApps = model.GetObjects<Elderen.Common.Objects.MiniApp>();
        }

        /// <summary>
        /// This accessor and the ones that follow only return the field filled by
        /// InitializeLoaders. They do no work of their own and do no null checks.
        /// </summary>
        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.Attribute> Attributes { get { return m_Attributes; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.ColorPalette> ColorPalettes { get { return m_ColorPalettes; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.DataProvider> DataProviders { get { return m_DataProviders; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.DataSelector> DataSelectors { get { return m_DataSelectors; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.DataView> DataViews { get { return m_DataViews; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.DataViewIndex> DataViewIndexes { get { return m_DataViewIndexes; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.Domain> Domains { get { return m_Domains; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.ExternalObject> ExternalObjects { get { return m_ExternalObjects; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.Group> Groups { get { return m_Groups; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.Index> Indexes { get { return m_Indexes; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.Language> Languages { get { return m_Languages; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.Procedure> Procedures { get { return m_Procedures; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.Report> Reports { get { return m_Reports; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.SDT> SDTs { get { return m_SDTs; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.Table> Tables { get { return m_Tables; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.Theme> Themes { get { return m_Themes; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.Transaction> Transactions { get { return m_Transactions; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.Menu> Menus { get { return m_Menus; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.Menubar> Menubars { get { return m_Menubars; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.OfflineDatabase> OfflineDatabases { get { return m_OfflineDatabases; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.WebPanel> WebPanels { get { return m_WebPanels; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.Stencil> Stencils { get { return m_Stencils; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.UserControl> UserControls { get { return m_UserControls; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.WorkPanel> WorkPanels { get { return m_WorkPanels; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.Image> Images { get { return m_Images; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.GeneratorCategory> GeneratorCategories { get { return m_GeneratorCategories; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.DataStoreCategory> DataStoreCategories { get { return m_DataStoreCategories; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.DeploymentUnitCategory> DeploymentUnitCategories { get { return m_DeploymentUnitCategories; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.API> APIs { get { return m_APIs; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.URLRewrite> URLRewrites { get { return m_URLRewrites; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.DesignSystem> DesignSystems { get { return m_DesignSystems; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.SuperApp> SuperApps { get { return m_SuperApps; } }

        [IgnoreModelIniGeneration]
        public IKBModelObjects<Elderen.Common.Objects.MiniApp> MiniApps { get { return m_MiniApps; } }

		/// <summary>
		/// m_Model must be assigned before InitializeLoaders runs, because the loaders read from
		/// it. The Lazy is only created here; its factory does not run yet.
		/// </summary>
		public BeldeLia(KBModel model)
		{
			m_Model = model;
			InitializeLoaders(m_Model);
            m_ControlsContainer = new Lazy<UserControlsContainer>(InitializeControlsContainer);
		}

        /// <summary>
        /// Passes this wrapper, rather than the raw KBModel, as the container's Model. Code inside
        /// the container therefore sees the typed collections and helpers of this class.
        /// </summary>
        UserControlsContainer InitializeControlsContainer()
        {
            return new UserControlsContainer() { Model = this };
        }

		[Browsable(false)]
		public KBModel Model { get { return m_Model; } }

		/// <summary>
		/// Reads and writes go straight to the model's Entity name, so setting Name renames the
		/// model itself. The cast throws InvalidCastException if the model is not an Entity.
		/// </summary>
		public string Name
		{
			get { return ((Entity)m_Model).Name; }
			set { ((Entity)m_Model).Name = value; }
		}

		public override string ToString()
		{
			return this.Name;
		}

        /// <summary>
        /// Path.Combine appends a "web" segment. For example, a target path of "out" gives "out" +
        /// separator + "web".
        /// </summary>
        [Browsable(false), IgnoreModelIniGeneration]
        public string WebTargetFullPath { get { return Path.Combine (TargetFullPath, "web"); } }

        [Browsable(false), IgnoreModelIniGeneration]
        public string MobileTargetFullPath { get { return Path.Combine (TargetFullPath, "mobile"); } }

        /// <summary>
        /// Recomputed on every read from the model, with nothing cached here. The web and mobile
        /// paths are derived from it.
        /// </summary>
        public string TargetFullPath { get { return KBModelHelper.GetFullPath(m_Model); } }

		[Browsable(false), IgnoreModelIniGeneration]
		public IEnumerable<GxGenerator> Generators
		{
			// Each read asks SpecificationListHelper again, with true as the flag. The
			// GetGenerator overloads and HasOneGeneratorOnly all enumerate this sequence.
			get { return SpecificationListHelper.GetModelGenerators(Model, true); }
		}

		public GxGenerator Generator
		{
			get
			{
				// Returns null when the model has no DefaultEnvironment reference. Otherwise it
				// returns the first generator whose category id equals the reference id, or null
				// if none matches.
				GxGeneratorReference genRef = m_Model.GetPropertyValue<GxGeneratorReference>("DefaultEnvironment");
				if (genRef == null)
					return null;
				return GetGenerator(gen => gen.Category.Id == genRef.Id);
			}
		}

		[Browsable(false), IgnoreModelIniGeneration]
		public IEnumerable<GxEnvironment> Environments
		{
			// Fetches the EnvironmentsPart on every read and returns its environment list.
			get { return m_Model.Parts.Get<EnvironmentsPart>().Environments; }
		}

		/// <summary>
		/// The environment of the model's default environment category; null as Generator.
		/// </summary>
		[Browsable(false), IgnoreModelIniGeneration]
		public GxEnvironment Environment
		{
			get
			{
				GxGeneratorReference genRef = m_Model.GetPropertyValue<GxGeneratorReference>("DefaultEnvironment");
				if (genRef == null)
					return null;
				// Looks up the environment by the same reference id that Generator matches against
				// generator category ids.
				return m_Model.Parts.Get<EnvironmentsPart>().GetEnvironment(genRef.Id);
			}
		}

		[IgnoreModelIniGeneration]
		public GxGenerator ReorgGenerator
		{
			get
			{
				// Works like Generator but uses the ReorgEnvironment reference. The result is the
				// first generator whose category id equals that reference's id, or null if none
				// matches.
				int id = m_Model.GetPropertyValue<GxGeneratorReference>("ReorgEnvironment").Id;
				return GetGenerator(gen => gen.Category.Id == id);
			}
		}

        /// <summary>
        /// The predicate is given the generator's integer Generator value, not the generator
        /// object. Like the other overloads, it funnels into the Func&lt;GxGenerator, bool&gt;
        /// form.
        /// </summary>
        public GxGenerator GetGenerator(Func<int, bool> selectGeneratorType)
        {
            return GetGenerator(gen => selectGeneratorType(gen.Generator));
        }

        public GxGenerator GetGenerator(int genId)
        {
            // Matches on the integer Generator value, for example genId 5 selects the first
            // generator whose Generator is 5.
            return GetGenerator(gen => gen.Generator == genId);
        }

        public GxGenerator GetGenerator(GeneratorType genType)
        {
            return GetGenerator(gen => gen.GeneratorType == genType);
        }

        /// <summary>
        /// All lookups end here. FirstOrDefault returns the first match in the order Generators
        /// yields them, or null when nothing matches.
        /// </summary>
        public GxGenerator GetGenerator(Func<GxGenerator, bool> select)
        {
            return Generators.FirstOrDefault(select);
        }

		/// <summary>
		/// Remembers the Generator value of the first item and returns false as soon as a later
		/// item differs. For example, values 3, 3 return true, while 3, 5 return false on the
		/// second item. An empty sequence returns true.
		/// </summary>
		public bool HasOneGeneratorOnly()
		{
			// -1 marks "nothing seen yet", so the first generator is never compared.
			int lastGen = -1;
			foreach (GxGenerator gen in Generators)
			{
				if (lastGen != -1 && gen.Generator != lastGen)
					return false;
				lastGen = gen.Generator;
			}
			return true;
		}

		public string GetGeneratorNamespace()
		{
			return GetGeneratorNamespace(Generator);
		}

		/// <summary>
		/// Picks the namespace property by generator type. C# Windows, C# Web and NetCore read
		/// CSHARP_NAME_SPACE, the Java types read PACKAGE and RubyWeb reads APP_NAMESPACE. Every
		/// other type yields an empty string. environment must not be null; the parameterless
		/// overload passes Generator, which is null when no DefaultEnvironment is set.
		/// </summary>
		public string GetGeneratorNamespace(GxGenerator environment)
		{
			switch (environment.GeneratorType)
			{
				case GeneratorType.CSharpWin:
				case GeneratorType.CSharpWeb:
					return environment.Properties.GetPropertyValue<string>("CSHARP_NAME_SPACE");
                case GeneratorType.NetCore:
                    return environment.Properties.GetPropertyValue<string>("CSHARP_NAME_SPACE");
				case GeneratorType.JavaWin:
				case GeneratorType.JavaWeb:
					return environment.Properties.GetPropertyValue<string>("PACKAGE");
				case GeneratorType.RubyWeb:
					return environment.Properties.GetPropertyValue<string>("APP_NAMESPACE");
				default:
					return "";
			}
		}

		/// <summary>
		/// Returns the generator types objKey must be generated for. It starts from the model
		/// generators that can generate the object's type, then climbs through the objects that use
		/// it, narrowing each path's generator set to what each caller type can generate. A path
		/// stops at main objects, objects with explicit connectivity and package-required objects,
		/// which contribute their own generators. When mainsList is not null, every main object
		/// reached is appended to it.
		/// </summary>
		public IEnumerable<GeneratorType> GetObjectGenerators(EntityKey objKey, IList<EntityKey> mainsList, bool optimizeForCSharp = true)
		{
            // Interface objects get no generators at all, and the traversal is skipped.
            if (ObjectModuleHelper.IsInterfaceObject(this.Model, objKey))
            {
                return Enumerable.Empty<GeneratorType>();
            }

            // For an environment model, the work is done against its target model. Generator
            // settings and generator parts are then read from that model. Object properties and
            // references are still read through this.Model.
            KBModel target = this.Model;
			if (this.Model.Type == ModelType.Environment)
				target = this.Model.Environment.TargetModel;

			BeldeLia m = target.GetAs<BeldeLia>();
			// Precondition: the target model needs a DefaultEnvironment. Otherwise m.Generator is
			// null, and reading GeneratorType throws.
			GeneratorType objGeneratorType = m.Generator.GeneratorType;

            // Holds only the default generator type. It is reused as the main generator list
            // whenever a main's app generator is that same default.
            List<GeneratorType> maxGeneratorList = new List<GeneratorType>() { objGeneratorType };

            // Shortcut for a target with a single generator when the object passes
            // ShouldGenerateUnreachableObject. The default generator alone is returned if
            // mainsList is null, or if optimizeForCSharp is set and the default is C# Windows, C#
            // Web or NetCore. When mainsList is not null and the shortcut does not apply, the
            // traversal runs so that mainsList gets filled.
            if (m.HasOneGeneratorOnly() && SpecificationListHelper.ShouldGenerateUnreachableObject(target, objKey, objGeneratorType))
			{
                if (mainsList == null || (optimizeForCSharp && (objGeneratorType == GeneratorType.CSharpWin || objGeneratorType == GeneratorType.CSharpWeb || objGeneratorType == GeneratorType.NetCore)))
                {
                    return maxGeneratorList;
                }
			}

			List<GeneratorType> objGenList = new List<GeneratorType>();
			// Fetched once here, and used to resolve each main object's AppGenerator reference
			// during the walk.
			GeneratorsPart gensPart = target.Parts.Get<GeneratorsPart>(); // for performance
			// Passed by ref to the connectivity helpers. The main-object branch compares the
			// sequence it gets back against this variable by reference, to tell whether the shared
			// default connectivity list was used.
			IList<GeneratorType> generatorsForConnectivity = null;
			// Keeps only the model generator types that can generate the object's type. It is
			// materialized next, so the query runs once and its count can be tested after the
			// walk.
			var modelGenerators = from gen in SpecificationListHelper.GetModelGeneratorTypes(target)
								  where ModelDefinitionsHelper.CanGenerate(gen, objKey.Type)
								  select gen;
			IList<GeneratorType> modelGeneratorsAllowedForObject = modelGenerators.ToList();

            // Maps each visited key to the generator types that can reach it along some path from
            // objKey. The starting object gets every allowed model generator.
            var stateDictionary = new Dictionary<EntityKey, IList<GeneratorType>>()
            {
                { objKey, modelGeneratorsAllowedForObject }
            };

            // Holds the keys currently on the stack, with their traversal state. A caller found
            // here is already on the current path, which is how cycles are detected.
            var objsInStack = new Dictionary<EntityKey, SpecificationListHelper.GetObjGensState>()
            {
                { objKey, new SpecificationListHelper.GetObjGensState() }
            };

            // The stack is seeded with objKey only.
            var objKeysStack = new Stack<EntityKey>(objsInStack.Keys);
            while (objKeysStack.Any())
            {
                // Uses Peek, not Pop, so a key stays on the stack while its callers are visited
                // one per iteration. It is popped only once it is resolved.
                EntityKey currentKey = objKeysStack.Peek();
                SpecificationListHelper.GetObjGensState currentKeyState = objsInStack[currentKey];
                IList<GeneratorType> globalUserGenerators = stateDictionary[currentKey];

                // First visit of a key, because its callers enumerator has not been set yet. If
                // the key is a main, has explicit connectivity or is required by a package, it is
                // resolved and popped at once. Otherwise its "used by" callers are loaded, and
                // later iterations step through them.
                if (currentKeyState.Callers == null)
                {
                    SpecificationListHelper.AddGeneratorsForCaller(objKey, globalUserGenerators, objGenList, objGeneratorType, target, null, objKeysStack, objsInStack);

                    bool isMain;
                    // The key counts as a main only when the IsMain property is present and true.
                    bool valuePresent = this.Model.Objects.GetPropertyValue(currentKey, "IsMain", out isMain);
                    if (valuePresent && isMain)
                    {
                        GeneratorCategoryReference appGenRef;
                        this.Model.Objects.GetPropertyValue(currentKey, "AppGenerator", out appGenRef);
                        // A main with no AppGenerator reference uses the default generator type.
                        // Otherwise its generator is looked up in the generators part by the
                        // reference identifier.
                        GeneratorType realGenerator = (appGenRef == null) ? objGeneratorType : gensPart.GetGenerator(appGenRef.Identifier).GeneratorType;

                        // Connectivity-aware main. When its app generator is the default, it
                        // passes the shared single-item default list. Otherwise it passes a new
                        // list holding just its app generator.
                        if (KBObjectHelper.SupportConnectivityProperty(currentKey))
                        {
                            // Find generator for this particular main object
                            IEnumerable<GeneratorType> mainGenerators = GetMainGeneratorsWithConnectivitySupport(target, currentKey, (realGenerator == objGeneratorType) ? maxGeneratorList : new List<GeneratorType>() { realGenerator }, ref generatorsForConnectivity);
                            // Only generators also present in this path's set are added.
                            // AddGenerator also receives the stack and the traversal state.
                            foreach (GeneratorType genSelected in mainGenerators.Where(globalUserGenerators.Contains))
                            {
                                SpecificationListHelper.AddGenerator(objGenList, genSelected, objKey.Type, objKeysStack, objsInStack);
                            }

                            // If this object does not has a particular connectivity supported defined, we add the main generators for every generator defined in the model too.
                            bool isDefaultConnectivitySupport = ReferenceEquals(mainGenerators, generatorsForConnectivity);
                            // Adding app generators for mains of SD generator defined in the model.
                            if (isDefaultConnectivitySupport && SpecificationListHelper.MayBeSDServiceProvider(currentKey.Type))
                            {
                                // maxGeneratorList holds only the default type, so this adds at
                                // most that one generator, and only if the path allows it.
                                foreach (GeneratorType gen in maxGeneratorList.Where(globalUserGenerators.Contains))
                                {
                                    SpecificationListHelper.AddGenerator(objGenList, gen, objKey.Type, objKeysStack, objsInStack);
                                }
                            }
                        }
                        else if (globalUserGenerators.Contains(realGenerator))
                        {
                            // A main without connectivity support contributes just its app
                            // generator, and only when the path's set contains it.
                            SpecificationListHelper.AddGenerator(objGenList, realGenerator, objKey.Type, objKeysStack, objsInStack);
                        }

                        if (mainsList != null)
                        {
                            mainsList.Add(currentKey);
                        }

                        // A resolved main is popped without exploring its own callers.
                        objsInStack.Remove(objKeysStack.Pop());
                    }
                    else if (KBObjectHelper.SupportConnectivityProperty(currentKey) && HasConnectivitySupportDefined(currentKey, out string connectivity))
                    {
                        // When a process or object has the connectivity support defined, we should generate the main generators defined on the object.
                        foreach (GeneratorType gen in SpecificationListHelper.GetGeneratorsForConnectivity(target, connectivity, maxGeneratorList, ref generatorsForConnectivity).Where(globalUserGenerators.Contains))
                        {
                            // An object with explicit idOnline or idOffline support contributes
                            // the connectivity generators allowed on this path. It is then popped
                            // without walking its callers.
                            SpecificationListHelper.AddGenerator(objGenList, gen, objKey.Type, objKeysStack, objsInStack);
                        }

                        objsInStack.Remove(objKeysStack.Pop());
                    }
                    else if (IsRequiredByAPackage(currentKey))
                    {
                        // A package-required object contributes the default generator type and
                        // ends the path.
                        SpecificationListHelper.AddGenerator(objGenList, objGeneratorType, objKey.Type, objKeysStack, objsInStack);
                        objsInStack.Remove(objKeysStack.Pop());
                    }
                    else
                    {
                        // we get current callers
                        objsInStack[currentKey] = objsInStack[currentKey].SetCallers(this.Model.GetReferencesTo(currentKey, LinkType.UsedObject).Select<EntityReference, EntityKey>(r => r.From));
                    }
                }
                else if(currentKeyState.Callers.MoveNext())
                {
                    // Later visits advance the callers enumerator by one caller per loop
                    // iteration.
                    EntityKey callerKey = currentKeyState.Callers.Current;
                    // Callers that are neither specifiable nor share a generator are skipped
                    // entirely.
                    if (KBObjectHelper.IsSpecifiable(callerKey.Type) || SpecificationListHelper.TypeSharesGenerator(callerKey.Type))
                    {
                        // Narrows the path's set to what the caller type can generate. Callers of
                        // a sharing type, or of the same type as the current key, keep the same
                        // list instance. For example, a path set {A, B} with a caller that can
                        // only generate B becomes {B}, and an empty result drops the caller.
                        IList<GeneratorType> possibleGensForObj = SpecificationListHelper.TypeSharesGenerator(callerKey.Type) || callerKey.Type == currentKey.Type ?
                                                                    globalUserGenerators :
                                                                    (from gen in globalUserGenerators
                                                                     where ModelDefinitionsHelper.CanGenerate(gen, callerKey.Type)
                                                                     select gen).ToList();
                        if (possibleGensForObj.Any())
                        {
                            // Continue only if the caller is new, or if this path brings a
                            // generator not yet recorded for it. For example, recorded {A} and
                            // path {A, B} proceeds, while path {A} does not.
                            if (!stateDictionary.TryGetValue(callerKey, out IList<GeneratorType> maxCallerGens) || possibleGensForObj.Any(gen => !maxCallerGens.Contains(gen)))
                            {
                                // Also stops when every possible generator is already in the
                                // result, since climbing further could add nothing.
                                if (!possibleGensForObj.All(objGenList.Contains))
                                {
                                    // maxCallerGens is null here exactly when TryGetValue found no
                                    // entry.
                                    if (maxCallerGens == null)
                                    {
                                        // The stored list may be the same instance as another
                                        // key's list. Because of that, the merge below copies
                                        // before adding.
                                        stateDictionary.Add(callerKey, possibleGensForObj);
                                    }
                                    else
                                    {
                                        // we should avoid modifying the list inside a foreach
                                        maxCallerGens = maxCallerGens.ToList();
                                        // Set union. For example, recorded {A} merged with {A, B}
                                        // stores {A, B} as a new list.
                                        foreach (GeneratorType gen in possibleGensForObj)
                                        {
                                            if (!maxCallerGens.Contains(gen))
                                                maxCallerGens.Add(gen);
                                        }
                                        stateDictionary[callerKey] = maxCallerGens;
                                    }

                                    // A caller not on the stack is pushed for exploration. One
                                    // already on the stack closes a cycle and is passed to
                                    // MarkCycle.
                                    if (!objsInStack.ContainsKey(callerKey))
                                    {
                                        objsInStack.Add(callerKey, new SpecificationListHelper.GetObjGensState());

                                        objKeysStack.Push(callerKey);
                                    }
                                    else
                                    {
                                        SpecificationListHelper.MarkCycle(this.Model, objKeysStack, objsInStack, callerKey, objGeneratorType);
                                    }
                                    // Skips the cycle check below. The caller was just added to
                                    // objsInStack, so that check would otherwise flag it.
                                    continue;
                                }
                            }
                            // A caller with nothing new to explore, but still on the current path,
                            // is still reported as a cycle.
                            if (objsInStack.ContainsKey(callerKey))
                                SpecificationListHelper.MarkCycle(this.Model, objKeysStack, objsInStack, callerKey, objGeneratorType);
                        }
                    }
                }
                else
                {
                    // Callers are exhausted. A transaction reached while the result holds a
                    // smart-device generator also gets the default generator, if missing.
                    if (currentKey.Type == ObjClass.Transaction && !objGenList.Contains(objGeneratorType) && SpecificationListHelper.AnySDGenerator(objGenList))
                    {
                        objGenList.Add(objGeneratorType);
                    }

                    // Gives the helper a chance to treat an object nobody reaches as a main before
                    // the key is popped.
                    SpecificationListHelper.CheckIfObjectIsUnreachableAndShouldBeTreatedAsMain(this.Model, objKey, objGenList, objGeneratorType, objKeysStack, objsInStack);

                    // The callers enumerator is disposed before its key is popped and its state is
                    // dropped.
                    currentKeyState.Callers.Dispose();
                    objsInStack.Remove(objKeysStack.Pop());
                }
            }

            while (objKeysStack.Any())
            {
                EntityKey currentKey = objKeysStack.Pop();
                SpecificationListHelper.GetObjGensState currentKeyState = objsInStack[currentKey];
                currentKeyState.Callers?.Dispose();
            }

            // The default generator is only considered when at least one model generator can
            // generate this object type.
            if (modelGeneratorsAllowedForObject.Count > 0)
            {
                SpecificationListHelper.AddDefaultGeneratorIfHasNone(this.Model, objKey, objGeneratorType, objGenList);
            }

            if (objKey.Type == ObjClass.Procedure)
			{
                string isCSharp;
                bool valuePresent = this.Model.Objects.GetPropertyValue<string>(objKey, "IS_CS_SCRIPT", out isCSharp);
                // Exact, case-sensitive comparison: only the value "Yes" adds JS to a procedure's
                // generators.
                if (valuePresent && isCSharp == "Yes")
                {
                    objGenList.Add(GeneratorType.JS);
                }
			}
            else if(objKey.Type == ObjClass.OfflineDatabase)
            {
                // Offline databases also get every frontend-enabled generator of the target model.
                objGenList.AddRange(SpecificationListHelper.FrontendEnabledGenerators(target));
            }

            // Runs last, so smart-device-disabled generators are removed even if an earlier step
            // added them.
            if (KBObjectHelper.SupportConnectivityProperty(objKey))
            {
                foreach (GeneratorType gen in SpecificationListHelper.SmartDevicesDisabledGenerators(target))
                {
                    objGenList.Remove(gen);
                }
            }

            return objGenList;
		}

        /// <summary>
        /// BuildableProperties pairs a property name with the value that marks the object as
        /// required. This returns true at the first property that is present on the object with
        /// that value. For example, an entry ("X", true) matches an object whose X is true, but not
        /// one where X is false or missing.
        /// </summary>
        private bool IsRequiredByAPackage(EntityKey currentKey)
        {
            foreach (KeyValuePair<string, bool> customBuildableProperty in CalroRaServices.Build.BuildableProperties)
            {
                bool isRequired;
                bool valuePresent = Model.Objects.GetPropertyValue(currentKey, customBuildableProperty.Key, out isRequired);
                if (valuePresent && isRequired == customBuildableProperty.Value)
                {
                    return true;
                }
            }
            return false;
        }

        private bool HasConnectivitySupportDefined(EntityKey objKey, out string connectivity)
        {
            // Passes isMain false, so a missing property reads as "idInherit". Only an explicit
            // "idOnline" or "idOffline" counts as defined.
            connectivity = GetConnectivitySupport(this.Model, objKey, false);
            return connectivity == "idOnline" || connectivity == "idOffline";
        }


        /// <summary>
        /// Passes isMain true, so a smart-device main with no stored value is treated as
        /// "idOnline".
        /// </summary>
        static IEnumerable<GeneratorType> GetMainGeneratorsWithConnectivitySupport(KBModel target, EntityKey objKey, IList<GeneratorType> mainObjGenList, ref IList<GeneratorType> sdOfflineGenerators)
        {
            string connectivity = GetConnectivitySupport(target, objKey, true);
            return SpecificationListHelper.GetGeneratorsForConnectivity(target, connectivity, mainObjGenList, ref sdOfflineGenerators);
        }

        /// <summary>
        /// Returns the stored idConnectivitySupport value as is. When the property is absent, the
        /// fallback is "idOnline" for a smart-device object resolved as a main and "idInherit"
        /// otherwise.
        /// </summary>
        static string GetConnectivitySupport(KBModel model, EntityKey objKey, bool isMain)
        {
            string connectivity = default(string);
            if (!model.Objects.GetPropertyValue(objKey, "idConnectivitySupport", out connectivity))
            {
                connectivity = (isMain && KBObjectHelper.IsSDObject(objKey)) ?
                                 "idOnline" :
                                 "idInherit";
            }

            return connectivity;
        }

		public GxDataStore DataStore
		{
			get
			{
				// Returns the first data store whose category is marked default, or null when none
				// is.
				foreach (GxDataStore ds in  DataStores)
				{
					if (ds.Category.IsDefault)
						return ds;
				}

				return null;
			}
		}

		[IgnoreModelIniGeneration]
		[Browsable(false)]
		public IEnumerable<GxDataStore> DataStores
		{
			// Fetches the DataStoresPart anew on each read; DataStore scans this sequence.
			get { return m_Model.Parts.Get<DataStoresPart>().DataStores; }
		}

		[IgnoreModelIniGeneration]
		[Browsable(false)]
		public IEnumerable<GxDeploymentUnit> DeploymentUnits
		{
			get { return m_Model.Parts.Get<DeploymentUnitsPart>().DeploymentUnits; }
		}

		#region IExtendsProperties Members

		/// <summary>
		/// The wrapped model serves as the ICustomTypeDescriptor to extend.
		/// </summary>
		public ICustomTypeDescriptor GetPropertiesExtender()
		{
			return Model;
		}

		#endregion

        /// <summary>
        /// The first read runs InitializeControlsContainer, and every later read returns that same
        /// container.
        /// </summary>
        public IUserControlsContainer UserControlDefinitions
        {
            get { return m_ControlsContainer.Value; }
        }
    }
}
