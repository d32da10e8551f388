/*
 * Wraps an application-menu SDT so callers can read and write its fields through typed properties
 * and manage the menu's options through repository procedures. Scalar properties read and write
 * m_Sdt directly. Descriptions and properties are held in separate wrapper lists, and only the
 * CopyCollections overrides sync them with the SDT's own collections. Each menu-option operation
 * passes this menu's InnerSdt and the application id to a procedure object. It then converts the
 * procedure's output SDTs into wrappers and an error list, and hands any non-empty error
 * collection to gamsaverepositoryerror before returning.
 */
using System;
using System.Collections.Generic;
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security
{
    public class GAMApplicationMenu : ExternalObject<SdtApplicationMenuSDT>
    {
        /// <summary>
        /// Wrapper copies of the SDT's description items; edits here reach m_Sdt only when
        /// CopyDescriptionsToSdt rebuilds the SDT collection.
        /// </summary>
        private List<GAMDescription> m_Descriptions = new List<GAMDescription>();
        /// <summary>
        /// Wrapper copies of the SDT's property items, synchronised the same way as m_Descriptions.
        /// </summary>
        private List<GAMProperty> m_Properties = new List<GAMProperty>();

        public GAMApplicationMenu() : base()
        {
        }

        public GAMApplicationMenu(SdtApplicationMenuSDT sdt) : base(sdt)
        {
        }

        public GAMApplicationMenu(IGxContext context) : base(context)
        {
        }

        public GAMApplicationMenu(IGxContext context, SdtApplicationMenuSDT sdt) : base(context, sdt)
        {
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

        public string Token
        {
            get { return m_Sdt.gxTpr_Token; }
            set { m_Sdt.gxTpr_Token = value; }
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
        /// The getter hands out the live list, so a caller's Add or Remove changes this object
        /// directly. The setter copies the elements into the existing list instead of storing the
        /// argument. Null leaves the list empty, and so does passing the list returned by the
        /// getter, because Clear runs before the copy loop.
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
        /// Clears the SDT collection and re-adds each wrapper's InnerSdt in list order, so removals
        /// made on m_Descriptions are reflected as well as additions.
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
        /// Replaces the wrapper list with fresh GAMDescription wrappers built with this object's
        /// Context. The GX collection is 1-based, so the loop runs from 1 to Count inclusive; with
        /// three items it reads Item(1), Item(2) and Item(3).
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
        /// Same contract as Descriptions: the getter returns the live list, the setter copies
        /// elements, and null yields an empty list.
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

        /// <summary>
        /// Mirror of CopyDescriptionsToSdt for the property collection.
        /// </summary>
        private void CopyPropertiesToSdt()
        {
            (m_Sdt.gxTpr_Properties).Clear();
            foreach (GAMProperty item in m_Properties)
            {
                m_Sdt.gxTpr_Properties.Add(item.InnerSdt);
            }
        }

        /// <summary>
        /// Mirror of CopyDescriptionsFromSdt; each item is cast to SdtPropertySDT, so an element of
        /// another type throws InvalidCastException.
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

        /// <summary>
        /// Wraps each element of a 1-based GX collection, in order, using GxContext.Current as the
        /// context; the list is sized to Count up front. A null collection throws when Count is
        /// read.
        /// </summary>
        internal static List<GAMApplicationMenu> MapGxCollectionToList(IGxCollection gxCollection)
        {
            List<GAMApplicationMenu> lst = new List<GAMApplicationMenu>(gxCollection.Count);
            for (int i = 1; i <= gxCollection.Count; i++)
            {
                lst.Add(new GAMApplicationMenu((IGxContext)GxContext.Current, (SdtApplicationMenuSDT)(gxCollection.Item(i))));
            }
            return lst;
        }

        /// <summary>
        /// Same mapping as the overload above, but every wrapper gets the caller's context instead
        /// of GxContext.Current.
        /// </summary>
        internal static List<GAMApplicationMenu> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
        {
            List<GAMApplicationMenu> lst = new List<GAMApplicationMenu>(gxCollection.Count);
            for (int i = 1; i <= gxCollection.Count; i++)
            {
                lst.Add(new GAMApplicationMenu(context, (SdtApplicationMenuSDT)(gxCollection.Item(i))));
            }
            return lst;
        }

        /// <summary>
        /// Collects the InnerSdt of each wrapper, in list order, into a new GX collection; a null
        /// list throws NullReferenceException at the foreach.
        /// </summary>
        internal static GXBaseCollection<SdtApplicationMenuSDT> MapListToGxCollection(List<GAMApplicationMenu> lst)
        {
            GXBaseCollection<SdtApplicationMenuSDT> collection = new GXBaseCollection<SdtApplicationMenuSDT>();
            foreach (GAMApplicationMenu element in lst)
            {
                collection.Add(element.InnerSdt);
            }
            return collection;
        }

        /// <summary>
        /// Descriptions are copied before properties; the two steps touch separate collections, so
        /// neither depends on the other.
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
        /// Appends to the wrapper list only; the SDT collection is unchanged until
        /// CopyCollectionsToSDT runs.
        /// </summary>
        public void AddDescription(GAMDescription item)
        {
            m_Descriptions.Add(item);
        }

        /// <summary>
        /// Positions are 1-based: GetDescription(1) returns m_Descriptions[0], and 0 or a value
        /// above Count throws ArgumentOutOfRangeException.
        /// </summary>
        public GAMDescription GetDescription(int i)
        {
            return m_Descriptions[i - 1];
        }

        /// <summary>
        /// Uses the same 1-based position as GetDescription; later items shift down by one.
        /// </summary>
        public void RemoveDescription(int i)
        {
            m_Descriptions.RemoveAt(i - 1);
        }

        public void AddProperty(GAMProperty item)
        {
            m_Properties.Add(item);
        }

        /// <summary>
        /// Property access follows the same 1-based rule as the description methods.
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
        /// Runs applicationmenugetmenuoptions for this menu and the given filter, then wraps the
        /// returned option SDTs and error SDTs with this object's Context. The option list is
        /// returned even when errors are reported, so callers should check Errors.Count. A null
        /// MenuOptionFilter throws before the procedure runs, when its InnerSdt is read.
        /// </summary>
        public List<GAMApplicationMenuOption> GetMenuOptions(long ApplicationId, GAMApplicationMenuOptionFilter MenuOptionFilter, out List<GAMError> Errors)
        {
            SdtApplicationMenuOptionFilterSDT gxTpr_Sdt0 = MenuOptionFilter.InnerSdt;
            GXBaseCollection<SdtApplicationMenuOptionSDT> sdt;
            GXBaseCollection<SdtErrorSDT> sdt0;
            new applicationmenugetmenuoptions(Context).execute(InnerSdt, ApplicationId, gxTpr_Sdt0, out sdt, out sdt0);
            List<GAMApplicationMenuOption> lst = GAMApplicationMenuOption.MapGxCollectionToList(Context, (IGxCollection)sdt);
            Errors = GAMError.MapGxCollectionToList(Context, (IGxCollection)sdt0);
            // The raw error collection, not the wrapped list, is passed on for saving, and only
            // when it holds at least one error.
            if (Errors.Count > 0)
            {
                new gamsaverepositoryerror(Context).execute(sdt0);
            }
            return lst;
        }

        /// <summary>
        /// Always returns a wrapper built from the procedure's output SDT, whether or not errors
        /// were reported, so the result alone does not show that the lookup succeeded.
        /// </summary>
        public GAMApplicationMenuOption GetMenuOptionById(long ApplicationId, long MenuOptionId, out List<GAMError> Errors)
        {
            SdtApplicationMenuOptionSDT sdt;
            GXBaseCollection<SdtErrorSDT> sdt0;
            new applicationmenugetmenuoptionbyid(Context).execute(InnerSdt, ApplicationId, MenuOptionId, out sdt, out sdt0);
            GAMApplicationMenuOption result = new GAMApplicationMenuOption(Context, sdt);
            Errors = GAMError.MapGxCollectionToList(Context, (IGxCollection)sdt0);
            if (Errors.Count > 0)
            {
                new gamsaverepositoryerror(Context).execute(sdt0);
            }
            return result;
        }

        /// <summary>
        /// Passes the option's InnerSdt to applicationmenuaddmenuoption and returns the procedure's
        /// boolean result unchanged; errors are wrapped and, if any, saved as in GetMenuOptions.
        /// </summary>
        public bool AddMenuOption(long ApplicationId, GAMApplicationMenuOption MenuOption, out List<GAMError> Errors)
        {
            SdtApplicationMenuOptionSDT gxTpr_Sdt0 = MenuOption.InnerSdt;
            bool sdt;
            GXBaseCollection<SdtErrorSDT> sdt0;
            new applicationmenuaddmenuoption(Context).execute(InnerSdt, ApplicationId, gxTpr_Sdt0, out sdt, out sdt0);
            bool result = sdt;
            Errors = GAMError.MapGxCollectionToList(Context, (IGxCollection)sdt0);
            if (Errors.Count > 0)
            {
                new gamsaverepositoryerror(Context).execute(sdt0);
            }
            return result;
        }

        /// <summary>
        /// Same flow as AddMenuOption, using applicationmenuupdatemenuoption.
        /// </summary>
        public bool UpdateMenuOption(long ApplicationId, GAMApplicationMenuOption MenuOption, out List<GAMError> Errors)
        {
            SdtApplicationMenuOptionSDT gxTpr_Sdt0 = MenuOption.InnerSdt;
            bool sdt;
            GXBaseCollection<SdtErrorSDT> sdt0;
            new applicationmenuupdatemenuoption(Context).execute(InnerSdt, ApplicationId, gxTpr_Sdt0, out sdt, out sdt0);
            bool result = sdt;
            Errors = GAMError.MapGxCollectionToList(Context, (IGxCollection)sdt0);
            if (Errors.Count > 0)
            {
                new gamsaverepositoryerror(Context).execute(sdt0);
            }
            return result;
        }

        /// <summary>
        /// Same flow, using applicationmenudeletemenuoption; the whole option SDT is passed, not
        /// just its Id.
        /// </summary>
        public bool DeleteMenuOption(long ApplicationId, GAMApplicationMenuOption MenuOption, out List<GAMError> Errors)
        {
            SdtApplicationMenuOptionSDT gxTpr_Sdt0 = MenuOption.InnerSdt;
            bool sdt;
            GXBaseCollection<SdtErrorSDT> sdt0;
            new applicationmenudeletemenuoption(Context).execute(InnerSdt, ApplicationId, gxTpr_Sdt0, out sdt, out sdt0);
            bool result = sdt;
            Errors = GAMError.MapGxCollectionToList(Context, (IGxCollection)sdt0);
            if (Errors.Count > 0)
            {
                new gamsaverepositoryerror(Context).execute(sdt0);
            }
            return result;
        }
    }
}
