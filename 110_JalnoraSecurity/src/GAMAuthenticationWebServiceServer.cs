/*
 * Wraps SdtAuthenticationWebServiceSDT_Server, exposing name, port, base URL and secure protocol
 * as properties that read and write its gxTpr_ fields without checks. The static helpers map a
 * 1-based IGxCollection of these SDTs to a List of wrappers, and a List back to a GXBaseCollection
 * of inner SDTs.
 */
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Utils;
using Jalnora.Security.API;
namespace Jalnora.Security
{
	public class GAMAuthenticationWebServiceServer : ExternalObject<SdtAuthenticationWebServiceSDT_Server>
	{
		

		public GAMAuthenticationWebServiceServer()
			: base()
		{ }

		public GAMAuthenticationWebServiceServer(SdtAuthenticationWebServiceSDT_Server sdt)
			: base(sdt)
		{ }

		public GAMAuthenticationWebServiceServer(IGxContext context)
			: base(context)
		{ }

		public GAMAuthenticationWebServiceServer(IGxContext context, SdtAuthenticationWebServiceSDT_Server sdt)
			: base(context, sdt)
		{ }

		public string Name
		{
			get { return m_Sdt.gxTpr_Name; }
			set { m_Sdt.gxTpr_Name = 	value; }
		}

		public int Port
		{
			get { return m_Sdt.gxTpr_Port; }
			set { m_Sdt.gxTpr_Port = 	value; }
		}

		public string BaseURL
		{
			get { return m_Sdt.gxTpr_Baseurl; }
			set { m_Sdt.gxTpr_Baseurl = 	value; }
		}

		public short SecureProtocol
		{
			get { return m_Sdt.gxTpr_Secureprotocol; }
			set { m_Sdt.gxTpr_Secureprotocol = 	value; }
		}




		/// <summary>
		/// Counts from 1 to Count inclusive, matching 1-based Item positions. Each element is cast
		/// to SdtAuthenticationWebServiceSDT_Server, so a different type throws
		/// InvalidCastException; wrappers use GxContext.Current.
		/// </summary>
		internal static List<GAMAuthenticationWebServiceServer> MapGxCollectionToList(IGxCollection gxCollection)
		{
			List<GAMAuthenticationWebServiceServer> lst = new List<GAMAuthenticationWebServiceServer>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMAuthenticationWebServiceServer(GxContext.Current, (SdtAuthenticationWebServiceSDT_Server)(gxCollection.Item(i))));
			}
			return lst;
		}

		/// <summary>
		/// Identical loop, but each wrapper is bound to the context argument.
		/// </summary>
		internal static List<GAMAuthenticationWebServiceServer> MapGxCollectionToList(IGxContext context, IGxCollection gxCollection)
		{
			List<GAMAuthenticationWebServiceServer> lst = new List<GAMAuthenticationWebServiceServer>(gxCollection.Count);
			for (int i = 1; i <= gxCollection.Count; i++)
			{
				lst.Add(new GAMAuthenticationWebServiceServer(context, (SdtAuthenticationWebServiceSDT_Server)(gxCollection.Item(i))));
			}
			return lst;
		}

		/// <summary>
		/// Appends each wrapper's InnerSdt in list order. An empty list returns an empty
		/// collection, and a null list throws when the foreach starts.
		/// </summary>
		internal static GXBaseCollection<SdtAuthenticationWebServiceSDT_Server> MapListToGxCollection(List<GAMAuthenticationWebServiceServer> lst)
		{
			GXBaseCollection<SdtAuthenticationWebServiceSDT_Server> gxCollection = new GXBaseCollection<SdtAuthenticationWebServiceSDT_Server>();
			foreach (GAMAuthenticationWebServiceServer item in lst)
			{
				gxCollection.Add(item.InnerSdt);
			}
			return gxCollection;
		}

		/// <summary>
		/// No list fields are kept beside the SDT, so these hooks copy nothing.
		/// </summary>
		protected override void CopyCollectionsFromSDT()
		{
			
		}

		protected override void CopyCollectionsToSDT()
		{
			
		}
	}
}
