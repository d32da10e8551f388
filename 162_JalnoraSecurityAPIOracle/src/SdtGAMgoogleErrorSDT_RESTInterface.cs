/*
 * Exposes the error type to the REST layer as the DataContract GAMgoogleErrorSDT and forwards its
 * one member to the wrapped object, returned without trailing blanks. Because
 * DataContractSerializer runs no constructor, checkSdt supplies an empty inner object before
 * deserialization.
 */
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Runtime.Serialization;
using GeneXus.Utils;
using System.Web.SessionState;
namespace Jalnora.Security.API
{
   [DataContract(Name="GAMgoogleErrorSDT", Namespace="jalnora.security" )]
   public  class SdtGAMgoogleErrorSDT_RESTInterface : GxGenericCollectionItem<SdtGAMgoogleErrorSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGAMgoogleErrorSDT_RESTInterface( ) : base()
      {	
      }
	  public SdtGAMgoogleErrorSDT_RESTInterface( SdtGAMgoogleErrorSDT psdt ) : base(psdt)
	  {	
	  }
        [DataMember( Name = "error" , Order = 0 )]
        public  string gxTpr_Error
        {
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Error) ;
			}
			set { 
				sdt.gxTpr_Error = value;
			}
		}
	
		public SdtGAMgoogleErrorSDT sdt
		{
			get { 
				return (SdtGAMgoogleErrorSDT)Sdt;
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
				sdt = new SdtGAMgoogleErrorSDT() ;
			}
		}
	}
}
