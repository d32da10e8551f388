/*
 * Wraps a description SDT that carries a language, a name and a text. Each is a string property
 * that reads and writes the matching SDT field with no conversion. Static mappers turn a 1-based
 * GeneXus collection of description records into a List of wrappers and back. The collection hooks
 * are empty because the record holds only scalar fields.
 */
using Jalnora.Security.API;
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Collections.Generic;

namespace Jalnora.Security
{
	public class GAMDescription : ExternalObject<SdtDescriptionSDT>
	{
		public GAMDescription() {
		}

		public GAMDescription(SdtDescriptionSDT sdt) : base(sdt){
		}

		public GAMDescription(IGxContext context) : base(context) {
		}

		public GAMDescription(IGxContext context, SdtDescriptionSDT sdt) : base(context, sdt) {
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

		public string Text
		{
            get
            {
                return m_Sdt.gxTpr_Text;
            }
            set
            {
                m_Sdt.gxTpr_Text = value;
            }
		}

		/// <summary>
		/// Each element is cast to SdtDescriptionSDT, so an item of another type throws
		/// InvalidCastException. All wrappers share GxContext.Current.
		/// </summary>
		internal static List<GAMDescription> MapGxCollectionToList(IGxCollection gxCollection)
		{
            List<GAMDescription> list = new List<GAMDescription>(gxCollection.Count);
            for(int i = 1; i <= gxCollection.Count; i++)
            {
                list.Add(new GAMDescription(GxContext.Current, (SdtDescriptionSDT)gxCollection.Item(i)));
            }
			return list;
		}

		internal static List<GAMDescription> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
            List<GAMDescription> list = new List<GAMDescription>(gxCollection.Count);
            for(int i = 1; i <= gxCollection.Count; i++)
            {
                list.Add(new GAMDescription(context, (SdtDescriptionSDT)gxCollection.Item(i)));
            }
			return list;
		}
		/// <summary>
		/// Adds the InnerSdt of each wrapper in list order. A null list throws when the foreach
		/// starts.
		/// </summary>
		internal static GXBaseCollection<SdtDescriptionSDT> MapListToGxCollection(List<GAMDescription> lst)
		{
			GXBaseCollection<SdtDescriptionSDT> gxBaseCollection = new GXBaseCollection<SdtDescriptionSDT>();
			foreach (GAMDescription item in lst)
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
