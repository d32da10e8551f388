/*
 * Wraps a Google authentication-type record stored in an SDT held by the base class, exposing its
 * fields as pass-through properties. Descriptions are held in a separate list that is synchronised
 * with the SDT only around the API procedure call in ExecuteBCProcedure: copied in before and
 * rebuilt after. The nested Google settings come back as a new wrapper on each read. Static
 * helpers convert between one-based GeneXus collections and lists of these wrappers, and Name is
 * the record's identifier.
 */
using System;
using System.Collections.Generic;
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security
{
    public class GAMAuthenticationTypeGoogle : ExternalObjectBC<SdtAuthenticationTypeGoogleSDT, string>
    {
        /// <summary>
        /// Working list of descriptions. It is replaced from the SDT after every procedure call, so
        /// unsaved edits here are lost if a call happens first.
        /// </summary>
        private List<GAMDescription> m_Descriptions = new List<GAMDescription>();
        public GAMAuthenticationTypeGoogle() : base() { }
        public GAMAuthenticationTypeGoogle(SdtAuthenticationTypeGoogleSDT sdt) : base(sdt) { }

        public GAMAuthenticationTypeGoogle(IGxContext context) : base(context) { }
        public GAMAuthenticationTypeGoogle(IGxContext context, SdtAuthenticationTypeGoogleSDT sdt) : base(context, sdt) { }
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
        public GAMAuthenticationGoogle Google
        {
            get
            {
                // Every read wraps the nested Google SDT in a new GAMAuthenticationGoogle, so
                // reads never return the same wrapper object.
                return new GAMAuthenticationGoogle(Context, m_Sdt.gxTpr_Google);
            }
            set
            {
                // Stores the value's inner SDT. A null value throws when InnerSdt is read.
                m_Sdt.gxTpr_Google = value.InnerSdt;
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
                // Returns the list itself, not a copy, so caller changes affect the next procedure
                // call.
                return m_Descriptions;
            }
            set
            {
                // Copies the elements in, so the caller's list is not shared. A null value leaves
                // the list empty.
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
            // Clearing first keeps the SDT collection identical to the list. Without it, every
            // call would append the descriptions again.
            m_Sdt.gxTpr_Descriptions.Clear();
            foreach (GAMDescription item in m_Descriptions)
            {
                m_Sdt.gxTpr_Descriptions.Add(item.InnerSdt);
            }
        }
        private void CopyDescriptionsFromSdt()
        {
            m_Descriptions.Clear();
            // The SDT collection is one-based, hence idx runs from 1 to Count inclusive. An empty
            // collection gives an empty list.
            for (int idx = 1; idx <= m_Sdt.gxTpr_Descriptions.Count; idx++)
            {
                SdtDescriptionSDT item = (SdtDescriptionSDT)m_Sdt.gxTpr_Descriptions.Item(idx);
                m_Descriptions.Add(new GAMDescription(Context, item));
            }
        }
        internal static List<GAMAuthenticationTypeGoogle> MapGxCollectionToList(IGxCollection gxCollection)
        {
            // The list is presized to Count. Each item is cast to the Google SDT type and wrapped
            // with GxContext.Current, so 3 items become 3 wrappers at indexes 0 to 2.
            List<GAMAuthenticationTypeGoogle> lst = new List<GAMAuthenticationTypeGoogle>(gxCollection.Count);
            for (int idx = 1; idx <= gxCollection.Count; idx++)
            {
                lst.Add(new GAMAuthenticationTypeGoogle(GxContext.Current, (SdtAuthenticationTypeGoogleSDT)gxCollection.Item(idx)));
            }
            return lst;
        }
        internal static List<GAMAuthenticationTypeGoogle> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
        {
            List<GAMAuthenticationTypeGoogle> lst = new List<GAMAuthenticationTypeGoogle>(gxCollection.Count);
            for (int idx = 1; idx <= gxCollection.Count; idx++)
            {
                // Identical mapping with a caller-supplied context for each wrapper.
                lst.Add(new GAMAuthenticationTypeGoogle(context, (SdtAuthenticationTypeGoogleSDT)gxCollection.Item(idx)));
            }
            return lst;
        }
        internal static GXBaseCollection<SdtAuthenticationTypeGoogleSDT> MapListToGxCollection(List<GAMAuthenticationTypeGoogle> lst)
        {
            // Collects the wrappers' inner SDTs, in list order, into a new collection.
            GXBaseCollection<SdtAuthenticationTypeGoogleSDT> gxCollection = new GXBaseCollection<SdtAuthenticationTypeGoogleSDT>();
            foreach (GAMAuthenticationTypeGoogle item in lst)
            {
                gxCollection.Add(item.InnerSdt);
            }
            return gxCollection;
        }
        protected override void SetIdentifier(string id)
        {
            // An identifier for this type is written to Name, so the name is the key.
            Name = id;
        }
        protected override void ExecuteBCProcedure(string mode, ref SdtAuthenticationTypeGoogleSDT sdt, out GXBaseCollection<SdtErrorSDT> errors)
        {
            // Descriptions must reach the SDT before the API procedure runs in the given mode.
            // Afterward the list is rebuilt so it matches the SDT's collection after the call.
            CopyDescriptionsToSdt();
            new authenticationtypegoogleapi(Context).execute(mode, sdt, out errors);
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
            // One-based access: GetDescription(1) returns the first item, and 0 or a value past
            // Count throws ArgumentOutOfRangeException.
            return m_Descriptions[i - 1];
        }

        public void RemoveDescription(int i)
        {
            // One-based removal. Later items shift down by one position.
            m_Descriptions.RemoveAt(i - 1);
        }
    }
}
