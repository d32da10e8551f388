/*
 * Holds an AutoML text-extraction evaluation result: one decimal area-under-precision-recall value
 * and a collection of confidence-metrics entries that is created on first read.
 * SdtTextExtractionEvaluationMetrics stores the data. It serializes to XML/SOAP through string and
 * collection wrapper properties, and to GeneXus JSON through ToJSON.
 * SdtTextExtractionEvaluationMetrics_RESTInterface wraps an instance for DataContract REST
 * payloads and forwards every read and write to it. The typed setters and the typed collection
 * getter call SetDirty; the XML-facing wrappers do not.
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
   [XmlRoot(ElementName="TextExtEvalMet")]
   [XmlType(TypeName="TextExtEvalMet" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTextExtractionEvaluationMetrics : GxUserType
   {
      /// <summary>
      /// Leaves context unset and skips initialize, so the collection's null flag keeps its default
      /// of false.
      /// </summary>
      public SdtTextExtractionEvaluationMetrics( )
      {
         /* Constructor for serialization */
      }

      public SdtTextExtractionEvaluationMetrics( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Translates a JSON key to an internal property name through a static table built on first
      /// call and shared by all instances. Only "confidenceMetricsEntries" is listed, so any other
      /// key, "auPrc" included, yields null from the Hashtable lookup.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
            mapper["confidenceMetricsEntries"] = "Confmetentries";
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Always writes auPrc, even at zero. confidenceMetricsEntries is written only when the
      /// collection object exists, so an existing empty collection is still written.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("auPrc", gxTpr_Auprc, false);
         if ( gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries != null )
         {
            AddObjectProperty("confidenceMetricsEntries", gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries, false);
         }
         return  ;
      }

      [  SoapElement( ElementName = "auPrc" )]
      [  XmlElement( ElementName = "auPrc" )]
      public string gxTpr_Auprc_double
      {
         get {
            // Formats with the invariant culture so the XML text always uses a dot as decimal
            // separator. The setter parses with NumberUtil.Val and, unlike gxTpr_Auprc, does not
            // call SetDirty.
            return System.Convert.ToString( gxTv_SdtTextExtractionEvaluationMetrics_Auprc, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtTextExtractionEvaluationMetrics_Auprc = (decimal)(NumberUtil.Val( value));
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public decimal gxTpr_Auprc
      {
         get {
            return gxTv_SdtTextExtractionEvaluationMetrics_Auprc ;
         }

         set {
            gxTv_SdtTextExtractionEvaluationMetrics_Auprc = value;
            SetDirty("Auprc");
         }

      }

      /// <summary>
      /// XML form of the entries under confMetEntries, each entry as an Item element; the getter
      /// creates an empty collection on demand without marking anything dirty.
      /// </summary>
      [  SoapElement( ElementName = "confMetEntries" )]
      [  XmlArray( ElementName = "confMetEntries"  )]
      [  XmlArrayItem( ElementName = "Item" , IsNullable=false )]
      public GXBaseCollection<SdtConfidenceMetricsEntry> gxTpr_Confmetentries_GXBaseCollection
      {
         get {
            if ( gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries == null )
            {
               gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries = new GXBaseCollection<SdtConfidenceMetricsEntry>( context, "ConfMetEntry", "");
            }
            return gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries ;
         }

         set {
            gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries_N = false;
            gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries = value;
         }

      }

      [  SoapIgnore]
      [  XmlIgnore]
      public GXBaseCollection<SdtConfidenceMetricsEntry> gxTpr_Confmetentries
      {
         get {
            if ( gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries == null )
            {
               gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries = new GXBaseCollection<SdtConfidenceMetricsEntry>( context, "ConfMetEntry", "");
            }
            // A read through this property counts as a change: the null flag is cleared and
            // Confmetentries is marked dirty even if the caller never modifies the returned
            // collection.
            gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries_N = false;
            SetDirty("Confmetentries");
            return gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries ;
         }

         set {
            gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries_N = false;
            gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries = value;
            SetDirty("Confmetentries");
         }

      }

      public void gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries_SetNull( )
      {
         gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries_N = true;
         gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries = null;
      }

      public bool gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries_IsNull( )
      {
         return (gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries==null) ;
      }

      /// <summary>
      /// Returns false both for a missing collection and for an empty one; the REST wrapper relies
      /// on this to emit null instead of an empty list.
      /// </summary>
      public bool ShouldSerializegxTpr_Confmetentries_GXBaseCollection_Json( )
      {
         return  ( gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries != null && gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries.Count > 0 )  ;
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

      public void initialize( )
      {
         gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries_N = true;
         return  ;
      }

      protected static Hashtable mapper;
      [ XmlIgnore]
      [ SoapIgnore]
      static GXTypeInfo _typeProps ;
      protected decimal gxTv_SdtTextExtractionEvaluationMetrics_Auprc ;
      protected bool gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries_N ;

      protected GXBaseCollection<SdtConfidenceMetricsEntry> gxTv_SdtTextExtractionEvaluationMetrics_Confmetentries = null;
   }

   /// <summary>
   /// Adapts the metrics to DataContract serialization under the names auPrc and
   /// confidenceMetricsEntries; all state lives in the wrapped Sdt instance.
   /// </summary>
   [DataContract(Name=@"TextExtEvalMet", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtTextExtractionEvaluationMetrics_RESTInterface : GxGenericCollectionItem<SdtTextExtractionEvaluationMetrics>, IRequiresSessionState
   {
      public SdtTextExtractionEvaluationMetrics_RESTInterface( ) : base()
      {	
      }

      public SdtTextExtractionEvaluationMetrics_RESTInterface( SdtTextExtractionEvaluationMetrics psdt ) : base(psdt)
      {	
      }

      [DataMember( Name = "auPrc" , Order = 0 )]
      public string gxTpr_Auprc
      {
         get {
            // Renders the decimal with StringUtil.Str at length 10 and 5 decimals and trims the
            // left padding, so 0.5 comes out as 0.50000. The setter parses with a dot as decimal
            // separator and goes through the typed setter, so the value is marked dirty.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Auprc, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Auprc = (decimal)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "confidenceMetricsEntries" , Order = 1 , EmitDefaultValue=false)]
      public GxGenericCollection<SdtConfidenceMetricsEntry_RESTInterface> gxTpr_Confmetentries
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Confmetentries_GXBaseCollection_Json() )
            {
               // Builds a new REST-wrapper collection over the entries on each read. The null from
               // the else branch, together with EmitDefaultValue=false, drops the member from the
               // output.
               return new GxGenericCollection<SdtConfidenceMetricsEntry_RESTInterface>(sdt.gxTpr_Confmetentries);
            }
            else
            {
               return null ;
            }
         }

         set {
            // Loads the incoming items into the object's collection through the typed getter,
            // which creates the collection if missing and marks it dirty.
            value.LoadCollection(sdt.gxTpr_Confmetentries);
         }

      }

      public SdtTextExtractionEvaluationMetrics sdt
      {
         get {
            return (SdtTextExtractionEvaluationMetrics)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // DataContract deserialization does not run constructors, so without this hook the member
         // setters would find no wrapped object. The replacement comes from the parameterless
         // constructor and therefore has no context.
         if ( sdt == null )
         {
            sdt = new SdtTextExtractionEvaluationMetrics() ;
         }
      }

   }
}
