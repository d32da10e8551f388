/*
 * Exposes a metadata entry to data-contract serialization as the ordered members Id, Name and
 * Status. Each member reads and writes the wrapped entry held by the generic base, which is
 * reached through the sdt property.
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
	[DataContract(Name="MetadataSDT" , Namespace="Knowledgebase")]
	public class SdtMetadataSDT_RESTInterface : GxGenericCollectionItem<SdtMetadataSDT>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtMetadataSDT_RESTInterface() : base()
		{	
		}

		public SdtMetadataSDT_RESTInterface( SdtMetadataSDT psdt ) : base(psdt)
		{	
		}

		#region Rest Interface

		[DataMember( Name="Id" , Order=0 )]
		public string gxTpr_Id
		{
			get { 
				// Getters return right-trimmed values, while setters store what they receive
				// unchanged. A value with trailing spaces can therefore differ between the wrapped
				// entry and what is serialized.
				return StringUtil.RTrim( sdt.gxTpr_Id) ;
			}
			set {
				sdt.gxTpr_Id = (string)(value);
			}
		}


		[DataMember( Name="Name" , Order=1 )]
		public string gxTpr_Name
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Name) ;
			}
			set {
				sdt.gxTpr_Name = (string)(value);
			}
		}


		[DataMember( Name="Status" , Order=2 )]
		public string gxTpr_Status
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Status) ;
			}
			set {
				sdt.gxTpr_Status = (string)(value);
			}
		}


		#endregion

		public SdtMetadataSDT sdt
		{
			get { 
				return (SdtMetadataSDT)Sdt;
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
				sdt = new SdtMetadataSDT() ;
			}
		}
	}
}
