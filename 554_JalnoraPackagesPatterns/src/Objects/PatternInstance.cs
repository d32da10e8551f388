/*
 * Represents one instance of a pattern as a KB object, optionally tied to a parent object through
 * a hidden KBObject reference property. The static Get and GetInstances methods find instances in
 * a model and stamp them with OpenOptions. With SkipUpdate set, Save throws unless the IsImporting
 * property is true. Timestamps for last update, last generation and last default calculation are
 * stored as outputs by id. They are written around saves and read by ShouldUpdateDefault and
 * ShouldRegenerate to decide when defaults are recalculated or the instance regenerated. Source,
 * signature and parser queries go to the pattern implementation's instance sources, giving null or
 * false when it supplies none.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Interfaces;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Controls;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parser;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Packages.Patterns.Custom;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Resolvers;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Packages.Patterns.Specification;
using Jalnora.Udm.Framework;
using Jalnora.Udm.Framework.References;

namespace Jalnora.Packages.Patterns.Objects
{
	/// <summary>
	/// Instance-level custom property definitions are cached statically per pattern name in
	/// s_Definitions, so instances of the same pattern reuse one PropertiesDefinition.
	/// </summary>
	[KBObjectComposition(true, typeof(PatternInstancePart), typeof(DocumentationPart))]
	[ObjectPropertyDefinitionNoCache]
	public class PatternInstance : PatternBase, IDescriptive, ISingleSourceObject, IMultiSourceObject, IMultiCallableObject, IStyleableObject
	{
		/// <summary>
		/// Created on the first ExtendObjectPropertyDefinition call and reused for every later
		/// instance.
		/// </summary>
		private static PropDefinition s_KBObjectProp;
		private static PropDefinition s_AutoUpdateProp;
		/// <summary>
		/// Keys have the form "Instance_Properties::" followed by the pattern definition name.
		/// </summary>
		private static readonly IDictionary<string, PropertiesDefinition> s_Definitions = new Dictionary<string, PropertiesDefinition>();

		/// <summary>
		/// Flags are tested bitwise; SkipUpdate is checked in ShouldUpdateDefault and Save.
		/// </summary>
		public enum OpenOptions : int
		{
			Default                            = 0x00,
			SkipUpdate                         = 0x01,
		}
		/// <summary>
		/// Overwritten each time Get or GetInstances hands out the instance; instances made
		/// directly by a constructor keep Default.
		/// </summary>
		private OpenOptions m_OpenOptions = OpenOptions.Default;

		internal const string k_PropObjectKey = "KBObject";
		/// <summary>
		/// Output ids used as keys for TimestampData.Load and TimestampData.Save.
		/// </summary>
		internal const int OUTPUT_ID_LAST_UPDATE = 1501;
		internal const int OUTPUT_ID_LAST_GENERATION = 1502;
		private const int OUTPUT_ID_LAST_CALCULATE_DEFAULT = 1503;

		/// <summary>
		/// Every constructor chains here, so each instance first loads its property definitions and
		/// then builds the interface helper that MemberName, GetMembers and the signature members
		/// read.
		/// </summary>
		public PatternInstance(KBModel model, Guid patternId) : base(model, patternId, patternId)
		{
			LoadInstancePropertyDefinition();
			Initialize();
		}

		/// <summary>
		/// Stores the parent's key in the hidden property and sets Parent, so the KBObject property
		/// resolves back to baseObject.
		/// </summary>
		internal PatternInstance(KBObject baseObject, Guid patternId) : this(baseObject.Model, patternId)
		{
			KBObjectKey = baseObject.Key;
			Parent = baseObject;
		}

		/// <summary>
		/// Copies only the parent, pattern type and name; other instance content is not copied by
		/// this constructor.
		/// </summary>
		internal PatternInstance(PatternInstance instance) : this(instance.KBObject, instance.Type)
		{
			Name = instance.Name;
		}

		/// <summary>
		/// Adds the hidden KBObject reference property and the AutoUpdate boolean, whose default
		/// comes from AutoUpdateDefaultResolver; both PropDefinitions are built once and shared.
		/// </summary>
		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition);

			PropDefinition p = s_KBObjectProp;
			if (p == null)
			{
                p = new PropDefinition(k_PropObjectKey, typeof(KBObjectReference));
				p.Resolvers.Add(Jalnora.Common.Properties.Resolvers.VisibleResolver.AlwaysInvisible);
				s_KBObjectProp = p;
			}
			propDefinition.Add(p);

			p = s_AutoUpdateProp;
			if (p == null)
			{
				p = new PropDefinition(Messages.PropertyAutoUpdate, typeof(bool));
				p.Resolvers.Add(AutoUpdateDefaultResolver.Instance);
				s_AutoUpdateProp = p;
			}
			propDefinition.Add(p);
		}

		private void LoadInstancePropertyDefinition()
		{
			// When the implementation supplies no custom properties or no instance spec, only the
			// extensibility step below runs.
			IPatternCustomProperties pcp = Definition.PatternImplementation.GetCustomProperties();
			if (pcp != null)
			{
				IDefinitionLoader instanceSpec = pcp.GetInstanceProperties();
				if (instanceSpec != null)
				{
					string key = string.Format("Instance_Properties::{0}", Definition.Name);
					PropertiesDefinition propertiesDefinition;
					// On a cache miss the definition is built from instanceSpec and stored, so
					// later instances of this pattern find it.
					if(!s_Definitions.TryGetValue(key, out propertiesDefinition))
					{
						propertiesDefinition = new PropertiesDefinition(key, instanceSpec , GetType());

						lock(s_Definitions)
						{
							s_Definitions[key] = propertiesDefinition;
						}
					}
					AddDefinitions(propertiesDefinition);
				}
			}

			// Lets extensions add properties registered under ":Pattern:" plus the pattern name;
			// runs only when the collection is a PropertiesDefinition.
			PropertiesDefinition pd = PropDefinitionCollection as PropertiesDefinition;
			if(pd != null)
				Architecture.Common.Objects.PropertiesObjectExtensibility.ExtendPropertyDefinition(pd, string.Format(":Pattern:{0}", Definition.Name));
		}

		public static PatternInstance Get(KBModel model, Guid patternId, int id)
		{
			return Get(model, patternId, id, OpenOptions.Default);
		}
		/// <summary>
		/// Throws GxException for a pattern unknown to the engine; returns null when the key finds
		/// nothing or finds an object that is not a PatternInstance, in which case no options are
		/// set.
		/// </summary>
		public static PatternInstance Get(KBModel model, Guid patternId, int id, OpenOptions options)
		{
			if (model == null) throw new ArgumentNullException("model");
			if (PatternEngine.GetPatternDefinition(patternId) == null)
				throw new GxException(Messages.FormatMissingPatternDefinition(patternId));
			PatternInstance instance = KBObject.Get(model, new EntityKey(patternId, id)) as PatternInstance;
			if (instance != null)
				instance.m_OpenOptions = options;
			return instance;
		}
		public static PatternInstance Get(KBModel model, Guid patternId, QualifiedName name)
		{
			if (PatternEngine.GetPatternDefinition(patternId) == null)
				throw new GxException(Messages.FormatMissingPatternDefinition(patternId));
			return KBObject.Get(model, patternId, name) as PatternInstance;
		}
		/// <summary>
		/// Returns the first child of the given pattern type, or null when there is none.
		/// </summary>
		public static PatternInstance Get(KBObject parentObject, Guid patternId)
		{
			if (parentObject == null) throw new ArgumentNullException("parentObject");
			foreach (KBObject child in parentObject.Model.Objects.GetChildren(parentObject, patternId))
				//only one pattern instance per pattern can be a child of any object
				return child as PatternInstance;
			return null;
		}
		/// <summary>
		/// Being an iterator, the null check runs only when enumeration starts, not at the call;
		/// instances come pattern by pattern.
		/// </summary>
		public static IEnumerable<PatternInstance> GetAll(KBModel model)
		{
			if (model == null) throw new ArgumentNullException("model");
			foreach (PatternDefinition pattern in PatternEngine.Patterns)
				foreach (PatternInstance instance in GetInstances(model, pattern))
					yield return instance;
		}
		public static IEnumerable<PatternInstance> GetInstances(KBModel model, PatternDefinition pattern)
		{
			return GetInstances(model, pattern, OpenOptions.Default);
		}
		/// <summary>
		/// Also an iterator with deferred argument checks; each object is cast to PatternInstance
		/// by the foreach and receives the given options as it is yielded.
		/// </summary>
		public static IEnumerable<PatternInstance> GetInstances(KBModel model, PatternDefinition pattern, OpenOptions options)
		{
			if (model == null) throw new ArgumentNullException("model");
			if (pattern == null) throw new ArgumentNullException("pattern");
			foreach(PatternInstance patternInstance in model.Objects.GetAll(pattern.Id))
			{
				patternInstance.m_OpenOptions = options;
				yield return patternInstance;
			}
		}
		/// <summary>
		/// Not an iterator, so the argument checks run immediately.
		/// </summary>
		public static IEnumerable<EntityKey> GetInstancesKeys(KBModel model, PatternDefinition pattern)
		{
			if (model == null) throw new ArgumentNullException("model");
			if (pattern == null) throw new ArgumentNullException("pattern");
			return model.Objects.GetKeys(pattern.Id);
		}

		#region IDescriptive Members
		/// <summary>
		/// Tools see the pattern's description as the type and the instance name as the
		/// description.
		/// </summary>
		string IDescriptive.Type { get { return Definition.Description; } }
		string IDescriptive.Description { get { return Name; } }
		bool IDescriptive.IsReadOnly { get { return false; } }
		#endregion

		public PatternInstancePart PatternPart { get { return base.PatternPart as PatternInstancePart; } }
		protected override Guid PatternPartType { get { return typeof(PatternInstancePart).GUID; } }
		internal override SpecificationRoot Specification { get { return Definition.InstanceSpecification; } }

		/// <summary>
		/// Stored as a KBObjectReference; assigning null clears the property.
		/// </summary>
		public EntityKey KBObjectKey
		{
			get
			{
				KBObjectReference key = GetPropertyValue<KBObjectReference>(k_PropObjectKey);
				if(key == null) return null;
				return key.EntityKey; 
			}
			set { SetPropertyValue(k_PropObjectKey, value != null ? new KBObjectReference(value) : null); }
		}
		/// <summary>
		/// Looked up in the model on every access; null when no parent key is set.
		/// </summary>
		public KBObject KBObject
		{
			get
			{
				EntityKey key = KBObjectKey;
				if (key != null)
					return Model.Objects.Get(key);
				return null;
			}
		}

		/// <summary>
		/// Without a stored value, update and default-calculation fall back to the object's
		/// Timestamp, while generation falls back to MinValue, which ShouldRegenerate treats as
		/// never generated.
		/// </summary>
		public TimestampData LastInstanceUpdate { get { return GetTimestamp(OUTPUT_ID_LAST_UPDATE, Timestamp); } }
		public TimestampData LastInstanceGeneration { get { return GetTimestamp(OUTPUT_ID_LAST_GENERATION, DateTime.MinValue); } }
		public TimestampData LastInstanceCalculateDefault { get { return GetTimestamp(OUTPUT_ID_LAST_CALCULATE_DEFAULT, Timestamp); } }
		private TimestampData GetTimestamp(int outputId, DateTime defaultValue) { return TimestampData.Load(this, outputId, defaultValue); }
		private void SetTimestamp(int outputId, DateTime value) { TimestampData.Save(this, outputId, value); }
		public override string GetFullName() { return Messages.FormatInstanceName(Definition.Description, QualifiedName); }

		/// <summary>
		/// Defaults can be computed only for an instance bound to a parent object whose pattern
		/// supplies an instance generator.
		/// </summary>
		internal bool HasDefault()
		{
			return KBObjectKey != null && Definition.PatternImplementation.GetInstanceGenerator() != null;
		}
		/// <summary>
		/// The root element is reset even when no generator exists; generation runs with this
		/// instance excluded from the scoped model object cache, and the part is notified afterward
		/// inside the same scope.
		/// </summary>
		internal bool InitializeDefault()
		{
			PatternPart.InitializeRootElement();
			IDefaultInstanceGenerator generator = Definition.PatternImplementation.GetInstanceGenerator();
			if (generator != null)
			{
				using (new ScopedModelObjectCache(CacheOptions.Exclude(this)))
				{
					generator.Generate(this);
					PatternPart.AfterInitializeDefault();
				}
				return true;
			}
			return false;
		}
		/// <summary>
		/// Checks run in order and the first match wins. Varies comes from SkipUpdate without
		/// import, non-dynamic mode or a non-current version. No comes when there is no default.
		/// ThisTime comes from changed versions or settings, unknown dependencies give Yes, and
		/// otherwise the change history decides.
		/// </summary>
		internal UpdateDefault ShouldUpdateDefault()
		{
			IDefaultInstanceGenerator generator = Definition.PatternImplementation.GetInstanceGenerator();
			if (generator != null)
			{
				if((m_OpenOptions & OpenOptions.SkipUpdate) == OpenOptions.SkipUpdate 
					&& !GetPropertyValue<bool>("IsImporting"))
				{
					return UpdateDefault.Varies;
				}

				if (!PatternMode.IsDynamic(this))
					return UpdateDefault.Varies;

				//not being worked on manually, by an automatic import or with a baseline being restored
				if (!IsCurrentVersion)
					return UpdateDefault.Varies;

				if (!HasDefault())
					return UpdateDefault.No;

				TimestampData d = LastInstanceCalculateDefault;
				// Versions stamped at the last default calculation must match the current pattern
				// and specification versions, or defaults are recalculated.
				if (d.PatternVersion != Definition.Version || d.SpecificationVersion != Specification.Version)
					return UpdateDefault.ThisTime;

				PatternSettings settings = PatternSettings.Get(Model, Definition);
				// Settings with Id 0 are ignored; saved settings at least as new as the last
				// calculation force recalculation.
				if (settings != null && settings.Id != 0 && settings.Timestamp >= d.Timestamp)
					return UpdateDefault.ThisTime;

				List<KBObjectDescriptor> descriptors = new List<KBObjectDescriptor>();
				if (!generator.GetDependencies(descriptors))
					return UpdateDefault.Yes;

				// Descriptor ids are de-duplicated because they are matched against
				// EntityHistory.Type below.
				List<Guid> dependencies = new List<Guid>();
				foreach (KBObjectDescriptor descriptor in descriptors)
				{
					if (!dependencies.Contains(descriptor.Id))
						dependencies.Add(descriptor.Id);
				}
				if (dependencies.Count == 0)
					return UpdateDefault.No;

				DateTime timestamp = d.Timestamp;
				// A MinValue timestamp returns ThisTime before the change history is queried.
				if(timestamp == DateTime.MinValue)
					return UpdateDefault.ThisTime;

				// Example: last calculation at 10:00 and an object of a dependency type changed at
				// 10:05 gives ThisTime; changes only to other types give Varies.
				foreach(EntityHistory entityHistory in Model.GetChangesStartingAt(timestamp))
				{
					if(dependencies.Contains(entityHistory.Type) && entityHistory.LastChange > timestamp)
						return UpdateDefault.ThisTime;
				}
				return UpdateDefault.Varies;
			}
			return UpdateDefault.No;
		}

		/// <summary>
		/// Rejects instances opened with SkipUpdate unless the IsImporting property is true.
		/// </summary>
		public override void Save(KBObjectSavePreferences preferences)
		{
			if ((m_OpenOptions & OpenOptions.SkipUpdate) == OpenOptions.SkipUpdate && !GetPropertyValue<bool>("IsImporting"))
				throw new InvalidOperationException(Messages.FormatCannotSaveInstanceNotUpdated(GetFullName()));
			base.Save(preferences);
		}
		/// <summary>
		/// Dates are chosen before saving and stamped after it. Marking the part dirty when the
		/// instance was updated makes Save persist it. OnBeforeSaveKBObject also stamps
		/// non-generation dates during the save, so these are written again with a later UtcNow.
		/// </summary>
		internal void SaveUpdates(bool afterFullGenerate)
		{
			List<int> updatedDates = PrepareSaveDates(afterFullGenerate);

			if (!PatternPart.Dirty && PatternPart.IsInstanceUpdated())
				PatternPart.Dirty = true;

			Save();

			SaveDates(updatedDates);
		}
		/// <summary>
		/// Every save stamps update and default-calculation dates according to the part's flags,
		/// but never the generation date.
		/// </summary>
		protected internal override void OnBeforeSaveKBObject(KBObjectEventArgs args)
		{
			base.OnBeforeSaveKBObject(args);

			SaveDates(PrepareSaveDates(false));
		}
		/// <summary>
		/// Example: isGenerate true, dynamic mode and a part not updated yields
		/// LAST_CALCULATE_DEFAULT then LAST_GENERATION.
		/// </summary>
		private List<int> PrepareSaveDates(bool isGenerate)
		{
			List<int> updatedDates = new List<int>();
			if (PatternPart.IsInstanceUpdated())
				updatedDates.Add(OUTPUT_ID_LAST_UPDATE);
			if (PatternPart.IsInstanceDefaultCalculated() || (isGenerate && PatternMode.IsDynamic(this)))
				updatedDates.Add(OUTPUT_ID_LAST_CALCULATE_DEFAULT);
			if (isGenerate)
				updatedDates.Add(OUTPUT_ID_LAST_GENERATION);
			return updatedDates;
		}
		/// <summary>
		/// Every date in one call gets the same UtcNow value.
		/// </summary>
		private void SaveDates(List<int> dates)
		{
			DateTime timestamp = DateTime.UtcNow;
			foreach (int date in dates)
				SetTimestamp(date, timestamp);
		}

		/// <summary>
		/// no quick check (this version is used by models)
		/// </summary>
		internal bool ShouldRegenerate()
		{
			return ShouldRegenerate(false);
		}
		/// <summary>
		/// makes a second check for IsInstanceUpdated, if quickCheck is false
		/// </summary>
		internal bool ShouldRegenerate(bool quickCheck)
		{
			// Never-generated or updated-since-generation instances regenerate before the build
			// process is consulted.
			TimestampData lastGeneration = LastInstanceGeneration;
			if(lastGeneration.Timestamp == DateTime.MinValue)
				return true;

			if (LastInstanceUpdate.Timestamp > lastGeneration.Timestamp)
				return true;

			// A non-null answer from the build process decides outright; null falls through to the
			// checks below.
			bool? result = Definition.GetImplementationBuildProcess().ShouldBuild(this);
			if (result.HasValue)
				return result.Value;

			if(!PatternMode.IsDynamic(this))
				return false;

			// Versions stamped at generation must match the current pattern and specification
			// versions.
			if (lastGeneration.PatternVersion != Definition.Version ||
				lastGeneration.SpecificationVersion != Specification.Version)
			{
				return true;
			}

			// if the parameter changes, all instances need re-generation
			PatternSettings settings = PatternSettings.Get(Model, Definition);
			if (settings != null && 
				settings.Id != 0 &&
				settings.Timestamp >= lastGeneration.Timestamp)
			{
				return true;
			}

			// Changes to the pattern definition or its templates after generation require
			// regeneration.
			if (Definition.LastUpdate > lastGeneration.Timestamp ||
				Definition.LastTemplateUpdate > lastGeneration.Timestamp)
			{
				return true;
			}

			// Any result whose flags include Yes counts; with quickCheck false the part must also
			// report the instance as updated.
			if ((ShouldUpdateDefault() & UpdateDefault.Yes) == UpdateDefault.Yes)
			{
				if (quickCheck || PatternPart.IsInstanceUpdated())
					return true;
			}

			// For patterns with translatable properties, any save of this object after generation
			// triggers regeneration.
			if (Definition.HasTranslatableProperties && LastUpdate > lastGeneration.Timestamp)
				return true;

			return false;
		}

		#region Generated Objects

		/// <summary>
		/// Lazy: children of this object filtered by DefaultProvider.IsObjectInstance.
		/// </summary>
		public IEnumerable<KBObject> GeneratedObjects
		{
			get
			{
				foreach(KBObject child in Model.Objects.GetChildren(this))
				{
					if (DefaultProvider.IsObjectInstance(child, this))
						yield return child;
				}
			}
		}
		/// <summary>
		/// In design mode the references are read fresh each call; otherwise part references are
		/// cached once and InstanceChanged is subscribed to drop the cache. If every existing
		/// reference to the same target has type None, the given reference becomes None; with no
		/// match or any other type it is left unchanged.
		/// </summary>
		internal void UpdateReferenceForGeneratedObject(EntityReference reference)
		{
			List<EntityReference> references;
			if (Mode == Jalnora.Common.Mode.Design)
				references = GetReferences().ToList();
			else
			{
				lock(m_CachedReferencesLock)
				{
					if (m_CachedReferences == null)
					{
						PatternPart.InstanceChanged += ClearReferenceCache;
						m_CachedReferences = new List<EntityReference>(PatternPart.GetPartReferences());									
					}
					references = m_CachedReferences;
				}
			}

			//if we find any references with the same "to",
			//we set -none- crud to the to this one
			references = references.Where(r => r.To == reference.To).ToList();
			if (references.Count != 0)
			{
				if (references.All(r => r.ReferenceType == ReferenceType.None))
					reference.ReferenceType = ReferenceType.None;
			} 
		}
		/// <summary>
		/// A save can change references, so the cache is dropped afterward.
		/// </summary>
		protected internal override void OnAfterSaveKBObject(KBObjectEventArgs args)
		{
			base.OnAfterSaveKBObject(args);
			ClearReferenceCache(this, args);
		}
		/// <summary>
		/// Also unsubscribes, so each cache fill attaches the handler once.
		/// </summary>
		private void ClearReferenceCache(object sender, EventArgs e)
		{
			lock (m_CachedReferencesLock)
			{
				m_CachedReferences = null;
				PatternPart.InstanceChanged -= ClearReferenceCache;
			}
		}

		private List<EntityReference> m_CachedReferences = null;
		private object m_CachedReferencesLock = new object();

		#endregion

		#region IPatternObject

		/// <summary>
		/// These members delegate to the instance sources and return null when the implementation
		/// has none; obj is cast to PatternInstanceElement, so other types throw.
		/// </summary>
		public IEnumerable GetPanels()
		{
			return Definition.PatternImplementation.GetInstanceSources()?.GetPanels(this);
		}

		public IEnumerable<Variable> GetVariablesSpec(object obj)
		{
			return Definition.PatternImplementation.GetInstanceSources()?.GetVariablesSpec((PatternInstanceElement)obj);
		}

		public Architecture.Language.Parser.ParserInfo GetParserInfo(object obj, Guid partType)
		{
			return Definition.PatternImplementation.GetInstanceSources()?.GetParserInfo((PatternInstanceElement)obj, partType);
		}

		public Architecture.Language.Parser.ParserInfo GetParserInfo(object obj, Architecture.Language.Parser.ParserType type)
		{
			return Definition.PatternImplementation.GetInstanceSources()?.GetParserInfo((PatternInstanceElement)obj, type);
		}

		/// <summary>
		/// A string array is treated as ids for this instance; anything else is passed as an
		/// element, null when it is not a PatternInstanceElement.
		/// </summary>
		public IEnumerable<Signature> GetSignatures(object obj)
		{
			IPatternSources patternInstanceSource = Definition.PatternImplementation.GetInstanceSources();
			if (patternInstanceSource == null)
				return null;

			string[] ids = obj as string[];
			if (ids != null)
				return patternInstanceSource.GetSignatures(this, ids);

			PatternInstanceElement element = obj as PatternInstanceElement;
			return patternInstanceSource.GetSignatures(element);
		}

		public string[] GetIdentifier(object obj)
		{
			return Definition.PatternImplementation.GetInstanceSources()?.GetIdentifier((PatternInstanceElement)obj);
		}

		/// <summary>
		/// False when the implementation has no instance sources.
		/// </summary>
		public bool IsValidIdentifier(string[] identifier)
		{
			IPatternSources patternInstanceSource = Definition.PatternImplementation.GetInstanceSources();
			if (patternInstanceSource == null)
				return false;
			return patternInstanceSource.IsValidIdentifier(this, identifier);				
		}

		public string GetSource(object obj, Guid partType)
		{
			return Definition.PatternImplementation.GetInstanceSources()?.GetSource((PatternInstanceElement)obj, partType);
		}

		public IEnumerable GetDataEnum(object obj)
		{
			return Definition.PatternImplementation.GetInstanceSources()?.GetDataEnum((PatternInstanceElement)obj);
		}

		public IEnumerable<string> GetDataInfo(object obj, object data)
		{
			return Definition.PatternImplementation.GetInstanceSources()?.GetDataInfo((PatternInstanceElement)obj, (string)data);
		}

		public bool HasSource(object obj)
		{
			IPatternSources patternInstanceSource = Definition.PatternImplementation.GetInstanceSources();
			if (patternInstanceSource == null)
				return false;
			return patternInstanceSource.HasSource((PatternInstanceElement)obj);
		}

		public IEnumerable<IGxControl> GetPanelControls(object obj)
		{
			return Definition.PatternImplementation.GetInstanceSources()?.GetPanelControls((PatternInstanceElement)obj);
		}

		public KBObject GetPatternInstance()
		{
			return this;
		}

		#endregion

		#region IMultiSourceObject

		/// <summary>
		/// The helper receives a delegate, so multi signatures are fetched from the instance
		/// sources only when it asks for them.
		/// </summary>
		private void Initialize()
		{
			m_InterfaceHelper =
				new ObjectInterfaceHelper(this, () => Definition.PatternImplementation.GetInstanceSources()?.GetMultiSignatures(this));
		}
		private ObjectInterfaceHelper m_InterfaceHelper;

		public string MemberName
		{
			get { return m_InterfaceHelper.MemberName; }
		}

		/// <summary>
		/// Panels that are not IMetadataKBObject are yielded as null.
		/// </summary>
		public IEnumerable<IMetadataKBObject> Objects
		{
			get 
			{
				foreach (object panel in GetPanels())
					yield return panel as IMetadataKBObject;
			}
		}

		public IEnumerable<IMultiCallableObject> GetMembers()
		{
			return m_InterfaceHelper.GetMembers();
		}

		public IEnumerable<Signature> GetSignatures()
		{
			return m_InterfaceHelper.GetSignatures();
		}

		public IEnumerable<EntityKey> GetSignatureDependencies()
		{
			return m_InterfaceHelper.GetSignatureDependencies();
		}

		/// <summary>
		/// Uses the implementation's single-source provider rather than the instance sources.
		/// </summary>
		public Architecture.Language.Parser.ParserInfo GetParserInfo(Guid partGuid)
		{
			return Definition.PatternImplementation.GetInstanceOneSource()?.GetParserInfo(this, partGuid);
		}

		public object GetPatternDefinition()
		{
			return Definition;
		}

		/// <summary>
		/// Casting to object routes the call to the overload that treats a string array as ids.
		/// </summary>
		public IEnumerable<ISignature> GetSignatures(string[] ids)
		{
			foreach (Signature sig in GetSignatures((object)ids))
				yield return sig;
		}

		/// <summary>
		/// Identifier parts are joined with underscores, e.g. {"A", "B"} gives "A_B".
		/// </summary>
		public string GetIdentifier(IMetadataKBObject obj)
		{
			return string.Join("_", GetIdentifier((object)obj));
		}

		#endregion

		#region IStyleableObject

		/// <summary>
		/// Returns the style object for the root element when the reference helper implements
		/// IPatternReferenceHelper2, otherwise null.
		/// </summary>
		public KBObject GetStyleObject(ITypeDescriptorContext context)
		{
			IPatternReferenceHelper2 helper = Definition.PatternImplementation?.GetReferenceHelper() as IPatternReferenceHelper2;
			if (helper != null)
				return helper.GetStyleObject(PatternPart.RootElement, null);

			return null;
		}

		#endregion
	}
}
