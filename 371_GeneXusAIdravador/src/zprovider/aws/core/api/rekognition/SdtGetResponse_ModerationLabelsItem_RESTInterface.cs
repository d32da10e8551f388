/*
 * Presents a moderation-label item as a data contract for REST exchange, exposing the nested label
 * as its own REST wrapper and the timestamp as text.
 */
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   [DataContract(Name = @"GetResponse.ModerationLabelsItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtGetResponse_ModerationLabelsItem_RESTInterface : GxGenericCollectionItem<SdtGetResponse_ModerationLabelsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGetResponse_ModerationLabelsItem_RESTInterface( ) : base()
      {	
      }

      public SdtGetResponse_ModerationLabelsItem_RESTInterface( SdtGetResponse_ModerationLabelsItem psdt ) : base(psdt)
      {	
      }

      /// <summary>
      /// EmitDefaultValue false drops the member when the getter returns null, so an item without a
      /// label produces no ModerationLabel entry.
      /// </summary>
      [DataMember(Name = "ModerationLabel", Order = 0, EmitDefaultValue = false)]
      public  GeneXus.AI.dravador.zprovider.aws.core.api.rekognition.SdtGetResponse_ModerationLabelsItem_ModerationLabel_RESTInterface gxTpr_Moderationlabel
      {
         get {
            // Checks presence before calling the inner getter, which would otherwise create an
            // empty label; each read builds a new wrapper around the same inner label.
            if (sdt.ShouldSerializegxTpr_Moderationlabel_Json()) return new SdtGetResponse_ModerationLabelsItem_ModerationLabel_RESTInterface(sdt.gxTpr_Moderationlabel); else return null;
         }

         set {
            sdt.gxTpr_Moderationlabel = value.sdt;
         }
      }

      [DataMember(Name = "Timestamp", Order = 1 )]
      public  string gxTpr_Timestamp
      {
         get { 
            // Widened to decimal for Str with 15 digits and no decimals; 1500 is sent as "1500".
            return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Timestamp), 15, 0));
         }

         set { 
            // The cast from decimal to long drops any fraction, so "1500.9" becomes 1500; values
            // outside the long range throw OverflowException.
            sdt.gxTpr_Timestamp = (long)(NumberUtil.Val(value, "."));
         }
      }

      public SdtGetResponse_ModerationLabelsItem sdt
      {
         get { 
            return (SdtGetResponse_ModerationLabelsItem)Sdt;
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
            sdt = new SdtGetResponse_ModerationLabelsItem() ;
         }
      }
   }
}
