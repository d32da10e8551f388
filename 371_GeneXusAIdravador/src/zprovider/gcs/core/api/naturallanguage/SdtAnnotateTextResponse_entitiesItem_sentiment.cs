/*
 * Holds the overall sentiment of one entity as two decimals, magnitude and score. It moves them
 * between XML/SOAP, the GeneXus JSON writer and a DataContract REST form. The XML path reads and
 * writes invariant-culture strings through the *_double properties. Code sets the decimal
 * properties, which also call SetDirty. The REST wrapper class forwards to a held instance and
 * formats each number with five decimals.
 */
using System ;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Reflection ;
using System.Security;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage
{
   [XmlRoot(ElementName="AnnotateTextResponse.entitiesItem.sentiment")]
   [XmlType(TypeName="AnnotateTextResponse.entitiesItem.sentiment", Namespace="DravaDor" )]
   [System.ServiceModel.XmlSerializerFormat]
   [Serializable]
   public class SdtAnnotateTextResponse_entitiesItem_sentiment : GxUserType
   {
      /// <summary>
      /// Only JsonMap uses this, creating it empty on first call; with no entries added here, every
      /// lookup yields null.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// No string fields to prepare; both decimals begin at 0.
      /// </summary>
      public SdtAnnotateTextResponse_entitiesItem_sentiment( )
      {
      }

      /// <summary>
      /// initialize resets nothing, so this differs from the parameterless constructor only by the
      /// stored context.
      /// </summary>
      public SdtAnnotateTextResponse_entitiesItem_sentiment( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes "magnitude" then "score" from the decimal properties; includeState is not read.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("magnitude", gxTpr_Magnitude, false);

         AddObjectProperty("score", gxTpr_Score, false);
         return  ;
      }

      /// <summary>
      /// XML and SOAP see "magnitude" through this string. Invariant culture fixes "." as the
      /// separator, so 2.25m is written "2.25". The setter bypasses SetDirty.
      /// </summary>
      [ XmlElement(ElementName="magnitude")]
      [System.Xml.Serialization.SoapElement(ElementName="magnitude")]
      public string gxTpr_Magnitude_double
      {
         get {
            return Convert.ToString( gxTv_SdtAnnotateTextResponse_entitiesItem_sentiment_Magnitude, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtAnnotateTextResponse_entitiesItem_sentiment_Magnitude = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// XmlIgnore keeps the decimal from duplicating the "magnitude" element written by the string
      /// form.
      /// </summary>
      [XmlIgnore][System.Xml.Serialization.SoapIgnore]
      public decimal gxTpr_Magnitude
      {
         get {
            return gxTv_SdtAnnotateTextResponse_entitiesItem_sentiment_Magnitude ;
         }

         set {
            gxTv_SdtAnnotateTextResponse_entitiesItem_sentiment_Magnitude = value;
            SetDirty("Magnitude");
         }

      }

      /// <summary>
      /// Same conversion as magnitude; 0m is written "0".
      /// </summary>
      [ XmlElement(ElementName="score")]
      [System.Xml.Serialization.SoapElement(ElementName="score")]
      public string gxTpr_Score_double
      {
         get {
            return Convert.ToString( gxTv_SdtAnnotateTextResponse_entitiesItem_sentiment_Score, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtAnnotateTextResponse_entitiesItem_sentiment_Score = NumberUtil.Val( value);
         }

      }

      [XmlIgnore][System.Xml.Serialization.SoapIgnore]
      public decimal gxTpr_Score
      {
         get {
            return gxTv_SdtAnnotateTextResponse_entitiesItem_sentiment_Score ;
         }

         set {
            gxTv_SdtAnnotateTextResponse_entitiesItem_sentiment_Score = value;
            SetDirty("Score");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }


      public void initialize( )
      {

         return  ;
      }

      /// <summary>
      /// Static field behind TypeInfo, so one assignment applies to every instance.
      /// </summary>
      [XmlIgnore][System.Xml.Serialization.SoapIgnore] private static GXTypeInfo _typeProps;
      protected decimal gxTv_SdtAnnotateTextResponse_entitiesItem_sentiment_Magnitude ;
      protected decimal gxTv_SdtAnnotateTextResponse_entitiesItem_sentiment_Score ;
   }

   /// <summary>
   /// Exposes an entity sentiment held in sdt; DataMember Order puts magnitude at 0 and score at 1.
   /// </summary>
   [DataContract(Name = @"AnnotateTextResponse.entitiesItem.sentiment", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtAnnotateTextResponse_entitiesItem_sentiment_RESTInterface : GxGenericCollectionItem<SdtAnnotateTextResponse_entitiesItem_sentiment>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateTextResponse_entitiesItem_sentiment_RESTInterface( ) : base()
      {
      }

      public SdtAnnotateTextResponse_entitiesItem_sentiment_RESTInterface( SdtAnnotateTextResponse_entitiesItem_sentiment psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Str formats to a width of 10 with 5 decimals and LTrim strips the leading padding, so 2.25
      /// reads as "2.25000". The setter parses with "." as the separator and marks the field dirty
      /// through gxTpr_Magnitude.
      /// </summary>
      [DataMember( Name = "magnitude", Order = 0)]
      public  string gxTpr_Magnitude
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Magnitude, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Magnitude = NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// With the same fixed format, a score of 0 reads as "0.00000" rather than "0".
      /// </summary>
      [DataMember( Name = "score", Order = 1)]
      public  string gxTpr_Score
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Score, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Score = NumberUtil.Val( value, ".");
         }

      }

      public SdtAnnotateTextResponse_entitiesItem_sentiment sdt
      {
         get {
            return (SdtAnnotateTextResponse_entitiesItem_sentiment)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The DataContract serializer creates this wrapper without a constructor, so sdt may be null
      /// before members are set. A fresh instance is made only in that case.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnotateTextResponse_entitiesItem_sentiment() ;
         }
      }

	}
}
