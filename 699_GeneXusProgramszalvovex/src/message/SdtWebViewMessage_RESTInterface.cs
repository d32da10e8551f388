/*
 * Exposes a WebViewMessage to REST with Url, Description and Properties, in that order. It adds no
 * storage: the string members forward to the wrapped message, and Properties converts between the
 * message's collection and wrapped property items. IRequiresSessionState marks the type as needing
 * read and write session access under ASP.NET.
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
   [DataContract(Name = @"WebViewMessage", Namespace = "ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtWebViewMessage_RESTInterface : GxGenericCollectionItem<SdtWebViewMessage>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWebViewMessage_RESTInterface( ) : base()
      {	
      }

      public SdtWebViewMessage_RESTInterface( SdtWebViewMessage psdt ) : base(psdt)
      {	
      }

      [DataMember( Name = "Url" , Order = 0 )]
      public  string gxTpr_Url
      {
         get { 
            return sdt.gxTpr_Url ;
         }

         set { 
            sdt.gxTpr_Url = value;
         }

      }

      [DataMember( Name = "Description" , Order = 1 )]
      public  string gxTpr_Description
      {
         get { 
            return sdt.gxTpr_Description ;
         }

         set { 
            sdt.gxTpr_Description = value;
         }

      }

      [DataMember( Name = "Properties" , Order = 2 , EmitDefaultValue=false )]
      public  GxGenericCollection<SdtWebViewMessage_PropertiesItem_RESTInterface> gxTpr_Properties
      {
         get {
			// Yields null for a null or empty list, so the Properties member is omitted; otherwise
			// each read returns a new wrapper over the message's items.
			if ( sdt.ShouldSerializegxTpr_Properties_GxSimpleCollection_Json())
			   return new GxGenericCollection<SdtWebViewMessage_PropertiesItem_RESTInterface>(sdt.gxTpr_Properties) ;
			return null;
         }

         set {
		    value.LoadCollection(sdt.gxTpr_Properties); 
         }
      }

      public SdtWebViewMessage sdt
      {
         get { 
            return (SdtWebViewMessage)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Ensures a target message exists before Url, Description and Properties are deserialized.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtWebViewMessage() ;
         }
      }

   }
}
