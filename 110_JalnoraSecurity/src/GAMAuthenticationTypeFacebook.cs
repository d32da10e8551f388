/*
 * Wraps a Facebook authentication-type record whose fields live in an SDT held by the base class.
 * Each property reads or writes that SDT directly, except the descriptions. The descriptions are
 * kept in a separate list that is copied into the SDT just before the API procedure runs and
 * rebuilt from it just after. Static helpers convert between one-based GeneXus collections and
 * ordinary lists of these wrappers. Name doubles as the record's identifier.
 */
using System;
using System.Collections.Generic;
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security
{
    public class GAMAuthenticationTypeFacebook : ExternalObjectBC<SdtAuthenticationTypeFacebookSDT, string>
    {
        /// <summary>
        /// Working copy of the descriptions. Edits here stay out of the SDT until
        /// ExecuteBCProcedure copies them in, and each such call replaces the list with what the
        /// SDT holds afterward.
        /// </summary>
        private List<GAMDescription> m_Descriptions = new List<GAMDescription>();
        public GAMAuthenticationTypeFacebook() : base() { }
        public GAMAuthenticationTypeFacebook(SdtAuthenticationTypeFacebookSDT sdt) : base(sdt) { }

        public GAMAuthenticationTypeFacebook(IGxContext context) : base(context) { }
        public GAMAuthenticationTypeFacebook(IGxContext context, SdtAuthenticationTypeFacebookSDT sdt) : base(context, sdt) { }
        public string Name
        {
            get
            {
                return m_Sdt.gxTpr_Name;
            }
            set
            {
                m_Sdt.gxTpr_Name = value;
            }
        }

        public bool IsEnable
        {
            get
            {
                return m_Sdt.gxTpr_Isenable;
            }
            set
            {
                m_Sdt.gxTpr_Isenable = value;
            }
        }
        public string Description
        {
            get
            {
                return m_Sdt.gxTpr_Description;
            }
            set
            {
                m_Sdt.gxTpr_Description = value;
            }
        }
        public string SmallImageName
        {
            get
            {
                return m_Sdt.gxTpr_Smallimagename;
            }
            set
            {
                m_Sdt.gxTpr_Smallimagename = value;
            }
        }
        public string BigImageName
        {
            get
            {
                return m_Sdt.gxTpr_Bigimagename;
            }
            set
            {
                m_Sdt.gxTpr_Bigimagename = value;
            }
        }
        public string Impersonate
        {
            get
            {
                return m_Sdt.gxTpr_Impersonate;
            }
            set
            {
                m_Sdt.gxTpr_Impersonate = value;
            }
        }
        public GAMAuthenticationFacebook Facebook
        {
            get
            {
                // A fresh wrapper around the nested Facebook SDT is built on every read, so two
                // reads give two distinct wrapper objects.
                return new GAMAuthenticationFacebook(Context, m_Sdt.gxTpr_Facebook);
            }
            set
            {
                // Stores the given object's inner SDT. A null value throws, because InnerSdt is
                // read from it.
                m_Sdt.gxTpr_Facebook = value.InnerSdt;
            }
        }

        public DateTime DateCreated
        {
            get
            {
                return m_Sdt.gxTpr_Datecreated;
            }
            set
            {
                m_Sdt.gxTpr_Datecreated = value;
            }
        }
        public string UserCreated
        {
            get
            {
                return m_Sdt.gxTpr_Usercreated;
            }
            set
            {
                m_Sdt.gxTpr_Usercreated = value;
            }
        }

        public DateTime DateUpdated
        {
            get
            {
                return m_Sdt.gxTpr_Dateupdated;
            }
            set
            {
                m_Sdt.gxTpr_Dateupdated = value;
            }
        }
        public string UserUpdated
        {
            get
            {
                return m_Sdt.gxTpr_Userupdated;
            }
            set
            {
                m_Sdt.gxTpr_Userupdated = value;
            }
        }
        public List<GAMDescription> Descriptions
        {
            get
            {
                // Returns the live list, so a caller's Add or Remove changes what the next
                // procedure call sends.
                return m_Descriptions;
            }
            set
            {
                // Copies the elements instead of keeping the caller's list, so later changes to
                // that list do not reach this object. A null value just leaves the list empty.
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

        private void CopyDescriptionsToSdt()
        {
            // Clearing first makes the SDT collection mirror the list exactly. Without it, each
            // call would append the same descriptions again.
            m_Sdt.gxTpr_Descriptions.Clear();
            foreach (GAMDescription item in m_Descriptions)
            {
                m_Sdt.gxTpr_Descriptions.Add(item.InnerSdt);
            }
        }
        private void CopyDescriptionsFromSdt()
        {
            m_Descriptions.Clear();
            // The SDT collection is one-based, so idx runs from 1 to Count inclusive. An empty
            // collection leaves the list empty.
            for (int idx = 1; idx <= m_Sdt.gxTpr_Descriptions.Count; idx++)
            {
                SdtDescriptionSDT item = (SdtDescriptionSDT)m_Sdt.gxTpr_Descriptions.Item(idx);
                m_Descriptions.Add(new GAMDescription(Context, item));
            }
        }
        internal static List<GAMAuthenticationTypeFacebook> MapGxCollectionToList(IGxCollection gxCollection)
        {
            // Capacity is preset to the collection's count. Each item is cast to the Facebook SDT
            // type and wrapped with GxContext.Current, so a collection of 3 gives 3 wrappers at
            // list indexes 0 to 2.
            List<GAMAuthenticationTypeFacebook> lst = new List<GAMAuthenticationTypeFacebook>(gxCollection.Count);
            for (int idx = 1; idx <= gxCollection.Count; idx++)
            {
                lst.Add(new GAMAuthenticationTypeFacebook(GxContext.Current, (SdtAuthenticationTypeFacebookSDT)gxCollection.Item(idx)));
            }
            return lst;
        }
        internal static List<GAMAuthenticationTypeFacebook> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
        {
            // Same mapping, except that every wrapper gets the supplied context.
            List<GAMAuthenticationTypeFacebook> lst = new List<GAMAuthenticationTypeFacebook>(gxCollection.Count);
            for (int idx = 1; idx <= gxCollection.Count; idx++)
            {
                lst.Add(new GAMAuthenticationTypeFacebook(context, (SdtAuthenticationTypeFacebookSDT)gxCollection.Item(idx)));
            }
            return lst;
        }
        internal static GXBaseCollection<SdtAuthenticationTypeFacebookSDT> MapListToGxCollection(List<GAMAuthenticationTypeFacebook> lst)
        {
            // Collects each wrapper's inner SDT, in list order, into a new collection.
            GXBaseCollection<SdtAuthenticationTypeFacebookSDT> gxCollection = new GXBaseCollection<SdtAuthenticationTypeFacebookSDT>();
            foreach (GAMAuthenticationTypeFacebook item in lst)
            {
                gxCollection.Add(item.InnerSdt);
            }
            return gxCollection;
        }
        protected override void SetIdentifier(string id)
        {
            // The identifier of this record type is written to Name, so the name acts as its key.
            Name = id;
        }
        protected override void ExecuteBCProcedure(string mode, ref SdtAuthenticationTypeFacebookSDT sdt, out GXBaseCollection<SdtErrorSDT> errors)
        {
            // Order matters: descriptions must be in the SDT before the API procedure runs with
            // the given mode, and the list is rebuilt afterward so it reflects the SDT's
            // collection after the call.
            CopyDescriptionsToSdt();
            new authenticationtypefacebookapi(Context).execute(mode, sdt, out errors);
            CopyDescriptionsFromSdt();
        }
        public void Load(string id)
        {
            base.Load(id);
        }
        public void AddDescription(GAMDescription item)
        {
            m_Descriptions.Add(item);
        }

        public GAMDescription GetDescription(int i)
        {
            // Indexes are one-based to match the GeneXus collections. GetDescription(1) returns
            // m_Descriptions[0], and 0 or a value above Count throws ArgumentOutOfRangeException.
            return m_Descriptions[i - 1];
        }

        public void RemoveDescription(int i)
        {
            // Also one-based. Removal shifts later items down, so after RemoveDescription(1) the
            // former second description is at position 1.
            m_Descriptions.RemoveAt(i - 1);
        }
    }
}
