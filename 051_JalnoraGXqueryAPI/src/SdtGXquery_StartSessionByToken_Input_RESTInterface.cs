/*
 * Exposes a StartSessionByToken input object to data-contract serialization as one GAMToken
 * member. Reads and writes go through to the wrapped object held by the generic base.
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
	[DataContract(Name="GXquery_StartSessionByToken_Input" , Namespace="Knowledgebase")]
	public class SdtGXquery_StartSessionByToken_Input_RESTInterface : GxGenericCollectionItem<SdtGXquery_StartSessionByToken_Input>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtGXquery_StartSessionByToken_Input_RESTInterface() : base()
		{	
		}

		public SdtGXquery_StartSessionByToken_Input_RESTInterface( SdtGXquery_StartSessionByToken_Input psdt ) : base(psdt)
		{	
		}

		#region Rest Interface

		[DataMember( Name="GAMToken" , Order=0 )]
		public string gxTpr_Gamtoken
		{
			get { 
				// The token is returned right-trimmed, so trailing spaces never reach the
				// serialized output; the setter stores the value unchanged.
				return StringUtil.RTrim( sdt.gxTpr_Gamtoken) ;
			}
			set {
				sdt.gxTpr_Gamtoken = (string)(value);
			}
		}


		#endregion

		public SdtGXquery_StartSessionByToken_Input sdt
		{
			get { 
				return (SdtGXquery_StartSessionByToken_Input)Sdt;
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
				sdt = new SdtGXquery_StartSessionByToken_Input() ;
			}
		}
	}
}
