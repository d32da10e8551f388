/*
 * Exposes a MediaMessage to the REST layer as a data contract with the members Type and URL, in
 * that order. It keeps no fields of its own: each property forwards to the wrapped object held by
 * the base class. Reads and writes through it therefore change that object and trigger its dirty
 * tracking.
 */
using System;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs.zalvovex.message
{
   [DataContract(Name = @"MediaMessage", Namespace = "ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtMediaMessage_RESTInterface : GxGenericCollectionItem<SdtMediaMessage>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtMediaMessage_RESTInterface( ) : base()
      {	
      }

      public SdtMediaMessage_RESTInterface( SdtMediaMessage psdt ) : base(psdt)
      {	
      }

      [DataMember( Name = "Type" , Order = 0 )]
      public  string gxTpr_Type
      {
         get { 
            return sdt.gxTpr_Type ;
         }

         set { 
            sdt.gxTpr_Type = value;
         }

      }

      [DataMember( Name = "URL" , Order = 1 )]
      public  string gxTpr_Url
      {
         get { 
            return sdt.gxTpr_Url ;
         }

         set { 
            sdt.gxTpr_Url = value;
         }

      }

      public SdtMediaMessage sdt
      {
         get { 
            return (SdtMediaMessage)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Data contract deserialization does not run constructors, so this supplies an empty
      /// MediaMessage before members are set; without it the setters would act on a null object.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtMediaMessage() ;
         }
      }

   }
}
