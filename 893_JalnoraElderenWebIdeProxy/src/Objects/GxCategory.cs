using Jalnora.Architecture.Common.Objects;
using System.Collections.Generic;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Udm.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.PrireNor;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
    /// <summary>
    /// Wraps a knowledge base category, covering static categories with sub categories and dynamic
    /// ones defined by a query.
    /// </summary>
    public class GxCategory : GxKBObject
    {
        #region Constructors and Go To External Methods
        internal GxCategory(KBCategory obj) : base(obj)
		{
		}

		public GxCategory() : base(null)
		{

		}

        private KBCategory m_category
        {
            get { return m_kbo as KBCategory; }
        }
        #endregion 

		#region Public Methods

        public override bool Save()
        {
            return base.Save();
        }
        
        /// <summary>
        /// Gets the sub categories that belong to this category. This is only available for 'Static' <see cref="Querying Categories"/>.
        /// </summary>
        public List<GxCategory> SubCategories
        {
            get
            {
                // Sub categories are loaded once and cached; later changes to the underlying
                // category are not reflected until a new wrapper is built.
                if (m_subCategories != null)
                {
                    return m_subCategories;
                }
                return LoadSubCategories();
            }
        }

        /// <summary>
        /// Gets or sets the Genexus Query used to compute the members of this Category. This is only available for 'Dynamic' <see cref="Querying Categories"/>.
        /// </summary>
        public string Query
        {
            get { return m_category.Query; }
            set {  m_category.Query = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this category will be visible as an item in the Model Tree View.
        /// </summary>
        public bool ShowInModelTree
        {
            get { return m_category.ShowInModelTree; }
            set { m_category.ShowInModelTree = value; }
        }

        /// <summary>
        /// Determines if a Category is of type dynamic, i.e. a Category that has a values assigned by a Query (through the
        /// <see cref="Jalnora.Genexus.WebIdeProxy.GxCategory.Query"/> property), instead of explicit members.
        /// </summary>
        public bool IsDynamic
        {
            get { return m_category.IsDynamic; }
        }

        /// <summary>
        /// Gets a value indicating if this Category was not created by the user, i.e. is part of the default Categories.
        /// </summary>
        public bool IsBuiltIn
        {
            get { return m_category.IsBuiltIn; }
        }

        /// <summary>
        /// Gets the Properties of this KBObject.
        /// </summary>
        public override PrireNorObject Properties
        {
            get
            {
                return base.Properties; ;
            }
        }

        /// <summary>
        /// Gets the definition of properties of this KBObject type.
        /// </summary>
        public override PrireNorObjectDefinition Definition
        {
            get
            {
                return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Architecture.Common.Objects.KBCategory));
            }
        } 

        /// <summary>
        /// As GxKBObject
        /// </summary>
        /// <returns></returns>
        public GxKBObject asGxKBObject()
        {
            return this;
        }

        List<GxCategory> m_subCategories;
       
        private List<GxCategory> LoadSubCategories()
        {
            m_subCategories = new List<GxCategory>();

            // Each sub category is wrapped directly, not through the factory.
            foreach (KBCategory cat in m_category.SubCategories)
            {
                m_subCategories.Add(new GxCategory(cat));
            }
            return m_subCategories as List<GxCategory>;
        }
        
        /// <summary>
        /// Returns the list of members of this Category.
        /// </summary>
        /// <returns></returns>
        public List<GxKBObject> GetMembers()
        {
            List<GxKBObject> members = new List<GxKBObject>();
            // AllMembers is read on every call, so the list is rebuilt each time; each member is
            // wrapped by the factory according to its own type.
            foreach ( KBObject obj in m_category.AllMembers)
            {
                members.Add(GxKBObjectFactory.Create(obj));
            }
            return members;
        }
        #endregion 

        #region Static Methods

        /// <summary>
        /// All static methods that may be used on this objects.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static GxCategory CastFromKBObject(GxKBObject obj)
        {
            return obj as GxCategory;
        }
        
        /// <summary>
        /// Instance method despite sitting in the static region; the new category is created in the
        /// given model and returned as null if the factory does not build a GxCategory.
        /// </summary>
        public GxCategory Create(GxKBModel model)
        {
			return GxKBObjectFactory.Create(KBCategory.Create(model.InnerModel)) as GxCategory;
		}
		
		public GxCategory Get(GxKBObject kbo,GxKBModel model)
		{
			// Direct cast, so a key that resolves to a non-category object throws instead of
			// yielding null.
			KBCategory kbc= (KBCategory)model.InnerModel.Objects.Get(kbo.InnerKBObject.Key);
			return new GxCategory(kbc);
		}
        #endregion
    }

}
