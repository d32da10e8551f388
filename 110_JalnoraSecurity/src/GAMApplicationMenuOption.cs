/*
 * Wraps a single application-menu option SDT with typed properties, separate description and
 * property wrapper lists, and procedures that move the option within its menu. Scalar properties
 * pass straight through to m_Sdt. The two lists are kept apart from the SDT collections, and only
 * the CopyCollections overrides rebuild them from the SDT or write them back. The static mappers
 * let GAMApplicationMenu turn procedure output into lists of these wrappers.
 */
using System;
using System.Collections.Generic;
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security
{
    public class GAMApplicationMenuOption : ExternalObject<SdtApplicationMenuOptionSDT>
    {
        /// <summary>
        /// Wrapper list for the SDT's descriptions; changes reach m_Sdt only through
        /// CopyDescriptionsToSdt.
        /// </summary>
        private List<GAMDescription> m_Descriptions = new List<GAMDescription>();
        private List<GAMProperty> m_Properties = new List<GAMProperty>();

        public GAMApplicationMenuOption() : base()
        {
        }

        public GAMApplicationMenuOption(SdtApplicationMenuOptionSDT sdt) : base(sdt)
        {
        }

        public GAMApplicationMenuOption(IGxContext context) : base(context)
        {
        }

        public GAMApplicationMenuOption(IGxContext context, SdtApplicationMenuOptionSDT sdt) : base(context, sdt)
        {
        }

        public long MenuId
        {
            get { return m_Sdt.gxTpr_Menuid; }
            set { m_Sdt.gxTpr_Menuid = value; }
        }

        public long Id
        {
            get { return m_Sdt.gxTpr_Id; }
            set { m_Sdt.gxTpr_Id = value; }
        }

        public string GUID
        {
            get { return m_Sdt.gxTpr_Guid; }
            set { m_Sdt.gxTpr_Guid = value; }
        }

        public string Name
        {
            get { return m_Sdt.gxTpr_Name; }
            set { m_Sdt.gxTpr_Name = value; }
        }

        public string Description
        {
            get { return m_Sdt.gxTpr_Description; }
            set { m_Sdt.gxTpr_Description = value; }
        }

        public string Type
        {
            get { return m_Sdt.gxTpr_Type; }
            set { m_Sdt.gxTpr_Type = value; }
        }

        /// <summary>
        /// Stored as a short, so values are limited to -32768..32767, whereas the option filter's
        /// Order is an int.
        /// </summary>
        public short Order
        {
            get { return m_Sdt.gxTpr_Order; }
            set { m_Sdt.gxTpr_Order = value; }
        }

        public DateTime DateCreated
        {
            get { return m_Sdt.gxTpr_Datecreated; }
            set { m_Sdt.gxTpr_Datecreated = value; }
        }

        public string UserCreated
        {
            get { return m_Sdt.gxTpr_Usercreated; }
            set { m_Sdt.gxTpr_Usercreated = value; }
        }

        public DateTime DateUpdated
        {
            get { return m_Sdt.gxTpr_Dateupdated; }
            set { m_Sdt.gxTpr_Dateupdated = value; }
        }

        public string UserUpdated
        {
            get { return m_Sdt.gxTpr_Userupdated; }
            set { m_Sdt.gxTpr_Userupdated = value; }
        }

        /// <summary>
        /// The getter returns the live list. The setter copies elements into the existing list, and
        /// null or the getter's own list leaves it empty because Clear runs first.
        /// </summary>
        public List<GAMDescription> Descriptions
        {
            get
            {
                return m_Descriptions;
            }
            set
            {
                m_Descriptions.Clear();

                if (value == null)
                {
                    return;
                }

                foreach (GAMDescription item in value)
                {
                    m_Descriptions.Add(item);
                }
            }
        }

        /// <summary>
        /// Clears the SDT collection and re-adds each wrapper's InnerSdt in list order, so the SDT
        /// ends up matching m_Descriptions exactly.
        /// </summary>
        private void CopyDescriptionsToSdt()
        {
            (m_Sdt.gxTpr_Descriptions).Clear();
            foreach (GAMDescription item in m_Descriptions)
            {
                m_Sdt.gxTpr_Descriptions.Add(item.InnerSdt);
            }
        }

        /// <summary>
        /// Rebuilds the wrapper list from the 1-based SDT collection, wrapping Item(1) through
        /// Item(Count) with this object's Context.
        /// </summary>
        private void CopyDescriptionsFromSdt()
        {
            m_Descriptions.Clear();
            SdtDescriptionSDT typedItem;
            for (int j = 1; j <= m_Sdt.gxTpr_Descriptions.Count; j++)
            {
                typedItem = (SdtDescriptionSDT)(m_Sdt.gxTpr_Descriptions.Item(j));
                m_Descriptions.Add(new GAMDescription(Context, typedItem));
            }
        }

        /// <summary>
        /// Same contract as Descriptions.
        /// </summary>
        public List<GAMProperty> Properties
        {
            get
            {
                return m_Properties;
            }
            set
            {
                m_Properties.Clear();

                if (value == null)
                {
                    return;
                }

                foreach (GAMProperty item in value)
                {
                    m_Properties.Add(item);
                }
            }
        }

        private void CopyPropertiesToSdt()
        {
            (m_Sdt.gxTpr_Properties).Clear();
            foreach (GAMProperty item in m_Properties)
            {
                m_Sdt.gxTpr_Properties.Add(item.InnerSdt);
            }
        }

        /// <summary>
        /// Each item is cast to SdtPropertySDT; an element of another type throws
        /// InvalidCastException.
        /// </summary>
        private void CopyPropertiesFromSdt()
        {
            m_Properties.Clear();
            SdtPropertySDT typedItem;
            for (int j = 1; j <= m_Sdt.gxTpr_Properties.Count; j++)
            {
                typedItem = (SdtPropertySDT)(m_Sdt.gxTpr_Properties.Item(j));
                m_Properties.Add(new GAMProperty(Context, typedItem));
            }
        }

        public long SubMenuId
        {
            get { return m_Sdt.gxTpr_Submenuid; }
            set { m_Sdt.gxTpr_Submenuid = value; }
        }

        /// <summary>
        /// The permission and resource fields are plain strings stored in the SDT; this class
        /// checks no format.
        /// </summary>
        public string PermissionResourceGUID
        {
            get { return m_Sdt.gxTpr_Permissionresourceguid; }
            set { m_Sdt.gxTpr_Permissionresourceguid = value; }
        }

        public string PermissionResourceParameters
        {
            get { return m_Sdt.gxTpr_Permissionresourceparameters; }
            set { m_Sdt.gxTpr_Permissionresourceparameters = value; }
        }

        public string Resource
        {
            get { return m_Sdt.gxTpr_Resource; }
            set { m_Sdt.gxTpr_Resource = value; }
        }

        public string ResourceParameters
        {
            get { return m_Sdt.gxTpr_Resourceparameters; }
            set { m_Sdt.gxTpr_Resourceparameters = value; }
        }

        /// <summary>
        /// Uses GxContext.Current for every wrapper; the other overload takes the context
        /// explicitly.
        /// </summary>
        internal static List<GAMApplicationMenuOption> MapGxCollectionToList(IGxCollection gxCollection)
        {
            List<GAMApplicationMenuOption> lst = new List<GAMApplicationMenuOption>(gxCollection.Count);
            for (int i = 1; i <= gxCollection.Count; i++)
            {
                lst.Add(new GAMApplicationMenuOption((IGxContext)GxContext.Current, (SdtApplicationMenuOptionSDT)(gxCollection.Item(i))));
            }
            return lst;
        }

        internal static List<GAMApplicationMenuOption> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
        {
            List<GAMApplicationMenuOption> lst = new List<GAMApplicationMenuOption>(gxCollection.Count);
            for (int i = 1; i <= gxCollection.Count; i++)
            {
                lst.Add(new GAMApplicationMenuOption(context, (SdtApplicationMenuOptionSDT)(gxCollection.Item(i))));
            }
            return lst;
        }

        /// <summary>
        /// Collects each wrapper's InnerSdt in order into a new collection; a null list throws
        /// NullReferenceException.
        /// </summary>
        internal static GXBaseCollection<SdtApplicationMenuOptionSDT> MapListToGxCollection(List<GAMApplicationMenuOption> lst)
        {
            GXBaseCollection<SdtApplicationMenuOptionSDT> collection = new GXBaseCollection<SdtApplicationMenuOptionSDT>();
            foreach (GAMApplicationMenuOption element in lst)
            {
                collection.Add(element.InnerSdt);
            }
            return collection;
        }

        /// <summary>
        /// Descriptions first, then properties; the two copies are independent.
        /// </summary>
        protected override void CopyCollectionsFromSDT()
        {
            CopyDescriptionsFromSdt();
            CopyPropertiesFromSdt();
        }

        protected override void CopyCollectionsToSDT()
        {
            CopyDescriptionsToSdt();
            CopyPropertiesToSdt();
        }

        /// <summary>
        /// Appends to the wrapper list only; the SDT collection changes once CopyCollectionsToSDT
        /// runs.
        /// </summary>
        public void AddDescription(GAMDescription item)
        {
            m_Descriptions.Add(item);
        }

        /// <summary>
        /// Positions are 1-based: GetDescription(1) returns the first item, and 0 or a value above
        /// Count throws ArgumentOutOfRangeException.
        /// </summary>
        public GAMDescription GetDescription(int i)
        {
            return m_Descriptions[i - 1];
        }

        public void RemoveDescription(int i)
        {
            m_Descriptions.RemoveAt(i - 1);
        }

        public void AddProperty(GAMProperty item)
        {
            m_Properties.Add(item);
        }

        /// <summary>
        /// Same 1-based indexing as GetDescription.
        /// </summary>
        public GAMProperty GetProperty(int i)
        {
            return m_Properties[i - 1];
        }

        public void RemoveProperty(int i)
        {
            m_Properties.RemoveAt(i - 1);
        }

        /// <summary>
        /// Runs applicationmenuoptionmoveup on this option's SDT within the given repository,
        /// application and menu, and returns only the wrapped errors. Unlike the menu-option
        /// methods in GAMApplicationMenu, errors here are not passed to gamsaverepositoryerror.
        /// </summary>
        public void MoveUp(int RepositoryId, long ApplicationId, long MenuId, out List<GAMError> Errors)
        {
            GXBaseCollection<SdtErrorSDT> sdt;
            new applicationmenuoptionmoveup(Context).execute(InnerSdt, RepositoryId, ApplicationId, MenuId, out sdt);
            Errors = GAMError.MapGxCollectionToList(Context, (IGxCollection)sdt);
        }

        /// <summary>
        /// Mirror of MoveUp using applicationmenuoptionmovedown; the same error handling applies.
        /// </summary>
        public void MoveDown(int RepositoryId, long ApplicationId, long MenuId, out List<GAMError> Errors)
        {
            GXBaseCollection<SdtErrorSDT> sdt;
            new applicationmenuoptionmovedown(Context).execute(InnerSdt, RepositoryId, ApplicationId, MenuId, out sdt);
            Errors = GAMError.MapGxCollectionToList(Context, (IGxCollection)sdt);
        }
    }
}
