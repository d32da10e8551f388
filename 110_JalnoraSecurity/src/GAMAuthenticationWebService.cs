/*
 * Wraps an SdtAuthenticationWebServiceSDT, with each property reading or writing the matching
 * gxTpr_ field of m_Sdt directly. Server settings sit in a nested SDT that is exposed through
 * GAMAuthenticationWebServiceServer. Static helpers convert between a 1-based IGxCollection of
 * these SDTs and a List of wrappers, in both directions.
 */
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace Jalnora.Security
{
	public class GAMAuthenticationWebService : ExternalObject<SdtAuthenticationWebServiceSDT>
	{
		

		public GAMAuthenticationWebService()
			: base()
		{ }

		public GAMAuthenticationWebService(SdtAuthenticationWebServiceSDT sdt)
			: base(sdt)
		{ }

		public GAMAuthenticationWebService(IGxContext context)
			: base(context)
		{ }

		public GAMAuthenticationWebService(IGxContext context, SdtAuthenticationWebServiceSDT sdt)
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

		public int Timeout
		{
			get { return m_Sdt.gxTpr_Timeout; }
			set { m_Sdt.gxTpr_Timeout = 	value; }
		}

		public string Package
		{
			get { return m_Sdt.gxTpr_Package; }
			set { m_Sdt.gxTpr_Package = 	value; }
		}

		public string Name
		{
			get { return m_Sdt.gxTpr_Name; }
			set { m_Sdt.gxTpr_Name = 	value; }
		}

		public string Extension
		{
			get { return m_Sdt.gxTpr_Extension; }
			set { m_Sdt.gxTpr_Extension = 	value; }
		}

		public string Method
		{
			get { return m_Sdt.gxTpr_Method; }
			set { m_Sdt.gxTpr_Method = 	value; }
		}

		public GAMAuthenticationWebServiceServer Server
		{
			// A new server wrapper is built around gxTpr_Server on every read. The setter takes
			// value.InnerSdt, so a null value throws NullReferenceException.
			get { return new GAMAuthenticationWebServiceServer(Context, m_Sdt.gxTpr_Server); }
			set { m_Sdt.gxTpr_Server = 	value.InnerSdt; }
		}




		/// <summary>
		/// Iterates positions 1 to Count inclusive and casts each item to
		/// SdtAuthenticationWebServiceSDT. An empty collection yields an empty list, and every
		/// wrapper uses GxContext.Current.
		/// </summary>
		internal static List<GAMAuthenticationWebService> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMAuthenticationWebService> lst = new List<GAMAuthenticationWebService>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMAuthenticationWebService(GxContext.Current, (SdtAuthenticationWebServiceSDT)(gxCollection.Item(i))));
			}
			return lst;
		}

		/// <summary>
		/// Same mapping as above, with the caller's context given to each wrapper.
		/// </summary>
		internal static List<GAMAuthenticationWebService> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMAuthenticationWebService> lst = new List<GAMAuthenticationWebService>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMAuthenticationWebService(context, (SdtAuthenticationWebServiceSDT)(gxCollection.Item(i))));
			}
			return lst;
		}

		/// <summary>
		/// Builds the collection from each InnerSdt in list order; an empty list gives an empty
		/// collection.
		/// </summary>
		internal static GXBaseCollection<SdtAuthenticationWebServiceSDT> MapListToGxCollection(List<GAMAuthenticationWebService> lst)
		{
			GXBaseCollection<SdtAuthenticationWebServiceSDT> gxCollection = new GXBaseCollection<SdtAuthenticationWebServiceSDT>();
			foreach (GAMAuthenticationWebService item in lst)
			{
				gxCollection.Add(item.InnerSdt);
			}
			return gxCollection;
		}

		/// <summary>
		/// Both hooks are empty because every value here is either a scalar or a nested SDT held
		/// directly in m_Sdt.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
			
		}

		protected override void CopyCollectionsToSDT()
		{
			
		}
	}
}
