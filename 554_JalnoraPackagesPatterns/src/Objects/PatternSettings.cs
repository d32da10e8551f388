/*
 * Provides the per-model settings object of a pattern definition, whose elements follow the
 * definition's settings specification. Get first looks for a stored object. Failing that, it
 * builds default settings in memory and replaces them with data migrated from an older stored
 * object when one exists. The in-memory results are cached in a concurrent dictionary kept as a
 * property of the knowledge base, and ClearInMemoryPatternSettings drops an entry. The Definition
 * getter resolves a missing definition lazily from Guid and Name, so Specification and name
 * initialization depend on it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Resolvers;
using Jalnora.Packages.Patterns.Resources;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Packages.Patterns.Objects
{
	/// <summary>
	/// Pattern settings.
	/// </summary>
	/// <remarks>
	/// This object is a pattern base implementation base. It uses its base class <see cref="PatternBase"/> 
	/// to store Pattern Elements according to a definition. The element's definition is a Specification object,
	/// which defines the elements and its attributes. 
	/// </remarks>
	[KBObjectComposition(false, typeof(PatternSettingsPart))]
	[KBObjectDescriptor("", "Pattern Settings", "", "Jalnora.Packages.Patterns.Resources.Icons, Patterns", 
		ObjectTypeFlags.BackwardCompatible | ObjectTypeFlags.Hidden, 
		Namespace = "PatternSettings", ModuleAssociation = ModuleAssociation.Both, SupportDefault = false)]
	[Guid("83476C1E-FA72-4229-9930-F51B954FCA2D")]
	public class PatternSettings : PatternBase,IDescriptive
	{

		/// <summary>
		/// Guards creation of the per-KB cache dictionary; being static, one lock is shared by
		/// every knowledge base.
		/// </summary>
		private static readonly object s_Lock = new object();

		internal PatternSettings(KBModel model, PatternDefinition definition)
			: base(model, PatternObjectType.Settings, (definition == null) ? Guid.Empty : definition.Id)
		{
			if (Definition != null)
				InitializeName();
		}

		/// <summary>
		/// Name is only filled while still null, so an existing name is kept, but Description is
		/// always overwritten from the definition.
		/// </summary>
		private void InitializeName()
		{
			if (Name == null)
				Name = this.Definition.SettingsName;
			Description = Definition.Description;
		}

		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			base.ExtendObjectPropertyDefinition(propDefinition);
			// Name and Description come from the definition, so both get a ReadOnlyResolver; the
			// added boolean auto-update property takes its default from PatternAutoUpdateResolver.
			propDefinition.GetPropDefinition("Name").Resolvers.Add(new Jalnora.Packages.Patterns.Resolvers.ReadOnlyResolver(true));
			propDefinition.GetPropDefinition("Description").Resolvers.Add(new Jalnora.Packages.Patterns.Resolvers.ReadOnlyResolver(true));
			PropDefinition autoUpdate = new PropDefinition(Messages.PropertyAutoUpdate, typeof(bool), "", Messages.DescriptionAutoUpdate, true);
			autoUpdate.DisplayName = Messages.DisplayNameAutoUpdate;
			autoUpdate.Resolvers.Add((IDefaultResolver)new PatternAutoUpdateResolver());
			propDefinition.Add(autoUpdate);
		}
		
		public static PatternSettings Get(KBModel model, PatternDefinition definition)
		{
			if (model == null) throw new ArgumentNullException("model");
			if (definition == null) throw new ArgumentNullException("definition");
			// Lookup order: an empty settings specification yields null; then the stored object
			// with SettingsGuid; then an object of the settings type named like the definition,
			// kept only when its definition Id matches; last, the in-memory cache. Reading
			// Definition on the name match can throw PatternException when no definition resolves.
			if (definition.SettingsSpecification.IsEmpty)
				return null;
			PatternSettings settings = model.Objects.Get(definition.SettingsGuid) as PatternSettings;
			if (settings != null)
				return settings;
			PatternSettings settingsByName = model.Objects.GetByName(null, PatternObjectType.Settings, definition.Name).FirstOrDefault() as PatternSettings;
			if (settingsByName != null && settingsByName.Definition.Id == definition.Id)
				return settingsByName;
			return GetInMemoryPatternSettings(model, definition);
		}

		private static PatternSettings GetInMemoryPatternSettings(KBModel model, PatternDefinition definition)
		{
			var cachedSettings = GetCachedSettings(model.KB);
			// The key pairs definition Id with model Id, so each model of the same knowledge base
			// caches its own settings.
			var cacheKey = (definition.Id, model.Id);
			PatternSettings result;
			if (!cachedSettings.TryGetValue(cacheKey, out result))
			{
				// On a miss, defaults are cached first; if an older stored object exists, its
				// migrated copy replaces both the cache entry and the result.
				result = CreateDefaultSettings(model, definition);
				cachedSettings.TryAdd(cacheKey, result);
				var oldSettings = LoadOldSettings(model, definition);
				if (oldSettings != null)
				{
					cachedSettings.AddOrUpdate(cacheKey, oldSettings, (k, p) => oldSettings);
					result = oldSettings;
				}
			}
			return result;
		}

		private static ConcurrentDictionary<(Guid Id, int ModelId), PatternSettings> GetCachedSettings(KnowledgeBase kb, bool createIfNeeded = true)
		{
			// Double-checked: the property is read again inside the lock so racing threads store
			// only one dictionary. With createIfNeeded false a missing cache yields null.
			var cachedSettings = kb.Properties.GetPropertyValue<ConcurrentDictionary<(Guid Id, int ModelId), PatternSettings>>("PATTERN_CACHED_SETTINGS");
			if (cachedSettings == null && createIfNeeded)
			{
				lock (s_Lock)
				{
					cachedSettings = kb.Properties.GetPropertyValue<ConcurrentDictionary<(Guid Id, int ModelId), PatternSettings>>("PATTERN_CACHED_SETTINGS");
					if (cachedSettings == null)
					{
						cachedSettings = new ConcurrentDictionary<(Guid Id, int ModelId), PatternSettings>();
						kb.Properties.SilentSetPropertyValue("PATTERN_CACHED_SETTINGS", cachedSettings);
					}
				}
			}
			return cachedSettings;
		}

		internal static void ClearInMemoryPatternSettings(KnowledgeBase kb, Guid patternDefinitionId, int modelId)
		{
			// Passes createIfNeeded false, so clearing never creates the cache, and the
			// null-conditional skips the call when none exists.
			GetCachedSettings(kb, false)?.TryRemove((patternDefinitionId, modelId), out _);
		}

		private static PatternSettings CreateDefaultSettings(KBModel model, PatternDefinition definition)
		{
			PatternSettings settings = new PatternSettings(model, definition);
			settings.InitializeDefault();
			return settings;
		}

		/// <summary>
		/// This method is necessary to migrate old settings, which were stored in a KBObject and not in attribute.
		/// </summary>
		private static PatternSettings LoadOldSettings(KBModel model, PatternDefinition definition)
		{
			// The stored object's data is copied into fresh default settings, so the result is a
			// new in-memory object. Any exception is logged and yields null, leaving the caller
			// with defaults.
			try
			{
				Jalnora.Udm.Framework.Entity mainObject = model.KB.GetEntity(definition.SettingsGuid);
				if (mainObject == null)
				{
					return null;
				}
				PatternSettings other = model.Objects.GetVersion(mainObject.Key, DateTime.UtcNow, true) as PatternSettings;
				if (other == null)
				{
					return null;
				}
				PatternSettings settings = CreateDefaultSettings(model, definition);
				settings.PatternPart.LoadDataFrom(other.PatternPart);
				return settings;
			}
			catch (Exception e)
			{
				ExceptionManager.LogException(e);
			}
			return null;
		}

		#region IDescriptive Members

		string IDescriptive.Type
		{
			get { return Messages.Settings; }
		}

		string IDescriptive.Description
		{
			get { return Name; }
		}

		bool IDescriptive.IsReadOnly
		{
			get { return false; }
		}

		#endregion

		public override PatternDefinition Definition
		{
			get
			{
				// Resolves only when no definition is set and a name exists; with neither it
				// returns null. A name with no matching definition throws PatternException; a
				// successful lookup also refreshes Description.
				if (base.Definition == null && !string.IsNullOrEmpty(Name))
				{
					base.Definition = PatternEngine.GetPatternDefinitionBySettingsGuid(Guid, Name);
					if (base.Definition == null)
					{
						throw new PatternException(Messages.FormatMissingPatternDefinition(Name));
					}
					this.InitializeName();
				}
				return base.Definition;
			}
			protected set
			{
				base.Definition = value;
			}
		}
		internal override SpecificationRoot Specification
		{
			get { return Definition.SettingsSpecification; }
		}

		public new PatternSettingsPart PatternPart
		{
			get { return base.PatternPart as PatternSettingsPart; }
		}

		protected override Guid PatternPartType
		{
			get
			{
				return typeof(PatternSettingsPart).GUID;
			}
		}
		
		public void InitializeDefault()
		{
			// Guid is set before the root element is built and again after importing the default
			// settings file, so the object keeps SettingsGuid whatever the import held; name and
			// description are then refreshed.
			this.Guid = Definition.SettingsGuid;
			this.PatternPart.InitializeRootElement();

			if (!string.IsNullOrEmpty(Definition.DefaultSettingsFilename))
			{
				BLServices.KnowledgeManager.ImportInObject(Definition.DefaultSettingsFilename, this);
				this.Guid = Definition.SettingsGuid;
				this.InitializeName();
			}
		}

		protected internal override void OnBeforeSaveKBObject(KBObjectEventArgs args)
		{
			base.OnBeforeSaveKBObject(args);
			// Base handling runs first, then theme class references are made consistent before the
			// pause; the pause lasts 1000 minus the current millisecond, e.g. 750 ms at
			// millisecond 250.
			ThemeClassReferenceList.EnsureThemeClassReferencesConsistency(this);
			// Wait to the next second so that other modules notice the modification date change.
			System.Threading.Thread.Sleep(1000 - DateTime.Now.Millisecond);
		}
	}

}
