/*
 * Exposes a Facebook error's type and message to REST clients by reading and writing through a
 * wrapped SdtGAMfacebookErrorSDT_error.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
using System.Runtime.Serialization;

namespace Jalnora.Security.API
{
   [DataContract(Name="GAMfacebookErrorSDT.error", Namespace="jalnora.security")]
   public class SdtGAMfacebookErrorSDT_error_RESTInterface : GxGenericCollectionItem<SdtGAMfacebookErrorSDT_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGAMfacebookErrorSDT_error_RESTInterface( ) : base()
      {
      }

      public SdtGAMfacebookErrorSDT_error_RESTInterface( SdtGAMfacebookErrorSDT_error psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "type" , Order = 0 )]
      public  string gxTpr_Type
      {
         get { 
            // Output is right-trimmed while the setter stores the value untouched, so trailing
            // spaces written here are not returned.
            return StringUtil.RTrim( sdt.gxTpr_Type) ;
         }
         set { 
            sdt.gxTpr_Type = value;
         }
      }

      [DataMember( Name = "message" , Order = 1 )]
      public  string gxTpr_Message
      {
         get { 
            return StringUtil.RTrim( sdt.gxTpr_Message) ;
         }
         set { 
            sdt.gxTpr_Message = value;
         }
      }

      public SdtGAMfacebookErrorSDT_error sdt
      {
         get { 
            return (SdtGAMfacebookErrorSDT_error)Sdt;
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
            sdt = new SdtGAMfacebookErrorSDT_error() ;
         }
      }
   }
}
