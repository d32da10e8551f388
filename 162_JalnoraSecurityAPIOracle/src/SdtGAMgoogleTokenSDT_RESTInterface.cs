/*
 * Exposes the token type to the REST layer as the DataContract GAMgoogleTokenSDT, forwarding its
 * three members to the wrapped object in the order access_token, token_type, expires_in. checkSdt
 * creates an empty inner object before deserialization because DataContractSerializer runs no
 * constructor.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Runtime.Serialization;
using GeneXus.Utils;
using System.Web.SessionState;
namespace Jalnora.Security.API
{
   [DataContract(Name="GAMgoogleTokenSDT", Namespace="jalnora.security" )]
   public  class SdtGAMgoogleTokenSDT_RESTInterface : GxGenericCollectionItem<SdtGAMgoogleTokenSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGAMgoogleTokenSDT_RESTInterface( ) : base()
      {	
      }
	  public SdtGAMgoogleTokenSDT_RESTInterface( SdtGAMgoogleTokenSDT psdt ) : base(psdt)
	  {	
	  }
        [DataMember( Name = "access_token" , Order = 0 )]
        public  string gxTpr_Access_token
        {
			get { 
				// Unlike token_type and expires_in, access_token is returned as stored without
				// RTrim, so its trailing blanks survive.
				return sdt.gxTpr_Access_token ;
			}
			set { 
				sdt.gxTpr_Access_token = value;
			}
		}
	
        [DataMember( Name = "token_type" , Order = 1 )]
        public  string gxTpr_Token_type
        {
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Token_type) ;
			}
			set { 
				sdt.gxTpr_Token_type = value;
			}
		}
	
        [DataMember( Name = "expires_in" , Order = 2 )]
        public  string gxTpr_Expires_in
        {
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Expires_in) ;
			}
			set { 
				sdt.gxTpr_Expires_in = value;
			}
		}
	
		public SdtGAMgoogleTokenSDT sdt
		{
			get { 
				return (SdtGAMgoogleTokenSDT)Sdt;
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
				sdt = new SdtGAMgoogleTokenSDT() ;
			}
		}
	}
}
