/*
 * Exposes a remote-GAM authentication-type record as typed properties over an SDT held by the base
 * class. Most getters and setters pass straight through to that SDT. The description list is kept
 * apart and synchronised only around the API call in ExecuteBCProcedure: it is pushed in before
 * and rebuilt after. The nested GAMRemote settings are reached through a wrapper created on each
 * read. Static helpers map one-based GeneXus collections to lists and back, and Name serves as the
 * record's identifier.
 */
using System;
using System.Collections.Generic;
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.Security
{
    public class GAMAuthenticationTypeGAMRemote : ExternalObjectBC<SdtAuthenticationTypeGAMRemoteSDT, string>
    {
        /// <summary>
        /// Holds the descriptions between procedure calls. Changes made here are not in the SDT
        /// until ExecuteBCProcedure copies them, and each call overwrites the list with the SDT's
        /// collection.
        /// </summary>
        private List<GAMDescription> m_Descriptions = new List<GAMDescription>();
        public GAMAuthenticationTypeGAMRemote() : base() { }
        public GAMAuthenticationTypeGAMRemote(SdtAuthenticationTypeGAMRemoteSDT sdt) : base(sdt) { }

        public GAMAuthenticationTypeGAMRemote(IGxContext context) : base(context) { }
        public GAMAuthenticationTypeGAMRemote(IGxContext context, SdtAuthenticationTypeGAMRemoteSDT sdt) : base(context, sdt) { }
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
                // Passed through to the SDT unchanged. This type and the local type carry it,
                // while the Facebook and Google types do not.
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
        public GAMAuthenticationGAMRemote GAMRemote
        {
            get
            {
                // Each read builds a new GAMAuthenticationGAMRemote around the nested SDT, so
                // comparing two reads by reference gives false.
                return new GAMAuthenticationGAMRemote(Context, m_Sdt.gxTpr_Gamremote);
            }
            set
            {
                // Keeps the inner SDT of the value. Assigning null throws because InnerSdt is read
                // from it.
                m_Sdt.gxTpr_Gamremote = value.InnerSdt;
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
                // Hands out the live list, so caller edits directly change what is sent on the
                // next procedure call.
                return m_Descriptions;
            }
            set
            {
                // Copies the items rather than the list reference, so the caller's list stays
                // independent. Null results in an empty list.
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
            // Clearing before adding keeps the SDT collection an exact mirror of the list.
            // Otherwise repeated calls would duplicate entries.
            m_Sdt.gxTpr_Descriptions.Clear();
            foreach (GAMDescription item in m_Descriptions)
            {
                m_Sdt.gxTpr_Descriptions.Add(item.InnerSdt);
            }
        }
        private void CopyDescriptionsFromSdt()
        {
            m_Descriptions.Clear();
            // GeneXus collections are one-based, so the loop runs from 1 to Count inclusive. Each
            // element is cast to SdtDescriptionSDT and wrapped with this object's context.
            for (int idx = 1; idx <= m_Sdt.gxTpr_Descriptions.Count; idx++)
            {
                SdtDescriptionSDT item = (SdtDescriptionSDT)m_Sdt.gxTpr_Descriptions.Item(idx);
                m_Descriptions.Add(new GAMDescription(Context, item));
            }
        }
        internal static List<GAMAuthenticationTypeGAMRemote> MapGxCollectionToList(IGxCollection gxCollection)
        {
            // The list is sized to the collection's count. Items are cast to the remote SDT type
            // and wrapped with GxContext.Current, so a collection of 2 gives list indexes 0 and 1.
            List<GAMAuthenticationTypeGAMRemote> lst = new List<GAMAuthenticationTypeGAMRemote>(gxCollection.Count);
            for (int idx = 1; idx <= gxCollection.Count; idx++)
            {
                lst.Add(new GAMAuthenticationTypeGAMRemote(GxContext.Current, (SdtAuthenticationTypeGAMRemoteSDT)gxCollection.Item(idx)));
            }
            return lst;
        }
        internal static List<GAMAuthenticationTypeGAMRemote> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
        {
            List<GAMAuthenticationTypeGAMRemote> lst = new List<GAMAuthenticationTypeGAMRemote>(gxCollection.Count);
            for (int idx = 1; idx <= gxCollection.Count; idx++)
            {
                // Uses the supplied context for each wrapper instead of the ambient one.
                lst.Add(new GAMAuthenticationTypeGAMRemote(context, (SdtAuthenticationTypeGAMRemoteSDT)gxCollection.Item(idx)));
            }
            return lst;
        }
        internal static GXBaseCollection<SdtAuthenticationTypeGAMRemoteSDT> MapListToGxCollection(List<GAMAuthenticationTypeGAMRemote> lst)
        {
            // Puts each wrapper's inner SDT into a new collection, keeping list order.
            GXBaseCollection<SdtAuthenticationTypeGAMRemoteSDT> gxCollection = new GXBaseCollection<SdtAuthenticationTypeGAMRemoteSDT>();
            foreach (GAMAuthenticationTypeGAMRemote item in lst)
            {
                gxCollection.Add(item.InnerSdt);
            }
            return gxCollection;
        }
        protected override void SetIdentifier(string id)
        {
            // The identifier is stored as Name, making the name this record's key.
            Name = id;
        }
        protected override void ExecuteBCProcedure(string mode, ref SdtAuthenticationTypeGAMRemoteSDT sdt, out GXBaseCollection<SdtErrorSDT> errors)
        {
            // Descriptions are written to the SDT before the API procedure runs in the given mode.
            // The list is rebuilt afterward, so it matches the SDT's collection after the call
            // rather than the pre-call list.
            CopyDescriptionsToSdt();
            new authenticationtypegamremoteapi(Context).execute(mode, sdt, out errors);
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
            // Positions are one-based. GetDescription(2) reads m_Descriptions[1], and 0 or a value
            // above Count throws ArgumentOutOfRangeException.
            return m_Descriptions[i - 1];
        }

        public void RemoveDescription(int i)
        {
            // One-based like GetDescription. Items after the removed one move down a position.
            m_Descriptions.RemoveAt(i - 1);
        }
    }
}
