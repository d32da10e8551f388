/*
 * Adapts an AutoML video-object-tracking evaluation result to DataContract REST payloads: two
 * counts, a list of bounding-box metrics entries and a mean average precision. Each property reads
 * or writes the wrapped SdtVideoObjectTrackingEvaluationMetrics. Numeric members travel as text,
 * and the entry list is omitted when it is absent or empty.
 */
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Data.SqlTypes;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mime;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.XML;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval
{
   [DataContract(Name=@"VidObjTracEvalMet", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtVideoObjectTrackingEvaluationMetrics_RESTInterface : GxGenericCollectionItem<SdtVideoObjectTrackingEvaluationMetrics>, IRequiresSessionState
   {
      public SdtVideoObjectTrackingEvaluationMetrics_RESTInterface( ) : base()
      {	
      }

      public SdtVideoObjectTrackingEvaluationMetrics_RESTInterface( SdtVideoObjectTrackingEvaluationMetrics psdt ) : base(psdt)
      {	
      }

      [DataMember( Name = "evaluatedFrameCount" , Order = 0 )]
      public string gxTpr_Evalfrcount
      {
         get {
            // Counts use the same StringUtil.Str form as the precision below, with length 10 and 5
            // decimals, left-trimmed. They are parsed back with a dot as decimal separator and
            // cast to decimal.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Evalfrcount, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Evalfrcount = (decimal)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "evaluatedBoundingBoxCount" , Order = 1 )]
      public string gxTpr_Evalbboxcount
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Evalbboxcount, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Evalbboxcount = (decimal)(NumberUtil.Val( value, "."));
         }
      }

      [DataMember( Name = "boundingBoxMetricsEntries" , Order = 2 , EmitDefaultValue=false)]
      public GxGenericCollection<SdtBoundingBoxMetricsEntry_RESTInterface> gxTpr_Bboxmetenties
      {
         get {
            // Builds a new REST-wrapper collection on each read when the entry list is present and
            // has at least one item. Otherwise it returns null, which EmitDefaultValue=false drops
            // from the output.
            if ( sdt.ShouldSerializegxTpr_Bboxmetenties_GXBaseCollection_Json() )
            {
               return new GxGenericCollection<SdtBoundingBoxMetricsEntry_RESTInterface>(sdt.gxTpr_Bboxmetenties);
            }
            else
            {
               return null ;
            }
         }

         set {
            // Loads the incoming items into the wrapped object's own entry collection, obtained
            // through gxTpr_Bboxmetenties.
            value.LoadCollection(sdt.gxTpr_Bboxmetenties);
         }

      }

      [DataMember( Name = "boundingBoxMeanAveragePrecision" , Order = 3 )]
      public string gxTpr_Bboxmeanavgprecision
      {
         get {
            // Left-trimmed Str output with five decimals, so 0.25 is sent as 0.25000.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Bboxmeanavgprecision, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Bboxmeanavgprecision = (decimal)(NumberUtil.Val( value, "."));
         }
      }

      public SdtVideoObjectTrackingEvaluationMetrics sdt
      {
         get {
            return (SdtVideoObjectTrackingEvaluationMetrics)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // DataContract deserialization skips constructors, so this hook creates the wrapped
         // object, via its parameterless constructor, before any member setter needs it.
         if ( sdt == null )
         {
            sdt = new SdtVideoObjectTrackingEvaluationMetrics() ;
         }
      }

   }
}
