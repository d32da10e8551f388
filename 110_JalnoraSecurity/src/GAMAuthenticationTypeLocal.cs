/*
 * Wraps a local authentication-type record over an SDT held by the base class, exposing its fields
 * as pass-through properties. Unlike the external-provider types, it has no Impersonate field and
 * no nested settings object. Descriptions live in a separate list that is pushed into the SDT
 * before the API procedure call and rebuilt from it after. Static helpers map one-based GeneXus
 * collections to lists and back, and Name is the record's identifier.
 */
using System;
using System.Collections.Generic;
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security
{
    public class GAMAuthenticationTypeLocal : ExternalObjectBC<SdtAuthenticationTypeLocalSDT, string>
    {
        /// <summary>
        /// Descriptions held between procedure calls. Each call to ExecuteBCProcedure first writes
        /// them to the SDT and then replaces them with the SDT's collection.
        /// </summary>
        private List<GAMDescription> m_Descriptions = new List<GAMDescription>();
        public GAMAuthenticationTypeLocal() : base() { }
        public GAMAuthenticationTypeLocal(SdtAuthenticationTypeLocalSDT sdt) : base(sdt) { }

        public GAMAuthenticationTypeLocal(IGxContext context) : base(context) { }
        public GAMAuthenticationTypeLocal(IGxContext context, SdtAuthenticationTypeLocalSDT sdt) : base(context, sdt) { }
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

        public string FunctionId
        {
            get
            {
                return m_Sdt.gxTpr_Functionid;
            }
            set
            {
                // String passed through to the SDT unchanged.
                m_Sdt.gxTpr_Functionid = value;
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
                // The live list is returned, so caller edits change what the next procedure call
                // sends.
                return m_Descriptions;
            }
            set
            {
                // Copies items from the given list instead of adopting it. Null leaves the list
                // empty.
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
            // Clearing first stops repeated calls from appending the same descriptions twice.
            m_Sdt.gxTpr_Descriptions.Clear();
            foreach (GAMDescription item in m_Descriptions)
            {
                m_Sdt.gxTpr_Descriptions.Add(item.InnerSdt);
            }
        }
        private void CopyDescriptionsFromSdt()
        {
            m_Descriptions.Clear();
            // Walks the one-based SDT collection from 1 to Count, wrapping each SdtDescriptionSDT
            // with this object's context.
            for (int idx = 1; idx <= m_Sdt.gxTpr_Descriptions.Count; idx++)
            {
                SdtDescriptionSDT item = (SdtDescriptionSDT)m_Sdt.gxTpr_Descriptions.Item(idx);
                m_Descriptions.Add(new GAMDescription(Context, item));
            }
        }
        internal static List<GAMAuthenticationTypeLocal> MapGxCollectionToList(IGxCollection gxCollection)
        {
            // The list is presized to Count. Each item is cast to the local SDT type and wrapped
            // with GxContext.Current, so a collection of 2 yields wrappers at indexes 0 and 1.
            List<GAMAuthenticationTypeLocal> lst = new List<GAMAuthenticationTypeLocal>(gxCollection.Count);
            for (int idx = 1; idx <= gxCollection.Count; idx++)
            {
                lst.Add(new GAMAuthenticationTypeLocal(GxContext.Current, (SdtAuthenticationTypeLocalSDT)gxCollection.Item(idx)));
            }
            return lst;
        }
        internal static List<GAMAuthenticationTypeLocal> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
        {
            List<GAMAuthenticationTypeLocal> lst = new List<GAMAuthenticationTypeLocal>(gxCollection.Count);
            for (int idx = 1; idx <= gxCollection.Count; idx++)
            {
                // Same mapping, with the supplied context for every wrapper.
                lst.Add(new GAMAuthenticationTypeLocal(context, (SdtAuthenticationTypeLocalSDT)gxCollection.Item(idx)));
            }
            return lst;
        }
        internal static GXBaseCollection<SdtAuthenticationTypeLocalSDT> MapListToGxCollection(List<GAMAuthenticationTypeLocal> lst)
        {
            // Builds a new collection from each wrapper's inner SDT, in list order.
            GXBaseCollection<SdtAuthenticationTypeLocalSDT> gxCollection = new GXBaseCollection<SdtAuthenticationTypeLocalSDT>();
            foreach (GAMAuthenticationTypeLocal item in lst)
            {
                gxCollection.Add(item.InnerSdt);
            }
            return gxCollection;
        }
        protected override void SetIdentifier(string id)
        {
            // The identifier is stored in Name, which acts as this record's key.
            Name = id;
        }
        protected override void ExecuteBCProcedure(string mode, ref SdtAuthenticationTypeLocalSDT sdt, out GXBaseCollection<SdtErrorSDT> errors)
        {
            // The SDT must hold the current descriptions before the API procedure runs in the
            // given mode. The list is rebuilt afterward so it matches the SDT's collection after
            // the call.
            CopyDescriptionsToSdt();
            new authenticationtypelocalapi(Context).execute(mode, sdt, out errors);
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
            // One-based: GetDescription(1) reads m_Descriptions[0], and 0 or a value above Count
            // throws ArgumentOutOfRangeException.
            return m_Descriptions[i - 1];
        }

        public void RemoveDescription(int i)
        {
            // One-based like GetDescription. The items after the removed one move down a position.
            m_Descriptions.RemoveAt(i - 1);
        }
    }
}
