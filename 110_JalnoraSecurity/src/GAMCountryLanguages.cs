/*
 * Wraps one country-language SDT and reads and writes Id and Name directly on it. GAMCountry
 * builds one of these for each entry in its languages collection and writes each InnerSdt back
 * when syncing. The static mappers do the same conversion for whole 1-based GeneXus collections.
 * The record has no nested collections, so both copy hooks are empty.
 */
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections.Generic;

namespace Jalnora.Security
{
	public class GAMCountryLanguages : ExternalObject<SdtCountrySDT_Language>
	{
		public GAMCountryLanguages() {
		}

		public GAMCountryLanguages(SdtCountrySDT_Language sdt) : base(sdt){
		}

		public GAMCountryLanguages(IGxContext context) : base(context) {
		}

		public GAMCountryLanguages(IGxContext context, SdtCountrySDT_Language sdt) : base(context, sdt) {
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

		internal static List<GAMCountryLanguages> MapGxCollectionToList(IGxCollection gxCollection)
		{
            List<GAMCountryLanguages> list = new List<GAMCountryLanguages>(gxCollection.Count);
            for(int i = 1; i <= gxCollection.Count; i++)
            {
                list.Add(new GAMCountryLanguages(GxContext.Current, (SdtCountrySDT_Language)gxCollection.Item(i)));
            }
			return list;
		}

		/// <summary>
		/// Wraps each item with the supplied context, reading Item(1) through Item(Count). A Count
		/// of zero skips the loop and returns an empty list.
		/// </summary>
		internal static List<GAMCountryLanguages> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
            List<GAMCountryLanguages> list = new List<GAMCountryLanguages>(gxCollection.Count);
            for(int i = 1; i <= gxCollection.Count; i++)
            {
                list.Add(new GAMCountryLanguages(context, (SdtCountrySDT_Language)gxCollection.Item(i)));
            }
			return list;
		}
		/// <summary>
		/// The resulting collection holds each wrapper's InnerSdt in list order.
		/// </summary>
		internal static GXBaseCollection<SdtCountrySDT_Language> MapListToGxCollection(List<GAMCountryLanguages> lst)
		{
			GXBaseCollection<SdtCountrySDT_Language> gxBaseCollection = new GXBaseCollection<SdtCountrySDT_Language>();
			foreach (GAMCountryLanguages item in lst)
			{
				gxBaseCollection.Add(item.InnerSdt);
			}
			return gxBaseCollection;
		}
		protected override void CopyCollectionsFromSDT()
		{
		}

		protected override void CopyCollectionsToSDT()
		{
		}
	}
}
