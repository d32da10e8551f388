/*
 * Exposes the Facebook error reply to REST clients by wrapping a SdtGAMfacebookErrorSDT and
 * mapping its error member to the nested type's REST wrapper.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
using System.Runtime.Serialization;

namespace Jalnora.Security.API
{
   [DataContract(Name="GAMfacebookErrorSDT", Namespace="jalnora.security")]
   public class SdtGAMfacebookErrorSDT_RESTInterface : GxGenericCollectionItem<SdtGAMfacebookErrorSDT>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGAMfacebookErrorSDT_RESTInterface( ) : base()
      {
      }

      public SdtGAMfacebookErrorSDT_RESTInterface( SdtGAMfacebookErrorSDT psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "error" , Order = 0 )]
      public SdtGAMfacebookErrorSDT_error_RESTInterface gxTpr_Error
      {
         get { 
            // Going through gxTpr_Error creates the nested error object when it is absent, so this
            // getter never wraps null.
            return new SdtGAMfacebookErrorSDT_error_RESTInterface(sdt.gxTpr_Error) ;
         }
         set { 
            sdt.gxTpr_Error = (SdtGAMfacebookErrorSDT_error) value.sdt;
         }
      }

      public SdtGAMfacebookErrorSDT sdt
      {
         get { 
            return (SdtGAMfacebookErrorSDT)Sdt;
         }
         set { 
            Sdt = (GeneXus.Utils.GxUserType)value ;
         }
      }

      [OnDeserializing]
	  void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGAMfacebookErrorSDT() ;
         }
      }
   }
}
