/*
 * Defines the generator category knowledge-base object, whose flag properties are added as
 * read-only, debug-visible definitions and whose Name becomes read-only for default categories.
 * GetCategories takes the categories from the design model and falls back, when there are none, to
 * a per-KB dictionary cached under "EnvironmentCategories". That dictionary is built once under a
 * lock on the KB, and legacy serialized "IsDefault" values are folded into IsDefault while it is
 * built. DefaultType falls back to the generator of the default environment while its own property
 * still holds the default value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Services;
using System.Runtime.InteropServices;
using System.IO;
using Jalnora.Architecture.Common;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Elderen.Common.Entities;
using System.Xml.Serialization;
using Jalnora.Common;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Common.Properties.Resolvers;
using Jalnora.Udm.Framework;
using System.Collections;

namespace Jalnora.Elderen.Common.Objects
{
	[KBObjectDescriptor("00000000-0000-0000-0000-000000000000", "GeneratorCategory", "GeneratorCategory", "Jalnora.Elderen.Common.Resources.Images, GeneratorCategory", Namespace = "GeneratorCategories",
		Flags = (ObjectTypeFlags)23, Description = "Generator", ModuleAssociation = ModuleAssociation.Composite,
		CacheType = ObjectCacheType.Session)]
	[KBObjectComposition(true)]
	[Guid("ECECECEC-DFE0-4a57-AE8F-C6E31B0DCBC0")]
	public class GeneratorCategory : KBObject
	{
        /// <summary>
        /// Property name of the reorg flag; ExtendObjectPropertyDefinition registers it as
        /// read-only.
        /// </summary>
        public static readonly string IS_REORG = "IsReorg";
        /// <summary>
        /// Resolver added to Name so that the name cannot be edited for default categories.
        /// </summary>
        private class DefaultCategoryNameReadonlyResolver : IReadOnlyResolver
        {
            #region IReadOnlyResolver Members

            /// <summary>
            /// Determines whether the specified properties is readonly.
            /// </summary>
            /// <param name="properties">The PropertyManager.</param>
            /// <returns>
            /// <c>true</c> if the specified object is readonly; otherwise, <c>false</c>.
            /// </returns>
            public bool IsReadOnly(IPropertyBag properties)
            {
                // Example: when the bag is a PropertyManager owned by a GeneratorCategory whose
                // IsDefault is false, the result is false; any other bag, or a default category,
                // gives true.
                GeneratorCategory category = properties is PropertyManager ? (properties as PropertyManager).Owner as GeneratorCategory : null;
                return category == null || category.IsDefault;
            }
            #endregion

            #region IResolver Members

            /// <summary>
            /// Returns null because this resolver depends on no other property.
            /// </summary>
            public string[] GetDependencies()
            {
                return null;
            }

            #endregion
        }
        #region Constants
        //Cache
        private const string ENVIRONMENT_CATEGORY_CACHE = "EnvironmentCategories";

        #endregion

        #region Object Overrides

        /// <summary>
        /// Name is set only after the model constructor has run Initialize.
        /// </summary>
        public GeneratorCategory(KBModel model, string name)
            : this(model)
        {
            Name = name;
        }

        /// <summary>
        /// Four extra flag definitions are added before the base definitions; the read-only
        /// resolver is then added to Name only if the base defined that property.
        /// </summary>
        protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
        {
            propDefinition.Add(this.GetPropertyDefinition(IS_REORG, typeof(bool)));
            propDefinition.Add(this.GetPropertyDefinition(DataStoreCategory.IS_USER, typeof(bool)));
            propDefinition.Add(this.GetPropertyDefinition(DataStoreCategory.DEFAULT_DATA_STORE, typeof(bool)));
            propDefinition.Add(this.GetPropertyDefinition(DataStoreCategory.DEFAULT_TYPE, typeof(int)));
            base.ExtendObjectPropertyDefinition(propDefinition);
            if (propDefinition.Contains("Name"))
            {
                propDefinition["Name"].Resolvers.Add(new DefaultCategoryNameReadonlyResolver());
            }
        }

        /// <summary>
        /// Each definition is given a ReadOnlyResolver(true) and an IsDebugVisibleResolver, so
        /// users cannot edit these flags.
        /// </summary>
        private PropDefinition GetPropertyDefinition(string name, Type type)
        {
            PropDefinition result = new PropDefinition(name, type);
            result.Resolvers.Add(new ReadOnlyResolver(true));
            result.Resolvers.Add(new IsDebugVisibleResolver());

            return result;
        }
        #endregion

        /// <summary>
        /// Example: a category named "Web" gives "Generator 'Web'".
        /// </summary>
        public override string GetFullName()
        {
            return string.Concat("Generator '", Name, "'");
        }

        #region Public methods
        /// <summary>
        /// Runs under a lock on the KB, so only one thread builds the cache; later calls return the
        /// same cached dictionary instance.
        /// </summary>
        private static IDictionary<int, GeneratorCategory> InternalCategories(KBModel model)
        {
            Jalnora.Architecture.Common.Objects.KnowledgeBase kb = model.KB;
            lock (kb)
            {
                IDictionary<int, GeneratorCategory> result = kb.GetMember<IDictionary<int, GeneratorCategory>>(ENVIRONMENT_CATEGORY_CACHE);
                if (result == null)
                {
                    // Loads every entity of this type into a new GeneratorCategory keyed by Id;
                    // ToDictionary throws if two entities share an Id.
                    result = kb.GetEntitiesByType(typeof(GeneratorCategory).GUID).Select(entity => Entity.LoadFrom<GeneratorCategory>(new GeneratorCategory(model), entity)).ToDictionary(cat => cat.Id, cat => cat);
                    foreach (KeyValuePair<int, GeneratorCategory> category in result)
                    {
                        Jalnora.Common.Properties.StringProperty isDefaultProperty = category.Value.SerializedProperties().FirstOrDefault(prop => prop.Name == "IsDefault");
                        Jalnora.Common.Properties.StringProperty isDefaultDataStore = category.Value.SerializedProperties().FirstOrDefault(prop => prop.Name == DataStoreCategory.DEFAULT_DATA_STORE);
                        // Legacy fold: if "IsDefault" was serialized as "True" and no
                        // default-data-store value exists, IsDefault becomes true; the OR keeps a
                        // true value, and bool.Parse throws on text that is not boolean.
                        if (isDefaultProperty != null && isDefaultDataStore == null)
                        {
                            category.Value.IsDefault |= bool.Parse(isDefaultProperty.Value);
                        }

                    }
                    kb.SetMember(ENVIRONMENT_CATEGORY_CACHE, result);
                }
                return result;
            }
        }

        /// <summary>
        /// Categories defined in the design model win; the cached KB list is used only when that
        /// model has none.
        /// </summary>
        public static List<GeneratorCategory> GetCategories(KBModel model)
        {
			List<GeneratorCategory> categories = model.GetDesignModel().GetObjects<GeneratorCategory>().ToList();
			return categories.Any() ? categories : GetCategories(model.KB, model);
        }

        /// <summary>
        /// Compares names ignoring case with the invariant culture and returns null when nothing
        /// matches.
        /// </summary>
        public static GeneratorCategory GetCategory(KBModel model, string name)
        {
            return GetCategories(model).FirstOrDefault(cat => cat.Name.Equals(name, StringComparison.InvariantCultureIgnoreCase));
        }
        #endregion

        #region Internal static methods
        /// <summary>
        /// Copies the cached values into a new list, so callers can change that list without
        /// touching the shared cache.
        /// </summary>
        internal static List<GeneratorCategory> GetCategories(Jalnora.Architecture.Common.Objects.KnowledgeBase kb, KBModel model)
        {
            return new List<GeneratorCategory>(InternalCategories(model).Values);
        }
        #endregion

        #region Validations
        /// <summary>
        /// Any non-null, non-empty string is accepted as a name.
        /// </summary>
        protected override bool ValidateNameString(string name)
        {
            return !string.IsNullOrEmpty(name);
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// IsDefault is stored under the default-data-store property name, not under "IsDefault".
        /// </summary>
        public bool IsDefault
        {
            get
            {
                return GetPropertyValue<bool>(DataStoreCategory.DEFAULT_DATA_STORE);
            }
            set
            {

                SetPropertyValue(DataStoreCategory.DEFAULT_DATA_STORE, value);
            }
        }

        public bool IsReorg
        {
            get
            {
                return GetPropertyValue<bool>(IS_REORG);
            }
            set
            {
                SetPropertyValue(IS_REORG, value);
            }
        }

        public bool IsUser
        {
            get
            {
                return GetPropertyValue<bool>(DataStoreCategory.IS_USER);
            }
            set
            {
                SetPropertyValue(DataStoreCategory.IS_USER, value);
            }
        }
		
        /// <summary>
        /// Hidden from property browsers; when the stored value is still the default, the getter
        /// derives one from the target model.
        /// </summary>
        [Browsable( false )]
        public int DefaultType
		{
			get
			{
				// Example: when no value was set and the target model's DefaultEnvironment points
				// to an existing generator, that generator's Generator value is returned;
				// otherwise the stored value is returned.
				if (GetPropertyDescriptor(DataStoreCategory.DEFAULT_TYPE).IsDefaultValue)
				{
					PropertiesObject genGObject = Model.Environment.TargetModel;
					GxGeneratorReference defEnv = genGObject?.GetPropertyValue<GxGeneratorReference>("DefaultEnvironment");
					if (defEnv != null)
					{
						GxGenerator generator = Model.Environment.TargetModel.GetAs<BeldeLia>().GetGenerator(defEnv.Id);
						if (generator != null)
						{
							return generator.Generator;
						}
					}
				}
				return GetPropertyValue<int>(DataStoreCategory.DEFAULT_TYPE);
			}
			set
			{
				SetPropertyValue(DataStoreCategory.DEFAULT_TYPE, value);
			}
		}
		
		#endregion 
		
		#region CTOR
		 
		/// <summary>
		/// Initializes a new instance of the <see cref="GeneratorCategory"/> class within a model.
		/// </summary>
		/// <param name="model">The model.</param>        
		public GeneratorCategory(KBModel model)
			: base(model, typeof(GeneratorCategory).GUID)
		{
			Initialize();
		}
        
		private void Initialize()
		{

		}
		#endregion
		#region STATIC METHODS
		public static GeneratorCategory Create(KBModel model)
		{
			return KBObject.Create<GeneratorCategory>(model);
		}
		
		public static GeneratorCategory Get(KBModel model, int id)
		{
			return model.GetObjects<GeneratorCategory>().Get(id);
		}

		/// <summary>
		/// The plain name is wrapped in a QualifiedName of the GeneratorCategory class; GetKey
		/// below builds the key the same way.
		/// </summary>
		public static GeneratorCategory Get(KBModel model, string name)
		{
			return model.GetObjects<GeneratorCategory>().Get(new QualifiedName(ObjClass.GeneratorCategory, name));
		}

		public static EntityKey GetKey(KBModel model, string name)
		{
			return model.GetObjects<GeneratorCategory>().GetKey(new QualifiedName(ObjClass.GeneratorCategory, name));
		}
				
		public static GeneratorCategory Get(KBModel model, Guid guid)
		{
			return model.GetObjects<GeneratorCategory>().Get(guid);
		}
		
		public static IEnumerable<EntityKey> GetKeys(KBModel model)
		{
			return model.GetObjects<GeneratorCategory>().GetKeys();
		}

		public static IEnumerable<GeneratorCategory> GetAll(KBModel model)
		{
			return model.GetObjects<GeneratorCategory>();
		}
		#endregion


	}
}
