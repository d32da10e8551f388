/*
 * Wraps a connection-information SDT so callers work with plain .NET properties and a List of
 * property wrappers instead of the GeneXus record. Each scalar property reads and writes its SDT
 * field directly, so a change shows at once in the wrapped record. The property list is held apart
 * in m_Properties. CopyCollectionsFromSDT rebuilds that list from the SDT collection, and
 * CopyCollectionsToSDT writes it back. Edits made through AddProperty, RemoveProperty or the
 * Properties setter therefore reach the SDT only after the to-SDT hook runs. The static mappers
 * convert between GeneXus collections, which this code indexes from 1, and List instances.
 */
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections.Generic;

namespace Jalnora.Security
{
	public class GAMConnectionInfo : ExternalObject<SdtConnectionInfoSDT>
	{
		public GAMConnectionInfo() {
		}

		public GAMConnectionInfo(SdtConnectionInfoSDT sdt) : base(sdt){
		}

		public GAMConnectionInfo(IGxContext context) : base(context) {
		}

		/// <summary>
		/// This is the constructor the mapping methods use, so every wrapper built from a
		/// collection gets the context passed in.
		/// </summary>
		public GAMConnectionInfo(IGxContext context, SdtConnectionInfoSDT sdt) : base(context, sdt) {
		}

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

		public string RepositoryName
		{
            get
            {
                return m_Sdt.gxTpr_Repositoryname;
            }
            set
            {
                m_Sdt.gxTpr_Repositoryname = value;
            }
		}

		public string RepositoryGUID
		{
            get
            {
                return m_Sdt.gxTpr_Repositoryguid;
            }
            set
            {
                m_Sdt.gxTpr_Repositoryguid = value;
            }
		}

		public string RepositoryNameSpace
		{
            get
            {
                return m_Sdt.gxTpr_Repositorynamespace;
            }
            set
            {
                m_Sdt.gxTpr_Repositorynamespace = value;
            }
		}

		public string Type
		{
            get
            {
                return m_Sdt.gxTpr_Type;
            }
            set
            {
                m_Sdt.gxTpr_Type = value;
            }
		}

		public string Language
		{
            get
            {
                return m_Sdt.gxTpr_Language;
            }
            set
            {
                m_Sdt.gxTpr_Language = value;
            }
		}

		public string UserName
		{
            get
            {
                return m_Sdt.gxTpr_Username;
            }
            set
            {
                m_Sdt.gxTpr_Username = value;
            }
		}

		public string UserPassword
		{
            get
            {
                return m_Sdt.gxTpr_Userpassword;
            }
            set
            {
                m_Sdt.gxTpr_Userpassword = value;
            }
		}

        /// <summary>
        /// This is the working copy of the property list. The setter refills it rather than
        /// replacing it, so a reference obtained from the getter stays the same object and keeps
        /// tracking later assignments.
        /// </summary>
        private List<GAMConnectionInfoProperties> m_Properties = new List<GAMConnectionInfoProperties> ();	
		public List<GAMConnectionInfoProperties>  Properties
		{
			get
			{
				return m_Properties;
			}
			set
			{
				// Clearing first means a null assignment leaves the list empty rather than
				// unchanged. Only the item references are added; the incoming list itself is not
				// kept.
				m_Properties.Clear();
				if (value == null)
				{
					return;
				}

				foreach (GAMConnectionInfoProperties item in value)
				{
					m_Properties.Add(item);
				}
			}
		}

		private void CopyPropertiesToSdt()
		{
			// Clearing the SDT collection first makes it mirror m_Properties exactly, in list
			// order, so items removed from the list vanish from the SDT as well.
			m_Sdt.gxTpr_Properties.Clear();
			foreach (GAMConnectionInfoProperties item in m_Properties)
			{
				m_Sdt.gxTpr_Properties.Add(item.InnerSdt);
			}
		}

		private void CopyPropertiesFromSdt()
		{
			// Anything added to m_Properties but not yet copied to the SDT is dropped here,
			// because the list is rebuilt solely from the SDT collection.
			m_Properties.Clear();
			// The SDT collection is indexed from 1, so the loop runs from 1 to Count inclusive;
			// with three items it reads Item(1), Item(2) and Item(3).
			for (int i=1; i<= m_Sdt.gxTpr_Properties.Count; i++)
			{
				SdtConnectionInfoSDT_Property item = (SdtConnectionInfoSDT_Property)m_Sdt.gxTpr_Properties.Item(i);
				// Each new wrapper is built with this object's Context.
				m_Properties.Add(new GAMConnectionInfoProperties(Context, item));
			}
		}

		/// <summary>
		/// Every wrapper gets GxContext.Current; the overload below takes an explicit context
		/// instead. An empty collection yields an empty list. A null collection throws
		/// NullReferenceException on Count, and an element of another type throws
		/// InvalidCastException at the cast.
		/// </summary>
		internal static List<GAMConnectionInfo> MapGxCollectionToList(IGxCollection gxCollection)
		{
            List<GAMConnectionInfo> list = new List<GAMConnectionInfo>(gxCollection.Count);
            for(int i = 1; i <= gxCollection.Count; i++)
            {
                list.Add(new GAMConnectionInfo(GxContext.Current, (SdtConnectionInfoSDT)gxCollection.Item(i)));
            }
			return list;
		}

		internal static List<GAMConnectionInfo> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
            List<GAMConnectionInfo> list = new List<GAMConnectionInfo>(gxCollection.Count);
            for(int i = 1; i <= gxCollection.Count; i++)
            {
                list.Add(new GAMConnectionInfo(context, (SdtConnectionInfoSDT)gxCollection.Item(i)));
            }
			return list;
		}
		/// <summary>
		/// Builds a new GeneXus collection holding each wrapper's InnerSdt in list order. A null
		/// list throws when the foreach starts.
		/// </summary>
		internal static GXBaseCollection<SdtConnectionInfoSDT> MapListToGxCollection(List<GAMConnectionInfo> lst)
		{
			GXBaseCollection<SdtConnectionInfoSDT> gxBaseCollection = new GXBaseCollection<SdtConnectionInfoSDT>();
			foreach (GAMConnectionInfo item in lst)
			{
				gxBaseCollection.Add(item.InnerSdt);
			}
			return gxBaseCollection;
		}

		protected override void CopyCollectionsFromSDT()
		{
			CopyPropertiesFromSdt();
		}

		protected override void CopyCollectionsToSDT()
		{
			CopyPropertiesToSdt();
		}

		/// <summary>
		/// The item is appended to the local list only and reaches the SDT after
		/// CopyPropertiesToSdt runs.
		/// </summary>
		public void AddProperty(GAMConnectionInfoProperties item)
		{
			m_Properties.Add(item);
		}

		/// <summary>
		/// The index is 1-based to match the GeneXus collections. GetProperty(1) returns
		/// m_Properties[0], and 0 or anything above Count throws ArgumentOutOfRangeException.
		/// </summary>
		public GAMConnectionInfoProperties GetProperty(int i)
		{
			return (GAMConnectionInfoProperties)m_Properties[i-1];
		}

		/// <summary>
		/// This uses the same 1-based rule. RemoveProperty(2) removes the second item, and later
		/// items shift down by one.
		/// </summary>
		public void RemoveProperty(int i)
		{
			m_Properties.RemoveAt(i-1);
		}
	}
}
