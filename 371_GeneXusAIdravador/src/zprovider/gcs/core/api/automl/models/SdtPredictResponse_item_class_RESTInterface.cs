/*
 * Exposes a SdtPredictResponse_item_class to DataContract serialization and carries the decimal
 * score as a string member named score.
 */
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security;
using GeneXus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models
{
   [DataContract(Name=@"PredictResponse.item.class", Namespace="DravaDor")]
   [GxJsonName("classification")]
   [GxJsonSerialization("default")]
   public class SdtPredictResponse_item_class_RESTInterface : GxGenericCollectionItem<SdtPredictResponse_item_class>, IRequiresSessionState
   {
      public SdtPredictResponse_item_class_RESTInterface( ) : base()
      {	
      }

      public SdtPredictResponse_item_class_RESTInterface( SdtPredictResponse_item_class psdt ) : base(psdt)
      {	
      }
      [DataMember(Name="score", Order=0)]
      public string gxTpr_Score
      {
         get {
            // Formats the score with five decimals in a field ten characters wide, then trims the
            // leading padding, so 0.875 is sent as 0.87500.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Score, 10, 5)) ;
         }
         set {
            // Parses with a dot as the decimal separator, then stores through gxTpr_Score, which
            // marks the property dirty.
            sdt.gxTpr_Score =  (decimal)(NumberUtil.Val( value, "."));
         }

      }

      public SdtPredictResponse_item_class sdt
      {
         get {
            return (SdtPredictResponse_item_class)Sdt ;
         }
         set {
            Sdt = value;
         }
      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Creates the wrapped object before deserialization sets score, since data contract
         // deserialization does not run constructors.
         if ( sdt == null )
         {
            sdt = new SdtPredictResponse_item_class() ;
         }
      }
   }
}
