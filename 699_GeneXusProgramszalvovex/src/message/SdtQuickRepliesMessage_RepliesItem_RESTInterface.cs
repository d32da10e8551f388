/*
 * Exposes one quick reply to the REST layer as the QuickRepliesMessage.RepliesItem data contract,
 * with Text and then Properties. It holds no data itself: its properties forward to the wrapped
 * reply held by the base class, and property items are wrapped as their own REST items. The parent
 * message's REST Replies collection is typed on this class.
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
   [DataContract(Name = @"QuickRepliesMessage.RepliesItem", Namespace = "ZalvoVex")]
   [GxJsonSerialization("wrapped")]
   public class SdtQuickRepliesMessage_RepliesItem_RESTInterface : GxGenericCollectionItem<SdtQuickRepliesMessage_RepliesItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtQuickRepliesMessage_RepliesItem_RESTInterface( ) : base()
      {	
      }

      public SdtQuickRepliesMessage_RepliesItem_RESTInterface( SdtQuickRepliesMessage_RepliesItem psdt ) : base(psdt)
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

      [DataMember( Name = "Properties" , Order = 1 , EmitDefaultValue=false )]
      public  GxGenericCollection<SdtQuickRepliesMessage_RepliesItem_PropertiesItem_RESTInterface> gxTpr_Properties
      {
         get {
			// Returns a new wrapper on each read, or null when the reply has no properties, which
			// lets EmitDefaultValue false drop the member.
			if ( sdt.ShouldSerializegxTpr_Properties_GxSimpleCollection_Json())
			   return new GxGenericCollection<SdtQuickRepliesMessage_RepliesItem_PropertiesItem_RESTInterface>(sdt.gxTpr_Properties) ;
			return null;
         }

         set {
		    value.LoadCollection(sdt.gxTpr_Properties); 
         }
      }

      public SdtQuickRepliesMessage_RepliesItem sdt
      {
         get { 
            return (SdtQuickRepliesMessage_RepliesItem)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Gives deserialization an empty reply to write into, because data contract deserialization
      /// skips constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtQuickRepliesMessage_RepliesItem() ;
         }
      }

   }
}
