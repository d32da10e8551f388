/*
 * Wraps a country SDT. The id, name, ISO_3 code and the created and updated audit fields pass
 * straight through to the SDT, while the language list is kept as a separate List of
 * GAMCountryLanguages wrappers. CopyCollectionsFromSDT rebuilds that list from the SDT's languages
 * collection. CopyCollectionsToSDT replaces the SDT collection with the inner records from the
 * list. As a result, AddLanguage, RemoveLanguage and the Languages setter take effect in the SDT
 * only once the to-SDT hook has run. Static mappers convert whole 1-based GeneXus collections of
 * countries to and from List instances.
 */
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections.Generic;

namespace Jalnora.Security
{
	public class GAMCountry : ExternalObject<SdtCountrySDT>
	{
		public GAMCountry() {
		}

		public GAMCountry(SdtCountrySDT sdt) : base(sdt){
		}

		public GAMCountry(IGxContext context) : base(context) {
		}

		public GAMCountry(IGxContext context, SdtCountrySDT sdt) : base(context, sdt) {
		}

		public string Id
		{
            get
            {
                return m_Sdt.gxTpr_Id;
            }
            set
            {
                m_Sdt.gxTpr_Id = value;
            }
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

		public string ISO_3
		{
            get
            {
                return m_Sdt.gxTpr_Iso_3;
            }
            set
            {
                m_Sdt.gxTpr_Iso_3 = value;
            }
		}

		/// <summary>
		/// The value is returned as the DateTime the SDT holds, with no time-zone conversion here.
		/// </summary>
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

        /// <summary>
        /// The list instance never changes because the setter refills it, so a reference taken from
        /// the getter reflects later assignments.
        /// </summary>
        private List<GAMCountryLanguages> m_Languages = new List<GAMCountryLanguages> ();	
		public List<GAMCountryLanguages>  Languages
		{
			get
			{
				return m_Languages;
			}
			set
			{
				// A null assignment leaves the list empty rather than keeping the previous
				// languages.
				m_Languages.Clear();
				if (value == null)
				{
					return;
				}

				foreach (GAMCountryLanguages item in value)
				{
					m_Languages.Add(item);
				}
			}
		}

		private void CopyLanguagesToSdt()
		{
			// Clearing first makes the SDT languages collection mirror m_Languages exactly, in
			// list order.
			m_Sdt.gxTpr_Languages.Clear();
			foreach (GAMCountryLanguages item in m_Languages)
			{
				m_Sdt.gxTpr_Languages.Add(item.InnerSdt);
			}
		}

		private void CopyLanguagesFromSdt()
		{
			// Languages added locally but not yet written to the SDT are lost here, because the
			// list is rebuilt only from the SDT collection, reading Item(1) through Item(Count).
			m_Languages.Clear();
			for (int i=1; i<= m_Sdt.gxTpr_Languages.Count; i++)
			{
				SdtCountrySDT_Language item = (SdtCountrySDT_Language)m_Sdt.gxTpr_Languages.Item(i);
				m_Languages.Add(new GAMCountryLanguages(Context, item));
			}
		}

		/// <summary>
		/// Wrappers get GxContext.Current, whereas the next overload passes the caller's context to
		/// each one.
		/// </summary>
		internal static List<GAMCountry> MapGxCollectionToList(IGxCollection gxCollection)
		{
            List<GAMCountry> list = new List<GAMCountry>(gxCollection.Count);
            for(int i = 1; i <= gxCollection.Count; i++)
            {
                list.Add(new GAMCountry(GxContext.Current, (SdtCountrySDT)gxCollection.Item(i)));
            }
			return list;
		}

		internal static List<GAMCountry> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
            List<GAMCountry> list = new List<GAMCountry>(gxCollection.Count);
            for(int i = 1; i <= gxCollection.Count; i++)
            {
                list.Add(new GAMCountry(context, (SdtCountrySDT)gxCollection.Item(i)));
            }
			return list;
		}
		/// <summary>
		/// Adds each country's InnerSdt in list order to a fresh collection.
		/// </summary>
		internal static GXBaseCollection<SdtCountrySDT> MapListToGxCollection(List<GAMCountry> lst)
		{
			GXBaseCollection<SdtCountrySDT> gxBaseCollection = new GXBaseCollection<SdtCountrySDT>();
			foreach (GAMCountry item in lst)
			{
				gxBaseCollection.Add(item.InnerSdt);
			}
			return gxBaseCollection;
		}

		protected override void CopyCollectionsFromSDT()
		{
			CopyLanguagesFromSdt();
		}

		protected override void CopyCollectionsToSDT()
		{
			CopyLanguagesToSdt();
		}

		/// <summary>
		/// Appends to the local list only; the SDT sees the language after CopyLanguagesToSdt runs.
		/// </summary>
		public void AddLanguage(GAMCountryLanguages item)
		{
			m_Languages.Add(item);
		}

		/// <summary>
		/// The index is 1-based. GetLanguage(1) returns m_Languages[0], and GetLanguage(0) throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public GAMCountryLanguages GetLanguage(int i)
		{
			return (GAMCountryLanguages)m_Languages[i-1];
		}

		/// <summary>
		/// RemoveLanguage(1) removes the first entry, and the former second entry then becomes
		/// index 1.
		/// </summary>
		public void RemoveLanguage(int i)
		{
			m_Languages.RemoveAt(i-1);
		}
	}
}
