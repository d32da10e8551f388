/*
 * Presents a moderation label as a data contract for REST exchange, reading and writing the inner
 * object through sdt. Confidence crosses as fixed-point text while the two names pass through
 * unchanged, and the members appear in the order Confidence, Name, ParentName.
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
   [DataContract(Name = @"GetResponse.ModerationLabelsItem.ModerationLabel", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtGetResponse_ModerationLabelsItem_ModerationLabel_RESTInterface : GxGenericCollectionItem<SdtGetResponse_ModerationLabelsItem_ModerationLabel>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGetResponse_ModerationLabelsItem_ModerationLabel_RESTInterface( ) : base()
      {	
      }

      public SdtGetResponse_ModerationLabelsItem_ModerationLabel_RESTInterface( SdtGetResponse_ModerationLabelsItem_ModerationLabel psdt ) : base(psdt)
      {	
      }

      [DataMember(Name = "Confidence", Order = 0 )]
      public  string gxTpr_Confidence
      {
         get { 
            // Str with width 10 and 5 decimals, then LTrim, so a confidence of 87.5 is sent as
            // "87.50000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
         }

         set { 
            // Parses with "." as separator and goes through the decimal setter, so the change is
            // marked dirty.
            sdt.gxTpr_Confidence = NumberUtil.Val(value, ".");
         }
      }

      [DataMember(Name = "Name", Order = 1)]
      public  string gxTpr_Name
      {
         get { 
            return sdt.gxTpr_Name;
         }

         set { 
            sdt.gxTpr_Name = value;
         }
      }

      [DataMember(Name = "ParentName", Order = 2)]
      public  string gxTpr_Parentname
      {
         get { 
            return sdt.gxTpr_Parentname;
         }

         set { 
            sdt.gxTpr_Parentname = value;
         }
      }

      public SdtGetResponse_ModerationLabelsItem_ModerationLabel sdt
      {
         get { 
            return (SdtGetResponse_ModerationLabelsItem_ModerationLabel)Sdt;
         }

         set { 
            Sdt = value;
         }
      }
      
      /// <summary>
      /// Data contract deserialization bypasses constructors; this creates the inner label before
      /// the setters above dereference sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGetResponse_ModerationLabelsItem_ModerationLabel() ;
         }
      }
   }
}
