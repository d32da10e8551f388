/*
 * Holds an AutoML text-sentiment evaluation result: seven decimal scores, an optional confusion
 * matrix and an optional list of annotation spec id strings. SdtTextSentimentEvaluationMetrics
 * stores them, writes GeneXus JSON in ToJSON and offers string wrappers for XML/SOAP.
 * SdtTextSentimentEvaluationMetrics_RESTInterface wraps an instance for DataContract REST
 * payloads, formatting each decimal as text and delegating all storage to it. Several members
 * carry different names per format; for example, XML meanAbsError and liKappa appear in JSON and
 * REST as meanAbsoluteError and linearKappa.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Mime;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval
{
   [XmlRoot(ElementName="TextSentEvalMet")]
   [XmlType(TypeName="TextSentEvalMet" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTextSentimentEvaluationMetrics : GxUserType
   {
      /// <summary>
      /// Marks only the confusion matrix as null; the annotation spec id flag keeps its default of
      /// false. The context constructor differs: it runs initialize, which sets both flags.
      /// </summary>
      public SdtTextSentimentEvaluationMetrics( )
      {
         /* Constructor for serialization */
         gxTv_SdtTextSentimentEvaluationMetrics_Confmat_N = true;
      }

      public SdtTextSentimentEvaluationMetrics( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Maps JSON keys to internal property names through a static table filled on first use and
      /// shared by every instance. The table lists exactly the five keys whose property name
      /// differs by more than letter case. An unlisted key such as "precision" or "f1Score" returns
      /// null from the Hashtable lookup.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
            mapper["meanAbsoluteError"] = "Meanabserror";
            mapper["linearKappa"] = "Likappa";
            mapper["quadraticKappa"] = "Qukappa";
            mapper["confusionMatrix"] = "Confmat";
            mapper["annotationSpecId"] = "Annspecid";
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes the seven decimals unconditionally, zeros included, in a fixed order. The confusion
      /// matrix and the id list are added only when their objects exist, so an existing empty list
      /// is still written.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("precision", gxTpr_Precision, false);
         AddObjectProperty("recall", gxTpr_Recall, false);
         AddObjectProperty("f1Score", gxTpr_F1score, false);
         AddObjectProperty("meanAbsoluteError", gxTpr_Meanabserror, false);
         AddObjectProperty("meanSqErr", gxTpr_Meansqerr, false);
         AddObjectProperty("linearKappa", gxTpr_Likappa, false);
         AddObjectProperty("quadraticKappa", gxTpr_Qukappa, false);
         if ( gxTv_SdtTextSentimentEvaluationMetrics_Confmat != null )
         {
            AddObjectProperty("confusionMatrix", gxTv_SdtTextSentimentEvaluationMetrics_Confmat, false);
         }
         if ( gxTv_SdtTextSentimentEvaluationMetrics_Annspecid != null )
         {
            AddObjectProperty("annotationSpecId", gxTv_SdtTextSentimentEvaluationMetrics_Annspecid, false);
         }
         return  ;
      }

      /// <summary>
      /// Each of the seven _double properties follows this pattern. The getter formats with the
      /// invariant culture so XML text always uses a dot. The setter parses with NumberUtil.Val and
      /// bypasses SetDirty, unlike the decimal property that follows it.
      /// </summary>
      [  SoapElement( ElementName = "precision" )]
      [  XmlElement( ElementName = "precision" )]
      public string gxTpr_Precision_double
      {
         get {
            return System.Convert.ToString( gxTv_SdtTextSentimentEvaluationMetrics_Precision, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTextSentimentEvaluationMetrics_Precision = (decimal)(NumberUtil.Val( value));
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public decimal gxTpr_Precision
      {
         get {
            return gxTv_SdtTextSentimentEvaluationMetrics_Precision ;
         }

         set {
            // Only the typed setters record a change, through SetDirty with the internal property
            // name.
            gxTv_SdtTextSentimentEvaluationMetrics_Precision = value;
            SetDirty("Precision");
         }

      }

      [  SoapElement( ElementName = "recall" )]
      [  XmlElement( ElementName = "recall" )]
      public string gxTpr_Recall_double
      {
         get {
            return System.Convert.ToString( gxTv_SdtTextSentimentEvaluationMetrics_Recall, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTextSentimentEvaluationMetrics_Recall = (decimal)(NumberUtil.Val( value));
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public decimal gxTpr_Recall
      {
         get {
            return gxTv_SdtTextSentimentEvaluationMetrics_Recall ;
         }

         set {
            gxTv_SdtTextSentimentEvaluationMetrics_Recall = value;
            SetDirty("Recall");
         }

      }

      [  SoapElement( ElementName = "f1Score" )]
      [  XmlElement( ElementName = "f1Score" )]
      public string gxTpr_F1score_double
      {
         get {
            return System.Convert.ToString( gxTv_SdtTextSentimentEvaluationMetrics_F1score, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTextSentimentEvaluationMetrics_F1score = (decimal)(NumberUtil.Val( value));
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public decimal gxTpr_F1score
      {
         get {
            return gxTv_SdtTextSentimentEvaluationMetrics_F1score ;
         }

         set {
            gxTv_SdtTextSentimentEvaluationMetrics_F1score = value;
            SetDirty("F1score");
         }

      }

      /// <summary>
      /// The XML element is meanAbsError, while ToJSON and the REST wrapper use meanAbsoluteError,
      /// so the formats do not share a key for this value.
      /// </summary>
      [  SoapElement( ElementName = "meanAbsError" )]
      [  XmlElement( ElementName = "meanAbsError" )]
      public string gxTpr_Meanabserror_double
      {
         get {
            return System.Convert.ToString( gxTv_SdtTextSentimentEvaluationMetrics_Meanabserror, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTextSentimentEvaluationMetrics_Meanabserror = (decimal)(NumberUtil.Val( value));
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public decimal gxTpr_Meanabserror
      {
         get {
            return gxTv_SdtTextSentimentEvaluationMetrics_Meanabserror ;
         }

         set {
            gxTv_SdtTextSentimentEvaluationMetrics_Meanabserror = value;
            SetDirty("Meanabserror");
         }

      }

      [  SoapElement( ElementName = "meanSqErr" )]
      [  XmlElement( ElementName = "meanSqErr" )]
      public string gxTpr_Meansqerr_double
      {
         get {
            return System.Convert.ToString( gxTv_SdtTextSentimentEvaluationMetrics_Meansqerr, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTextSentimentEvaluationMetrics_Meansqerr = (decimal)(NumberUtil.Val( value));
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public decimal gxTpr_Meansqerr
      {
         get {
            return gxTv_SdtTextSentimentEvaluationMetrics_Meansqerr ;
         }

         set {
            gxTv_SdtTextSentimentEvaluationMetrics_Meansqerr = value;
            SetDirty("Meansqerr");
         }

      }

      /// <summary>
      /// XML uses liKappa and quKappa for the two kappa values, whereas JSON and REST use
      /// linearKappa and quadraticKappa.
      /// </summary>
      [  SoapElement( ElementName = "liKappa" )]
      [  XmlElement( ElementName = "liKappa" )]
      public string gxTpr_Likappa_double
      {
         get {
            return System.Convert.ToString( gxTv_SdtTextSentimentEvaluationMetrics_Likappa, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTextSentimentEvaluationMetrics_Likappa = (decimal)(NumberUtil.Val( value));
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public decimal gxTpr_Likappa
      {
         get {
            return gxTv_SdtTextSentimentEvaluationMetrics_Likappa ;
         }

         set {
            gxTv_SdtTextSentimentEvaluationMetrics_Likappa = value;
            SetDirty("Likappa");
         }

      }

      [  SoapElement( ElementName = "quKappa" )]
      [  XmlElement( ElementName = "quKappa" )]
      public string gxTpr_Qukappa_double
      {
         get {
            return System.Convert.ToString( gxTv_SdtTextSentimentEvaluationMetrics_Qukappa, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTextSentimentEvaluationMetrics_Qukappa = (decimal)(NumberUtil.Val( value));
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public decimal gxTpr_Qukappa
      {
         get {
            return gxTv_SdtTextSentimentEvaluationMetrics_Qukappa ;
         }

         set {
            gxTv_SdtTextSentimentEvaluationMetrics_Qukappa = value;
            SetDirty("Qukappa");
         }

      }

      /// <summary>
      /// Serves both XML, under confMat, and typed access. Reading a missing matrix creates an
      /// empty SdtConfusionMatrix with the stored context and marks Confmat dirty, but only on that
      /// first creation. Neither accessor touches the _N flag.
      /// </summary>
      [  SoapElement( ElementName = "confMat" )]
      [  XmlElement( ElementName = "confMat" )]
      public SdtConfusionMatrix gxTpr_Confmat
      {
         get {
            if ( gxTv_SdtTextSentimentEvaluationMetrics_Confmat == null )
            {
               gxTv_SdtTextSentimentEvaluationMetrics_Confmat = new SdtConfusionMatrix(context);
               SetDirty("Confmat");
            }
            return gxTv_SdtTextSentimentEvaluationMetrics_Confmat ;
         }

         set {
            gxTv_SdtTextSentimentEvaluationMetrics_Confmat = value;
            SetDirty("Confmat");
         }

      }

      /// <summary>
      /// Clears the matrix and raises the null flag. A later read of gxTpr_Confmat creates a new
      /// empty matrix again.
      /// </summary>
      public void gxTv_SdtTextSentimentEvaluationMetrics_Confmat_SetNull( )
      {
         gxTv_SdtTextSentimentEvaluationMetrics_Confmat_N = true;
         gxTv_SdtTextSentimentEvaluationMetrics_Confmat = null;
      }

      public bool gxTv_SdtTextSentimentEvaluationMetrics_Confmat_IsNull( )
      {
         return (gxTv_SdtTextSentimentEvaluationMetrics_Confmat==null) ;
      }

      /// <summary>
      /// Only checks for a non-null matrix, so an empty matrix still appears in REST output. The id
      /// list, by contrast, also needs at least one item.
      /// </summary>
      public bool ShouldSerializegxTpr_Confmat_Json( )
      {
         return  (gxTv_SdtTextSentimentEvaluationMetrics_Confmat!= null)  ;
      }

      /// <summary>
      /// XML form of the id list, each string as an Item element. The getter creates an empty list
      /// on demand without marking it dirty or clearing the null flag.
      /// </summary>
      [  SoapElement( ElementName = "annSpecId" )]
      [  XmlArray( ElementName = "annSpecId"  )]
      [  XmlArrayItem( ElementName = "Item" , IsNullable=false )]
      public GxSimpleCollection<string> gxTpr_Annspecid_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtTextSentimentEvaluationMetrics_Annspecid == null )
            {
               gxTv_SdtTextSentimentEvaluationMetrics_Annspecid = new GxSimpleCollection<string>();
            }
            return gxTv_SdtTextSentimentEvaluationMetrics_Annspecid ;
         }

         set {
            gxTv_SdtTextSentimentEvaluationMetrics_Annspecid_N = false;
            gxTv_SdtTextSentimentEvaluationMetrics_Annspecid = value;
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Annspecid
      {
         get {
            if ( gxTv_SdtTextSentimentEvaluationMetrics_Annspecid == null )
            {
               gxTv_SdtTextSentimentEvaluationMetrics_Annspecid = new GxSimpleCollection<string>();
            }
            // Any read through this property is treated as a change: the null flag is cleared and
            // Annspecid is marked dirty, whether or not the caller alters the returned list.
            gxTv_SdtTextSentimentEvaluationMetrics_Annspecid_N = false;
            SetDirty("Annspecid");
            return gxTv_SdtTextSentimentEvaluationMetrics_Annspecid ;
         }

         set {
            gxTv_SdtTextSentimentEvaluationMetrics_Annspecid_N = false;
            gxTv_SdtTextSentimentEvaluationMetrics_Annspecid = value;
            SetDirty("Annspecid");
         }

      }

      public void gxTv_SdtTextSentimentEvaluationMetrics_Annspecid_SetNull( )
      {
         gxTv_SdtTextSentimentEvaluationMetrics_Annspecid_N = true;
         gxTv_SdtTextSentimentEvaluationMetrics_Annspecid = null;
      }

      /// <summary>
      /// Tests the reference itself, not the _N flag.
      /// </summary>
      public bool gxTv_SdtTextSentimentEvaluationMetrics_Annspecid_IsNull( )
      {
         return (gxTv_SdtTextSentimentEvaluationMetrics_Annspecid==null) ;
      }

      public bool ShouldSerializegxTpr_Annspecid_GxSimpleCollection_Json( )
      {
         return ( gxTv_SdtTextSentimentEvaluationMetrics_Annspecid != null && gxTv_SdtTextSentimentEvaluationMetrics_Annspecid.Count > 0 )  ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value;
         }

      }

      /// <summary>
      /// Flags both optional members as null for objects built with a context.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTextSentimentEvaluationMetrics_Confmat_N = true;
         gxTv_SdtTextSentimentEvaluationMetrics_Annspecid_N = true;
         return  ;
      }

      protected static Hashtable mapper;
      [ XmlIgnore]
      [ SoapIgnore]
      static GXTypeInfo _typeProps ;
      protected decimal gxTv_SdtTextSentimentEvaluationMetrics_Precision ;
      protected decimal gxTv_SdtTextSentimentEvaluationMetrics_Recall ;
      protected decimal gxTv_SdtTextSentimentEvaluationMetrics_F1score ;
      protected decimal gxTv_SdtTextSentimentEvaluationMetrics_Meanabserror ;
      protected decimal gxTv_SdtTextSentimentEvaluationMetrics_Meansqerr ;
      protected decimal gxTv_SdtTextSentimentEvaluationMetrics_Likappa ;
      protected decimal gxTv_SdtTextSentimentEvaluationMetrics_Qukappa ;
      protected bool gxTv_SdtTextSentimentEvaluationMetrics_Confmat_N ;
      protected SdtConfusionMatrix gxTv_SdtTextSentimentEvaluationMetrics_Confmat= null ;
      protected bool gxTv_SdtTextSentimentEvaluationMetrics_Annspecid_N ;
      protected GxSimpleCollection<string> gxTv_SdtTextSentimentEvaluationMetrics_Annspecid= null ;
   }

   /// <summary>
   /// Exposes the metrics to DataContract serialization with members ordered 0 to 8, matching the
   /// order ToJSON writes them; every property reads and writes through the wrapped Sdt.
   /// </summary>
   [DataContract(Name=@"TextSentEvalMet", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtTextSentimentEvaluationMetrics_RESTInterface : GxGenericCollectionItem<SdtTextSentimentEvaluationMetrics>, IRequiresSessionState
   {
      public SdtTextSentimentEvaluationMetrics_RESTInterface( ) : base()
      {	
      }

      public SdtTextSentimentEvaluationMetrics_RESTInterface( SdtTextSentimentEvaluationMetrics psdt ) : base(psdt)
      {	
      }

      [DataMember( Name = "precision" , Order = 0 )]
      public string gxTpr_Precision
      {
         get {
            // Formats with StringUtil.Str at length 10 and 5 decimals and trims the left padding,
            // so a precision of 0.875 becomes 0.87500. The setter parses with a dot decimal
            // separator and goes through the typed setter, so the change is marked dirty. The
            // other six decimal members repeat this scheme.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Precision, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Precision = (decimal)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "recall" , Order = 1 )]
      public string gxTpr_Recall
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Recall, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Recall = (decimal)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "f1Score" , Order = 2 )]
      public string gxTpr_F1score
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_F1score, 10, 5)) ;
         }

         set {
            sdt.gxTpr_F1score = (decimal)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "meanAbsoluteError" , Order = 3 )]
      public string gxTpr_Meanabserror
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Meanabserror, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Meanabserror = (decimal)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "meanSqErr" , Order = 4 )]
      public string gxTpr_Meansqerr
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Meansqerr, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Meansqerr = (decimal)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "linearKappa" , Order = 5 )]
      public string gxTpr_Likappa
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Likappa, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Likappa = (decimal)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "quadraticKappa" , Order = 6 )]
      public string gxTpr_Qukappa
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Qukappa, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Qukappa = (decimal)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "confusionMatrix" , Order = 7 , EmitDefaultValue=false)]
      public SdtConfusionMatrix_RESTInterface gxTpr_Confmat
      {
         get {
            // Wraps the live matrix in a new REST adapter on each read. Returning null when no
            // matrix exists lets EmitDefaultValue=false leave confusionMatrix out.
            if ( sdt.ShouldSerializegxTpr_Confmat_Json() )
            {
               return new SdtConfusionMatrix_RESTInterface(sdt.gxTpr_Confmat) ;
            }
            else
            {
               return null ;
            }
         }

         set {
            // Stores the matrix held by the incoming adapter through the typed setter, so Confmat
            // is marked dirty.
            sdt.gxTpr_Confmat = value.sdt;
         }

      }

      [DataMember( Name = "annotationSpecId" , Order = 8 , EmitDefaultValue=false)]
      public GxSimpleCollection<string> gxTpr_Annspecid
      {
         get {
            // Returns the object's own list instance from the field, through a getter that marks
            // Annspecid dirty. A missing or empty list yields null, so the member is omitted.
            if ( sdt.ShouldSerializegxTpr_Annspecid_GxSimpleCollection_Json() )
            {
               return sdt.gxTpr_Annspecid;
            }
            else
            {
               return null ;
            }
         }

         set {
            // Assigns the incoming list as is; the typed setter clears the null flag and marks
            // Annspecid dirty.
            sdt.gxTpr_Annspecid = value;
         }

      }

      public SdtTextSentimentEvaluationMetrics sdt
      {
         get {
            return (SdtTextSentimentEvaluationMetrics)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // DataContract deserialization skips constructors, so this hook supplies the wrapped
         // object before any member setter runs. It uses the parameterless constructor, which
         // leaves the object without a context and with only the matrix flagged null.
         if ( sdt == null )
         {
            sdt = new SdtTextSentimentEvaluationMetrics() ;
         }
      }

   }
}
