/*
 * Holds the sentiment of a single entity mention as two decimals, magnitude and score. It converts
 * them for XML/SOAP, for the GeneXus JSON writer and for a DataContract REST form. XML goes
 * through the *_double string properties, written with invariant culture. Code goes through the
 * decimal properties, whose setters also record the change with SetDirty. The REST wrapper
 * forwards to a held instance and renders each number with five fixed decimals.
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
   [XmlRoot(ElementName="AnnotateTextResponse.entitiesItem.mentionsItem.sentiment")]
   [XmlType(TypeName="AnnotateTextResponse.entitiesItem.mentionsItem.sentiment", Namespace="DravaDor" )]
   [System.ServiceModel.XmlSerializerFormat]
   [Serializable]
   public class SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment : GxUserType
   {
      /// <summary>
      /// Only JsonMap touches this, creating it empty on first use. Since no entries are ever added
      /// here, every lookup returns null.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Both decimals keep their default of 0 until set.
      /// </summary>
      public SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment( )
      {
      }

      /// <summary>
      /// Stores the context before calling initialize. initialize has no field to reset here, so
      /// the object ends with zeros like the parameterless constructor.
      /// </summary>
      public SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment( IGxContext context )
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
      /// Always writes both keys, "magnitude" then "score", whatever includeState is.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("magnitude", gxTpr_Magnitude, false);

         AddObjectProperty("score", gxTpr_Score, false);
         return  ;
      }

      /// <summary>
      /// This string form is what XML and SOAP see as "magnitude". Invariant culture keeps "." as
      /// the decimal separator, so 0.6m is written "0.6" even under a comma-decimal culture. The
      /// setter skips SetDirty.
      /// </summary>
      [ XmlElement(ElementName="magnitude")]
      [System.Xml.Serialization.SoapElement(ElementName="magnitude")]
      public string gxTpr_Magnitude_double
      {
         get {
            return Convert.ToString( gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment_Magnitude, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment_Magnitude = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// XmlIgnore keeps the decimal out of XML, so the element is written only by the string
      /// property above.
      /// </summary>
      [XmlIgnore][System.Xml.Serialization.SoapIgnore]
      public decimal gxTpr_Magnitude
      {
         get {
            return gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment_Magnitude ;
         }

         set {
            gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment_Magnitude = value;
            SetDirty("Magnitude");
         }

      }

      /// <summary>
      /// Same conversion as magnitude; a negative score such as -0.4m is written "-0.4".
      /// </summary>
      [ XmlElement(ElementName="score")]
      [System.Xml.Serialization.SoapElement(ElementName="score")]
      public string gxTpr_Score_double
      {
         get {
            return Convert.ToString( gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment_Score, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment_Score = NumberUtil.Val( value);
         }

      }

      [XmlIgnore][System.Xml.Serialization.SoapIgnore]
      public decimal gxTpr_Score
      {
         get {
            return gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment_Score ;
         }

         set {
            gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment_Score = value;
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
      /// Static: assigning TypeInfo through any instance replaces it for every instance of this
      /// class.
      /// </summary>
      [XmlIgnore][System.Xml.Serialization.SoapIgnore] private static GXTypeInfo _typeProps;
      protected decimal gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment_Magnitude ;
      protected decimal gxTv_SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment_Score ;
   }

   /// <summary>
   /// Holds a mentions sentiment through sdt and exposes its two numbers as DataContract strings,
   /// magnitude first by Order.
   /// </summary>
   [DataContract(Name = @"AnnotateTextResponse.entitiesItem.mentionsItem.sentiment", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment_RESTInterface : GxGenericCollectionItem<SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment_RESTInterface( ) : base()
      {
      }

      public SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment_RESTInterface( SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Str gives a width of 10 with 5 decimals and LTrim removes the left padding, so 0.6 reads
      /// as "0.60000". The setter parses with "." as the separator.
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
      /// Same fixed format, so -0.4 reads as "-0.40000". Parsing back goes through gxTpr_Score and
      /// therefore marks the field dirty.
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

      public SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment sdt
      {
         get {
            return (SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The DataContract serializer does not run constructors, so sdt could be null when member
      /// setters start. A new instance is created only when none is present.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnotateTextResponse_entitiesItem_mentionsItem_sentiment() ;
         }
      }

	}
}
