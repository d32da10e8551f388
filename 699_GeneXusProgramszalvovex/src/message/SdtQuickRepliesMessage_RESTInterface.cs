/*
 * Exposes a QuickRepliesMessage to the REST layer with Text first and Replies second, each reply
 * wrapped as a RepliesItem REST item. Text forwards straight to the wrapped object. Replies is
 * built fresh on each read from the underlying collection, and is written by loading the incoming
 * items into it.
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
   [DataContract(Name = @"QuickRepliesMessage", Namespace = "ZalvoVex")]
   [GxJsonSerialization("default")]
   public class SdtQuickRepliesMessage_RESTInterface : GxGenericCollectionItem<SdtQuickRepliesMessage>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtQuickRepliesMessage_RESTInterface( ) : base()
      {	
      }

      public SdtQuickRepliesMessage_RESTInterface( SdtQuickRepliesMessage psdt ) : base(psdt)
      {	
      }

      [DataMember( Name = "Text" , Order = 0 )]
      public  string gxTpr_Text
      {
         get { 
            return sdt.gxTpr_Text ;
         }

         set { 
            sdt.gxTpr_Text = value;
         }

      }

      [DataMember( Name = "Replies" , Order = 1 , EmitDefaultValue=false )]
      public  GxGenericCollection<SdtQuickRepliesMessage_RepliesItem_RESTInterface> gxTpr_Replies
      {
         get {
			// Returns null when the underlying list is null or empty, so with EmitDefaultValue
			// false the Replies member is left out.
			if ( sdt.ShouldSerializegxTpr_Replies_GxSimpleCollection_Json())
			   return new GxGenericCollection<SdtQuickRepliesMessage_RepliesItem_RESTInterface>(sdt.gxTpr_Replies) ;
			return null;
         }

         set {
		    // Reading sdt.gxTpr_Replies creates the underlying collection if needed, so the load
		    // always has a target.
		    value.LoadCollection(sdt.gxTpr_Replies); 
         }
      }

      public SdtQuickRepliesMessage sdt
      {
         get { 
            return (SdtQuickRepliesMessage)Sdt;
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
            sdt = new SdtQuickRepliesMessage() ;
         }
      }

   }
}
