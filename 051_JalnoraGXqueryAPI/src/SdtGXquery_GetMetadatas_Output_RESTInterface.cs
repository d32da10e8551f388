/*
 * Exposes a GetMetadatas output object to data-contract serialization as two ordered members,
 * Metadatas and GXqueryErrors. Each member's elements use the matching REST wrapper types. The
 * wrapped object is held by the generic base and reached through the sdt property.
 */
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System.Web.Security;
using System.Web;
using System.Web.Services;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using GeneXus.Http.Server;
using System.Web.Services.Protocols;
using GeneXus.Http.Client;
namespace Jalnora.GXquery.API
{
	[DataContract(Name="GXquery_GetMetadatas_Output" , Namespace="Knowledgebase")]
	public class SdtGXquery_GetMetadatas_Output_RESTInterface : GxGenericCollectionItem<SdtGXquery_GetMetadatas_Output>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXquery_GetMetadatas_Output_RESTInterface() : base()
		{	
		}

		public SdtGXquery_GetMetadatas_Output_RESTInterface( SdtGXquery_GetMetadatas_Output psdt ) : base(psdt)
		{	
		}

		#region Rest Interface

		[DataMember( Name="Metadatas" , Order=0 )]
		public GxGenericCollection<SdtMetadataSDT_RESTInterface> gxTpr_Metadatas
		{
			get {
				// Each read builds a new wrapper collection around the wrapped object's Metadatas
				// list.
				return new GxGenericCollection<SdtMetadataSDT_RESTInterface>(sdt.gxTpr_Metadatas) ;
			}
			set {
				// Writing hands the wrapped object's own collection to the incoming collection's
				// LoadCollection, instead of replacing the list.
				value.LoadCollection(sdt.gxTpr_Metadatas);
			}
		}


		[DataMember( Name="GXqueryErrors" , Order=1 )]
		public GxGenericCollection<SdtErrorSDT_RESTInterface> gxTpr_Gxqueryerrors
		{
			get {
				return new GxGenericCollection<SdtErrorSDT_RESTInterface>(sdt.gxTpr_Gxqueryerrors) ;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Gxqueryerrors);
			}
		}


		#endregion

		public SdtGXquery_GetMetadatas_Output sdt
		{
			get { 
				return (SdtGXquery_GetMetadatas_Output)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtGXquery_GetMetadatas_Output() ;
			}
		}
	}
}
