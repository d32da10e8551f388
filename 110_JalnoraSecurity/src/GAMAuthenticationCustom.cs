/*
 * Wraps an SdtAuthenticationCustomSDT so that callers read and write its fields through plain
 * properties. Each getter and setter goes straight to the matching gxTpr_ member of m_Sdt, with no
 * checks or conversion. The static helpers turn a 1-based IGxCollection of these SDTs into a List
 * of wrappers, and turn a List of wrappers back into a GXBaseCollection of their inner SDTs.
 */
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace Jalnora.Security
{
	public class GAMAuthenticationCustom : ExternalObject<SdtAuthenticationCustomSDT>
	{
		

		public GAMAuthenticationCustom()
			: base()
		{ }

		public GAMAuthenticationCustom(SdtAuthenticationCustomSDT sdt)
			: base(sdt)
		{ }

		public GAMAuthenticationCustom(IGxContext context)
			: base(context)
		{ }

		public GAMAuthenticationCustom(IGxContext context, SdtAuthenticationCustomSDT sdt)
			: base(context, sdt)
		{ }

		public string Version
		{
			get { return m_Sdt.gxTpr_Version; }
			set { m_Sdt.gxTpr_Version = 	value; }
		}

		public string PrivateEncryptKey
		{
			get { return m_Sdt.gxTpr_Privateencryptkey; }
			set { m_Sdt.gxTpr_Privateencryptkey = 	value; }
		}

		public string FileName
		{
			get { return m_Sdt.gxTpr_Filename; }
			set { m_Sdt.gxTpr_Filename = 	value; }
		}

		public string Package
		{
			get { return m_Sdt.gxTpr_Package; }
			set { m_Sdt.gxTpr_Package = 	value; }
		}

		public string ClassName
		{
			get { return m_Sdt.gxTpr_Classname; }
			set { m_Sdt.gxTpr_Classname = 	value; }
		}

		public string Method
		{
			get { return m_Sdt.gxTpr_Method; }
			set { m_Sdt.gxTpr_Method = 	value; }
		}




		/// <summary>
		/// Walks the collection from index 1 to Count inclusive, because items are fetched with
		/// 1-based positions. Each item is cast to SdtAuthenticationCustomSDT, so an element of
		/// another type throws InvalidCastException. Every wrapper is given GxContext.Current.
		/// </summary>
		internal static List<GAMAuthenticationCustom> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMAuthenticationCustom> lst = new List<GAMAuthenticationCustom>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMAuthenticationCustom(GxContext.Current, (SdtAuthenticationCustomSDT)(gxCollection.Item(i))));
			}
			return lst;
		}

		/// <summary>
		/// Works like the overload above, but every wrapper receives the context passed in.
		/// </summary>
		internal static List<GAMAuthenticationCustom> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMAuthenticationCustom> lst = new List<GAMAuthenticationCustom>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMAuthenticationCustom(context, (SdtAuthenticationCustomSDT)(gxCollection.Item(i))));
			}
			return lst;
		}

		/// <summary>
		/// Adds each wrapper's InnerSdt in list order, so an empty list gives an empty collection
		/// and a null list throws when the foreach starts.
		/// </summary>
		internal static GXBaseCollection<SdtAuthenticationCustomSDT> MapListToGxCollection(List<GAMAuthenticationCustom> lst)
		{
			GXBaseCollection<SdtAuthenticationCustomSDT> gxCollection = new GXBaseCollection<SdtAuthenticationCustomSDT>();
			foreach (GAMAuthenticationCustom item in lst)
			{
				gxCollection.Add(item.InnerSdt);
			}
			return gxCollection;
		}

		/// <summary>
		/// This type keeps no collection fields apart from the SDT, so both sync hooks have nothing
		/// to copy.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
			
		}

		protected override void CopyCollectionsToSDT()
		{
			
		}
	}
}
