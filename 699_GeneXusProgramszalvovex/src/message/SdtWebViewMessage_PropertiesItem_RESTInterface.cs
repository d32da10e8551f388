/*
 * Wraps one web view property item for REST as the WebViewMessage.PropertiesItem data contract,
 * with Key first and Value second. Both members forward to the wrapped item from the base class,
 * so setting them through the wrapper changes that item directly. The web view REST wrapper builds
 * its Properties collection from this type.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs.zalvovex.message
{
   [DataContract(Name = @"WebViewMessage.PropertiesItem", Namespace = "ZalvoVex")]
   [GxJsonSerialization("wrapped")]
   public class SdtWebViewMessage_PropertiesItem_RESTInterface : GxGenericCollectionItem<SdtWebViewMessage_PropertiesItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWebViewMessage_PropertiesItem_RESTInterface( ) : base()
      {	
      }

      public SdtWebViewMessage_PropertiesItem_RESTInterface( SdtWebViewMessage_PropertiesItem psdt ) : base(psdt)
      {	
      }

      [DataMember( Name = "Key" , Order = 0 )]
      public  string gxTpr_Key
      {
         get { 
            return sdt.gxTpr_Key ;
         }

         set { 
            sdt.gxTpr_Key = value;
         }

      }

      [DataMember( Name = "Value" , Order = 1 )]
      public  string gxTpr_Value
      {
         get { 
            return sdt.gxTpr_Value ;
         }

         set { 
            sdt.gxTpr_Value = value;
         }

      }

      public SdtWebViewMessage_PropertiesItem sdt
      {
         get { 
            return (SdtWebViewMessage_PropertiesItem)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates an empty item before members are read in, since data contract deserialization
      /// bypasses constructors and sdt would otherwise be null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWebViewMessage_PropertiesItem() ;
         }
      }

   }
}
