/*
 * Builds dynamic property definitions for the generic type parameters of external objects and
 * caches them. Each stored generic type yields five definitions: a visible Type, plus hidden
 * Length, Decimals, Signed and Collection. Their names share a prefix made from the object and
 * parameter names. One lazily made instance serves variable-type properties and another serves
 * external object items. Results are cached per model in ScopedValuesCache and per external object
 * in a map. Saving an external object drops its map entry and raises a version number.
 * UpdateDefinitionsVariable compares that number with a hidden version definition on the object,
 * removes the previously added definitions and adds fresh ones. Closing a KB clears the caches.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Jalnora.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Resolvers;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Objects;
using Microsoft.Practices.CompositeUI.EventBroker;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.Parts.ExternalObject
{
	public class ExternalObjectGenericTypesExtendProperties
	{
		/// <summary>
		/// Created on first use with the variable type property; the exo-item instance uses a
		/// different type property and category.
		/// </summary>
		static ExternalObjectGenericTypesExtendProperties s_VariableInstance;
		static ExternalObjectGenericTypesExtendProperties s_ExoItemInstance;

		public const string TYPE = "Type";
		public const string LENGTH = "Length";
		public const string DECIMALS = "Decimals";
		public const string SIGNED = "Signed";
		public const string COLLECTION = "Collection";

		/// <summary>
		/// Flag set on each Type definition, listing its companion property names so
		/// ReplaceDefinitions can remove the whole group.
		/// </summary>
		public const string FLAG_PROPS = "ExoGenTypeProps";
		public const string FLAG_ALLOW_COLLECTION = "ExoGenTypeAllowCollection";
		/// <summary>
		/// Hidden string property on each object that records the version and the names of the
		/// definitions added to it.
		/// </summary>
		const string DEFINITION_VERSION = "ExoGenDefinitionVersion";

		const string VERSION_FLAG = "Version";
		const string PROPERTY_LIST_FLAG = "List";

		readonly string m_TypePropName;
		readonly string m_Category;
		/// <summary>
		/// Model whose definitions are cached; a different model clears every cache in
		/// GetDefinitions.
		/// </summary>
		Guid m_ModelGuid;
		/// <summary>
		/// Starts at 1 and rises by one on each external object save, marking older stored versions
		/// as stale.
		/// </summary>
		int m_Version;

		/// <summary>
		/// The kb argument is used only on the first call; later calls return the existing instance
		/// unchanged.
		/// </summary>
		static ExternalObjectGenericTypesExtendProperties VariableInstance(KnowledgeBase kb)
		{
			if (s_VariableInstance == null)
				s_VariableInstance = new ExternalObjectGenericTypesExtendProperties(kb, "ATTCUSTOMTYPE", "\\General\\Type Definition");
			return s_VariableInstance;
		}

		public static void UpdateDefinitionsVariable(KBModel model, PropertiesObject propObj)
		{
			ExternalObjectGenericTypesExtendProperties instance = VariableInstance(model.KB);

			bool changed = false;
			PropDefinition versionDefinition = propObj.GetPropertyDefinition(DEFINITION_VERSION);
			if (versionDefinition == null)
			{
				versionDefinition = new PropDefinition(DEFINITION_VERSION, typeof(string));
				versionDefinition.Resolvers.Add(VisibleResolver.AlwaysInvisible);
				versionDefinition.AddFlag(VERSION_FLAG, instance.Version);
				propObj.AddDefinition(versionDefinition);
				changed = true;
			}
			else
			{
				string version;
				// This reads as (flag present and different from the current version) or (model
				// differs from the cached one). Example: stored "1" and current "3" after two
				// saves makes the definitions stale.
				if (versionDefinition.HasFlag(VERSION_FLAG, out version) && version != instance.Version || model.Guid != instance.m_ModelGuid)
				{
					versionDefinition.AddFlag(VERSION_FLAG, instance.Version);

					string defNamesStr;
					// The List flag holds the names added last time. Each is removed before the
					// current set is added again.
					versionDefinition.HasFlag(PROPERTY_LIST_FLAG, out defNamesStr);
					foreach (string defName in defNamesStr.Split(','))
						propObj.RemoveDefinition(defName);

					changed = true;
				}
			}

			if (changed)
			{
				// A null structure means only the model's generic external objects contribute
				// definitions.
				PropDefinitionCollection defs = instance.GetDefinitions(model, null);
				propObj.AddDefinitions(defs);
				// Recorded for the next refresh, for example "Ext_T_Type,Ext_T_Length,...".
				string defNames = string.Join(",", defs.Select(d => d.Name).ToArray());
				versionDefinition.AddFlag(PROPERTY_LIST_FLAG, defNames);
			}
		}

		public static PropDefinitionCollection GetDefinitionsExoItem(KBModel model, EXOStructurePart structure)
		{
			if (s_ExoItemInstance == null)
				s_ExoItemInstance = new ExternalObjectGenericTypesExtendProperties(model.KB, "ExoItemType", "\\General");
			return s_ExoItemInstance.GetDefinitions(model, structure);
		}

		public static void ReplaceChangedDefinitionsExoItem(EXOStructurePart structure)
		{
			// Does nothing if no exo-item definitions were ever requested.
			s_ExoItemInstance?.ReplaceDefinitions(structure);
		}

		/// <summary>
		/// Snapshot of one generic type's settings, taken from the structure before definitions are
		/// built.
		/// </summary>
		public class StoredGenericType
		{
			public string Name;
			public string PropertyName;
			public bool AllowCollection;
			public string ValidTypes;
			public eDBType DataType;
			public object TypeContent;
			public int Length;
			public int Decimals;
			public bool Signed;
			public bool IsCollection;

			/// <summary>
			/// Falls back to the property name when the item has no name, so the prefix always gets
			/// a parameter part when either one is set.
			/// </summary>
			public string SafeName { get { return this.Name ?? this.PropertyName; } }
		}

		/// <summary>
		/// Per-external-object cache of definitions keyed by id. Any key, even one mapped to null,
		/// makes IsGeneric report true for that id.
		/// </summary>
		readonly IDictionary<int, IEnumerable<PropDefinition>> m_PropertyMap = new Dictionary<int, IEnumerable<PropDefinition>>();

		ExternalObjectGenericTypesExtendProperties(KnowledgeBase kb, string typePropName, string category)
		{
			m_TypePropName = typePropName;
			m_Category = category;

			m_Version = 1;
			// Joins both the global and the KB event brokers so the subscriptions below fire.
			EventsService.Events.Participate(this);
			kb.Events.Participate(this);
		}

		string Version { get { return m_Version.ToString(); } }

		[EventSubscription("event://KnowledgeBase/KBOpened")]
		public void OnAfterOpenKB(object sender, KBEventArgs e)
		{
			e.KB.Events.Participate(this);
		}

		[EventSubscription("event://KnowledgeBase/BeforeCloseKB")]
		public void BeforeCloseKB(object sender, KBEventArgs e)
		{
			// Only an exact KnowledgeBase, not a subclass, clears the caches and revokes the
			// subscription.
			if (e.KB == null || e.KB.GetType() != typeof(KnowledgeBase))
				return;

			this.m_PropertyMap.Clear();
			this.m_ModelGuid = Guid.Empty;

			e.KB.Events.Revoke(this);
		}

		[EventSubscription("event://KnowledgeBase/AfterSaveKBObject")]
		public void OnObjectSaved(object sender, KBObjectEventArgs args)
		{
			if (args.Key.Type == ObjClass.ExternalObject)
			{
				// Any saved external object loses its cached definitions, and the version change
				// makes variable definitions refresh on the next update.
				this.m_PropertyMap.Remove(args.Key.Id);
				this.m_Version++;
			}
		}

		PropDefinitionCollection GetDefinitions(KBModel model, EXOStructurePart structure)
		{
			if (m_ModelGuid != model.Guid)
			{
				m_ModelGuid = model.Guid;
				m_PropertyMap.Clear();
				ScopedValuesCache.ClearObject(this);
			}

			// The cache key depends on the edited object's guid, or Guid.Empty when no structure
			// is given, as for variables.
			Guid exoGuid = structure?.ExternalObject?.Guid ?? Guid.Empty;
			string cacheKey = string.Format("EXO_GENERIC_DEF_{0}", exoGuid);
			if (!ScopedValuesCache.TryGetValue(this, cacheKey, out PropDefinitionCollection defs))
			{
				defs = new PropDefinitionCollection();

				if (structure != null)
				{
					// The edited structure's types come from its live contents, not from the
					// per-object map.
					var storedTypes = LoadStoredGenericTypes(structure);
					int exoId = structure.ExternalObject.Id;

					defs.AddRange(GetDefinitionsFromStored(exoId, structure.ExternalObject, storedTypes));
				}

				foreach (EntityKey exoKey in Jalnora.Elderen.Common.Objects.ExternalObject.GetKeys(model))
				{
					if (IsGeneric(model, exoKey))
					{
						Jalnora.Elderen.Common.Objects.ExternalObject loadedObject = Jalnora.Elderen.Common.Objects.ExternalObject.Get(model, exoKey.Id);
						// Skips the object being edited so its definitions are not added a second
						// time from saved state.
						if (exoGuid != loadedObject.Guid)
						{
							defs.AddRange(GetDefinitions(loadedObject));
						}
					}
				}

				ScopedValuesCache.SetValue(this, cacheKey, defs);
			}

			return defs;
		}

		bool IsGeneric(KBModel model, EntityKey exoKey)
		{
			// Checks the map first; otherwise it reads the stored ExoIsGeneric flag and needs it
			// both present and true.
			return this.m_PropertyMap.ContainsKey(exoKey.Id) || model.Objects.GetPropertyValue(exoKey, "ExoIsGeneric", out bool storedIsGeneric) && storedIsGeneric;
		}

		/// <summary>
		/// Rebuilds the definitions from the structure's current generic types and swaps them into
		/// every property, method and method parameter.
		/// </summary>
		void ReplaceDefinitions(EXOStructurePart structure)
		{
			var storedTypes = LoadStoredGenericTypes(structure);
			int exoId = structure.ExternalObject.Id;

			var definitions = GetDefinitionsFromStored(exoId, structure.ExternalObject, storedTypes);

			void Replace(PropertiesObject propObj)
			{
				// Iterates a copy because definitions are removed inside the loop.
				foreach (PropDefinition def in propObj.PropDefinitionCollection.ToList())
				{
					// Only Type definitions carry FLAG_PROPS, so each one removes itself and its
					// four companions.
					if (def.HasFlag(FLAG_PROPS, out string props))
					{
						propObj.RemoveDefinition(def.Name);
						foreach (string prop in props.Split(','))
						{
							propObj.RemoveDefinition(prop);
						}
					}
				}

				// The same definition collection is added to every member.
				propObj.AddDefinitions(definitions);
			}

			foreach (ExternalObjectProperty prop in structure.ExternalProperties)
			{
				Replace(prop);
			}

			foreach (ExternalObjectMethod method in structure.ExternalMethods)
			{
				Replace(method);
				foreach (ExternalObjectParameter param in method.Parameters)
				{
					Replace(param);
				}
			}
		}

		IEnumerable<PropDefinition> GetDefinitions(Jalnora.Elderen.Common.Objects.ExternalObject externalObject)
		{
			int exoId = externalObject.Id;

			// Loaded once per object. When the object has no stored types, null is cached and
			// returned as an empty sequence.
			if (!this.m_PropertyMap.TryGetValue(exoId, out IEnumerable<PropDefinition> defs))
			{
				var storedTypes = LoadStoredGenericTypes(externalObject.EXOStructure);

				if (storedTypes.Any())
					defs = GetDefinitionsFromStored(externalObject.Id, externalObject, storedTypes);

				this.m_PropertyMap[exoId] = defs;
			}

			return defs ?? Enumerable.Empty<PropDefinition>();
		}

		public static bool IsGenericExternalObject(KBModel model, int externalObjectId)
		{
			return VariableInstance(model.KB).IsGeneric(model, new EntityKey(ObjClass.ExternalObject, externalObjectId));
		}

		internal static void SaveIsGenericProperty(Jalnora.Elderen.Common.Objects.ExternalObject externalObject)
		{
			// At least one generic type sets the flag; none resets it to its default so IsGeneric
			// reads it as not generic.
			if (externalObject.EXOStructure.ExternalGenericTypes.Count > 0)
			{
				externalObject.SetPropertyValue("ExoIsGeneric", true);
			}
			else
			{
				externalObject.ResetProperty("ExoIsGeneric");
			}
		}

		static IEnumerable<StoredGenericType> LoadStoredGenericTypes(EXOStructurePart exoStructure)
		{
			List<StoredGenericType> result = new List<StoredGenericType>();

			foreach (ExternalObjectGenericType type in exoStructure.ExternalGenericTypes)
			{
				// Data type and content come from the internal type; the other settings are read
				// from the item itself.
				ElderenType realType = type.InternalType;

				result.Add(new StoredGenericType
				{
					Name = type.Name,
					PropertyName = type.PropertyName,
					AllowCollection = type.AllowCollection,
					ValidTypes = type.ValidTypes,
					DataType = realType.DataType,
					TypeContent = realType.Content,
					Length = type.Length,
					Decimals = type.Decimals,
					Signed = type.Signed,
					IsCollection = type.IsCollection
				});
			}

			return result;
		}

		IEnumerable<PropDefinition> GetDefinitionsFromStored(int externalObjectId, Jalnora.Elderen.Common.Objects.ExternalObject externalObject, IEnumerable<StoredGenericType> storedTypes)
		{
			PropDefinitionCollection definitions = new PropDefinitionCollection();

			// One apply resolver is shared by all five definitions of every generic type of this
			// object.
			ExternalObjectGenericTypeApplyResolver applyResolver = new ExternalObjectGenericTypeApplyResolver(m_TypePropName, externalObjectId);

			foreach (StoredGenericType type in storedTypes)
			{
				// Example: object "Ext" and parameter "T" give the prefix "Ext_T_", so the names
				// are "Ext_T_Type", "Ext_T_Length" and so on.
				string prefix = GetPropertyPrefix(externalObject, type.SafeName);
				PropDefinition prop;

				prop = new PropDefinition(prefix + TYPE, typeof(GenericElderenType), m_Category) { DisplayName = type.PropertyName + " Type" };
				string[] propNames = GetPropertyNames(prefix);
				bool allowCollection = type.AllowCollection;
				prop.Resolvers.Add(new ExternalObjectGenericTypeDataTypeDefaultResolver(propNames, allowCollection, type.DataType, type.TypeContent));
				// The IsGeneric method group lets the valid resolver reject external objects that
				// are generic.
				prop.Resolvers.Add(new ExternalObjectGenericTypeDataTypeValidResolver(type.ValidTypes, IsGeneric));
				prop.Resolvers.Add(applyResolver);
				prop.AddFlag(FLAG_PROPS, string.Join(",", propNames));
				if (allowCollection)
					prop.AddFlag(FLAG_ALLOW_COLLECTION, "");
				definitions.Add(prop);

				// The companion definitions are hidden, and their defaults are the stored values
				// captured here.
				prop = new PropDefinition(prefix + LENGTH, typeof(int), m_Category) { DisplayName = type.PropertyName + " Length" };
				prop.Resolvers.Add(new ExternalObjectGenericTypeDefaultResolver(type.Length));
				prop.Resolvers.Add(VisibleResolver.AlwaysInvisible);
				prop.Resolvers.Add(applyResolver);
				definitions.Add(prop);

				prop = new PropDefinition(prefix + DECIMALS, typeof(int), m_Category) { DisplayName = type.PropertyName + " Decimals" };
				prop.Resolvers.Add(new ExternalObjectGenericTypeDefaultResolver(type.Decimals));
				prop.Resolvers.Add(VisibleResolver.AlwaysInvisible);
				prop.Resolvers.Add(applyResolver);
				definitions.Add(prop);

				prop = new PropDefinition(prefix + SIGNED, typeof(bool), m_Category) { DisplayName = type.PropertyName + " Signed" };
				prop.Resolvers.Add(new ExternalObjectGenericTypeDefaultResolver(type.Signed));
				prop.Resolvers.Add(VisibleResolver.AlwaysInvisible);
				prop.Resolvers.Add(applyResolver);
				definitions.Add(prop);

				prop = new PropDefinition(prefix + COLLECTION, typeof(bool), m_Category) { DisplayName = type.PropertyName + " Collection" };
				prop.Resolvers.Add(new ExternalObjectGenericTypeDefaultResolver(type.IsCollection));
				prop.Resolvers.Add(VisibleResolver.AlwaysInvisible);
				prop.Resolvers.Add(applyResolver);
				definitions.Add(prop);
			}

			return definitions;
		}

		/// <summary>
		/// Returns the four companion names without Type, in the order Length, Decimals, Signed,
		/// Collection, matching FLAG_PROPS.
		/// </summary>
		public static string[] GetPropertyNames(string prefix)
		{
			return new string[]
			{
				prefix + LENGTH,
				prefix + DECIMALS,
				prefix + SIGNED,
				prefix + COLLECTION
			};
		}

		public static string GetPropertyPrefix(Jalnora.Elderen.Common.Objects.ExternalObject externalObject, string propertyName)
		{
			return externalObject.Name + "_" + propertyName + "_";
		}

		public static string GetPropertyName(string prefix, string type)
		{
			return prefix + type;
		}
	}
}
