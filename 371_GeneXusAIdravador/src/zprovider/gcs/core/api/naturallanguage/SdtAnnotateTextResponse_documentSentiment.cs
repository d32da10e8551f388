/*
 * Holds a document-level sentiment result as two decimals, magnitude and score, and moves it
 * between XML/SOAP, the GeneXus JSON writer and a DataContract REST form. For XML, each number is
 * read and written as an invariant-culture string through its *_double property. Code uses the
 * decimal properties, whose setters also mark the field dirty. The REST wrapper keeps an instance
 * of this class and gives both numbers as five-decimal strings.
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
   [XmlRoot(ElementName="AnnotateTextResponse.documentSentiment")]
   [XmlType(TypeName="AnnotateTextResponse.documentSentiment", Namespace="DravaDor" )]
   [System.ServiceModel.XmlSerializerFormat]
   [Serializable]
   public class SdtAnnotateTextResponse_documentSentiment : GxUserType
   {
      /// <summary>
      /// Nothing in this class fills it, so JsonMap looks up in an empty table and returns null for
      /// any name.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Leaves both decimals at their default of 0; no field here needs a non-null starting value.
      /// </summary>
      public SdtAnnotateTextResponse_documentSentiment( )
      {
      }

      /// <summary>
      /// initialize sets nothing, so apart from the stored context this ends in the same state as
      /// the parameterless constructor.
      /// </summary>
      public SdtAnnotateTextResponse_documentSentiment( IGxContext context )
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
      /// Emits "magnitude" then "score"; includeState is not read.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("magnitude", gxTpr_Magnitude, false);

         AddObjectProperty("score", gxTpr_Score, false);
         return  ;
      }

      /// <summary>
      /// Uses a period separator whatever the thread culture, so 1.5m becomes "1.5". The setter
      /// writes the field directly and skips SetDirty.
      /// </summary>
      [ XmlElement(ElementName="magnitude")]
      [System.Xml.Serialization.SoapElement(ElementName="magnitude")]
      public string gxTpr_Magnitude_double
      {
         get {
            return Convert.ToString( gxTv_SdtAnnotateTextResponse_documentSentiment_Magnitude, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtAnnotateTextResponse_documentSentiment_Magnitude = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Hidden from XML so that each number appears only once, under the element of its *_double
      /// counterpart.
      /// </summary>
      [XmlIgnore][System.Xml.Serialization.SoapIgnore]
      public decimal gxTpr_Magnitude
      {
         get {
            return gxTv_SdtAnnotateTextResponse_documentSentiment_Magnitude ;
         }

         set {
            gxTv_SdtAnnotateTextResponse_documentSentiment_Magnitude = value;
            SetDirty("Magnitude");
         }

      }

      [ XmlElement(ElementName="score")]
      [System.Xml.Serialization.SoapElement(ElementName="score")]
      public string gxTpr_Score_double
      {
         get {
            return Convert.ToString( gxTv_SdtAnnotateTextResponse_documentSentiment_Score, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtAnnotateTextResponse_documentSentiment_Score = NumberUtil.Val( value);
         }

      }

      [XmlIgnore][System.Xml.Serialization.SoapIgnore]
      public decimal gxTpr_Score
      {
         get {
            return gxTv_SdtAnnotateTextResponse_documentSentiment_Score ;
         }

         set {
            gxTv_SdtAnnotateTextResponse_documentSentiment_Score = value;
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
      /// Static, so a TypeInfo set on any instance changes it for all instances.
      /// </summary>
      [XmlIgnore][System.Xml.Serialization.SoapIgnore] private static GXTypeInfo _typeProps;
      protected decimal gxTv_SdtAnnotateTextResponse_documentSentiment_Magnitude ;
      protected decimal gxTv_SdtAnnotateTextResponse_documentSentiment_Score ;
   }

   /// <summary>
   /// Wraps an instance reached through sdt. The DataMember orders put magnitude before score in
   /// the output.
   /// </summary>
   [DataContract(Name = @"AnnotateTextResponse.documentSentiment", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtAnnotateTextResponse_documentSentiment_RESTInterface : GxGenericCollectionItem<SdtAnnotateTextResponse_documentSentiment>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateTextResponse_documentSentiment_RESTInterface( ) : base()
      {
      }

      public SdtAnnotateTextResponse_documentSentiment_RESTInterface( SdtAnnotateTextResponse_documentSentiment psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// The getter pads to a width of 10 with 5 decimals and trims the left, so 1.5 reads as
      /// "1.50000". The setter parses with "." as the separator and goes through gxTpr_Magnitude,
      /// which marks the field dirty.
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

      public SdtAnnotateTextResponse_documentSentiment sdt
      {
         get {
            return (SdtAnnotateTextResponse_documentSentiment)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before DataContract members are set, because that serializer does not call
      /// constructors. It supplies an sdt only if none exists, so the setters have a target.
      /// </summary>
      [System.Runtime.Serialization.OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnotateTextResponse_documentSentiment() ;
         }
      }

	}
}
