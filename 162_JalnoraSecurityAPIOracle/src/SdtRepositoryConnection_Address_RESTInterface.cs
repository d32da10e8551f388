/*
 * Exposes one repository connection address, only its RepConSrvCon key, as a data contract item
 * wrapping SdtRepositoryConnection_Address; the parent's AddressList builds its entries from this
 * type.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Services;
namespace Jalnora.Security.API
{
	[DataContract(Name="RepositoryConnection.Address", Namespace="jalnora.security")]
	public class SdtRepositoryConnection_Address_RESTInterface : GxGenericCollectionItem<SdtRepositoryConnection_Address>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRepositoryConnection_Address_RESTInterface( ) : base()
		{	
		}

		public SdtRepositoryConnection_Address_RESTInterface( SdtRepositoryConnection_Address psdt ) : base(psdt)
		{	
		}
		[DataMember( Name="RepConSrvCon", Order=0 )]
		[GxSeudo()]
		public  String gxTpr_Repconsrvcon
		{
			get { 
				// Output is trimmed of trailing blanks; input goes through the Address setter,
				// which sets Modified to 1.
				return StringUtil.RTrim( sdt.gxTpr_Repconsrvcon);
			}
			set { 
				sdt.gxTpr_Repconsrvcon = (String)(value);
			}
		}

		public SdtRepositoryConnection_Address sdt
		{
			get { 
				return (SdtRepositoryConnection_Address)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Creates an empty Address before deserialization assigns the members.
			if ( sdt == null )
			{
				sdt = new SdtRepositoryConnection_Address() ;
			}
		}
	}
}
