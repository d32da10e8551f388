/*
 * Declares the Data Store category object type, cached at knowledge-base level. It has three
 * hidden properties: a default-category flag, an IsUser flag whose default is the negation of that
 * flag, and an integer default type. Category lists come from the model's objects first. If the
 * model has none, they are loaded from the knowledge base's entities with its design model. During
 * that load, the default flag is taken from a serialized "IsDefault" property when
 * "IsDefaultCategory" is absent. The loaded list is then cached on the knowledge base. Reset
 * preserves the default flag, and any non-empty name is valid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.Objects
{
	[Guid("DCDCDCDC-DFE0-4a57-AE8F-C6E31B0DCBC0")]
	[KBObjectDescriptor("00000000-0000-0000-0000-000000000000", "DataStoreCategory", "DataStoreCategory", "Jalnora.Elderen.Common.Resources.Images, DataStoreCategory", Namespace = "DataStoreCategories", Flags = ObjectTypeFlags.AssociableWithModule | ObjectTypeFlags.Enumerable | ObjectTypeFlags.HelpVisible, Description = "Data Store", ModuleAssociation = ModuleAssociation.Default, CacheType = ObjectCacheType.KnowledgeBase)]
	[KBObjectComposition(true)]
	public class DataStoreCategory : KBObject
	{
		/// <summary>
		/// Key under which GetCategories stores the loaded list on the KnowledgeBase. Once the list
		/// is stored, later calls return it without reloading.
		/// </summary>
		private const string DATA_STORE_CATEGORIES_CACHE = "DataStoreCategories";

		public DataStoreCategory(KBModel model, string name)
			: this(model)
		{
			Name = name;
		}

		/// <summary>
		/// Property names. DEFAULT_DATA_STORE is also the single input of the IsUser default
		/// resolver.
		/// </summary>
		public static readonly string DEFAULT_DATA_STORE = "IsDefaultCategory";
		public static readonly string IS_USER = "IsUser";
		public static readonly string DEFAULT_TYPE = "DefaultType";

		#region Properties

		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			// All three definitions come from GetPropertyDefinition, so each is hidden from
			// property browsing.
			PropDefinition propDefDefaultCategory = GetPropertyDefinition(DEFAULT_DATA_STORE, typeof(bool));
			propDefDefaultCategory.AddFlag("FlagImport", "false");
			propDefinition.Add(propDefDefaultCategory);

			PropDefinition propDefIsUser = GetPropertyDefinition(IS_USER, typeof(bool));
			// IsUser gets no fixed default; the resolver computes it from the default-category
			// flag.
			propDefIsUser.Resolvers.Add(IsUserDefaultResolver.Instance);
			propDefIsUser.AddFlag("OnlyDefault", "");
			propDefinition.Add(propDefIsUser);
			propDefinition.Add(GetPropertyDefinition(DEFAULT_TYPE, typeof(int)));
			base.ExtendObjectPropertyDefinition(propDefinition);
		}

		private PropDefinition GetPropertyDefinition(string name, Type type)
		{
			PropDefinition propDef = new PropDefinition(name, type);
			// BrowsableAttribute.No keeps the property out of property grids.
			propDef.Attributes = new System.Attribute[] { BrowsableAttribute.No };
			return propDef;
		}

		private class IsUserDefaultResolver : IDefaultResolver
		{
			public static readonly IResolver Instance = new IsUserDefaultResolver();

			private IsUserDefaultResolver() { }

			#region IDefaultResolver Members

			public string[] GetDependencies()
			{
				// Names DEFAULT_DATA_STORE as the only property the computed default reads.
				return new[] { DEFAULT_DATA_STORE };
			}

			public bool GetDefaultValue(IPropertyBag properties, out object value)
			{
				// A category with IsDefaultCategory true gets IsUser false by default, and every
				// other category gets true. The method always returns true.
				value = !properties.GetPropertyValue<bool>(DEFAULT_DATA_STORE);
				return true;
			}
			#endregion
		}

		public override void Reset()
		{
			// The flag is read before base.Reset and written back after it, so a default category
			// is still the default once the reset finishes.
			bool isDefault = IsDefault;
			base.Reset();
			if (isDefault)
			{
				SilentSetPropertyValue(DEFAULT_DATA_STORE, true);
			}
		}

		public override string GetFullName()
		{
			// For example, a category named "Main" gives "Data Store 'Main'".
			return "Data Store '" + Name + "'";
		}

		public bool IsUser
		{
			get { return GetPropertyValue<bool>(IS_USER); }
			set { SetPropertyValue(IS_USER, value); }
		}
		#endregion

		#region Categories Management

		public static List<DataStoreCategory> GetCategories(KBModel model)
		{
			// Model-level objects take priority; the knowledge-base list is consulted only when
			// the model holds none.
			List<DataStoreCategory> cats = model.GetObjects<DataStoreCategory>().ToList();
			if (cats.Any())
				return cats;

			return GetCategories(model.KB);
		}

		/// <summary>
		/// Gets the category with the specified Id.
		/// </summary>
		/// <param name="model">The model.</param>
		/// <param name="categoryId">The id.</param>
		public static DataStoreCategory GetCategory(KBModel model, int categoryId)
		{
			// Returns null when no category has that Id.
			return GetCategories(model).FirstOrDefault(cat => cat.Id == categoryId);
		}

		private static List<DataStoreCategory> GetCategories(KnowledgeBase kb)
		{
			// The fallback always binds the loaded objects to the knowledge base's design model.
			return GetCategories(kb, kb.DesignModel);
		}

		internal static List<DataStoreCategory> GetCategories(KnowledgeBase kb, KBModel model)
		{
			// The list is cached per knowledge base. After the first load, the model argument no
			// longer affects the result.
			List<DataStoreCategory> list = kb.GetMember<List<DataStoreCategory>>(DATA_STORE_CATEGORIES_CACHE);
			if (list == null)
			{
				// Each entity is loaded into a new DataStoreCategory bound to the given model.
				list = kb.GetEntitiesByType(typeof(DataStoreCategory).GUID).Select(entity => Entity.LoadFrom(new DataStoreCategory(model), entity)).ToList();
				foreach (DataStoreCategory cat in list)
				{
					StringProperty isDefault = cat.SerializedProperties().FirstOrDefault(prop => prop.Name == "IsDefault");
					StringProperty isDefaultCategory = cat.SerializedProperties().FirstOrDefault(prop => prop.Name == DEFAULT_DATA_STORE);
					// The flag is taken from "IsDefault" only when that property was serialized
					// and "IsDefaultCategory" was not. For example, IsDefault "True" with no
					// IsDefaultCategory sets IsDefault to true. bool.Parse throws on text other
					// than true or false.
					if (isDefault != null && isDefaultCategory == null)
					{
						// The |= can set the flag but never clear it.
						cat.IsDefault |= bool.Parse(isDefault.Value);
					}
				}
				kb.SetMember(DATA_STORE_CATEGORIES_CACHE, list);
			}

			return list;
		}

		public static DataStoreCategory GetCategory(KBModel model, string categoryName)
		{
			// The InvariantCulture comparison is case-sensitive, so "main" does not match "Main".
			// Returns null when no name matches.
			return GetCategories(model).Where(cat => string.Equals(cat.Name, categoryName, StringComparison.InvariantCulture)).FirstOrDefault();
		}

		#endregion

		protected override bool ValidateNameString(string name)
		{
			// Any non-empty string is accepted; only null and "" are rejected.
			return !string.IsNullOrEmpty(name);
		}

		public bool IsDefault
		{
			get { return GetPropertyValue<bool>(DEFAULT_DATA_STORE); }
			set { SetPropertyValue(DEFAULT_DATA_STORE, value); }
		}

		public int DefaultType
		{
			get { return GetPropertyValue<int>(DEFAULT_TYPE); }
			set { SetPropertyValue(DEFAULT_TYPE, value);  }
		}



		public DataStoreCategory(KBModel model)
			: base(model, typeof(DataStoreCategory).GUID)
		{
			Initialize();
		}

		private void Initialize()
		{
		}

		public static DataStoreCategory Create(KBModel model)
		{
			return Create<DataStoreCategory>(model);
		}

		public static DataStoreCategory Get(KBModel model, int id)
		{
			return model.GetObjects<DataStoreCategory>().Get(id);
		}

		public static DataStoreCategory Get(KBModel model, string name)
		{
			// Builds the qualified name from the DataStoreCategory class and the plain name.
			// Unlike GetCategory(model, name), this looks only at the model's objects and has no
			// knowledge-base fallback.
			return model.GetObjects<DataStoreCategory>().Get(new QualifiedName(ObjClass.DataStoreCategory, name));
		}

		public static EntityKey GetKey(KBModel model, string name)
		{
			return model.GetObjects<DataStoreCategory>().GetKey(new QualifiedName(ObjClass.DataStoreCategory, name));
		}

		public static DataStoreCategory Get(KBModel model, Guid guid)
		{
			return model.GetObjects<DataStoreCategory>().Get(guid);
		}

		public static IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<DataStoreCategory>().GetKeys();
		}

		public static IEnumerable<DataStoreCategory> GetAll(KBModel model)
		{
			return model.GetObjects<DataStoreCategory>();
		}
	}
}
