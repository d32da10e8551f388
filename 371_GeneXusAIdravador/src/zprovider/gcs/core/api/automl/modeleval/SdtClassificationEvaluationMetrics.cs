/*
 * Holds classification evaluation metrics (four decimal scores, a list of confidence metric
 * entries, a confusion matrix and a list of annotation spec ids) and moves them between code,
 * XML/SOAP and JSON. Each value lives in one protected backing field; code goes through the
 * decimal and collection properties, which call SetDirty, while XML uses string-typed or
 * separately attributed properties that do not. The three object-valued members carry _N flags and
 * are created lazily on first read. A second class wraps an instance for REST DataContract
 * serialization and reformats the numbers as text.
 */
using System;
using System.ServiceModel;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Globalization;
using System.Xml;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval
{
   [XmlRoot(ElementName = "ClassEvalMet")]
   [XmlType(TypeName = "ClassEvalMet" , Namespace = "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtClassificationEvaluationMetrics : GxUserType
   {
      /// <summary>
      /// Only the confusion matrix's null flag is raised here, so an instance built this way starts
      /// with the two collection flags false, unlike the context constructor.
      /// </summary>
      public SdtClassificationEvaluationMetrics( )
      {
         /* Constructor for serialization */
         gxTv_SdtClassificationEvaluationMetrics_Confmat_N = true;
      }

      public SdtClassificationEvaluationMetrics( IGxContext context )
      {
         this.context = context;
         // initialize raises all three null flags, marking every object-valued member as not yet
         // supplied.
         initialize();
      }

      /// <summary>
      /// Translates an external JSON name into the internal property suffix; for an unknown name
      /// the Hashtable indexer yields null, so the method returns null. The table is static and is
      /// built once, on the first call from any instance.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
            mapper["confidenceMetricsEntry"] = "Confmetentries" ;
            mapper["confusionMatrix"] = "Confmat" ;
            mapper["annotationSpecId"] = "Annspecid" ;
         }
         return (String)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// The four numbers are always written, even when zero; the three object members are written
      /// only when their backing field is non-null. The includeState argument is not read.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("auPrc", gxTpr_Auprc, false);

         AddObjectProperty("baseAuPrc", gxTpr_Baseauprc, false);

         AddObjectProperty("auRoc", gxTpr_Auroc, false);

         AddObjectProperty("logLoss", gxTpr_Logloss, false);
         if ( gxTv_SdtClassificationEvaluationMetrics_Confmetentries != null )
         {
            AddObjectProperty("confidenceMetricsEntry", gxTv_SdtClassificationEvaluationMetrics_Confmetentries, false);
         }
         if ( gxTv_SdtClassificationEvaluationMetrics_Confmat != null )
         {
            AddObjectProperty("confusionMatrix", gxTv_SdtClassificationEvaluationMetrics_Confmat, false);
         }
         if ( gxTv_SdtClassificationEvaluationMetrics_Annspecid != null )
         {
            AddObjectProperty("annotationSpecId", gxTv_SdtClassificationEvaluationMetrics_Annspecid, false);
         }
         return  ;
      }



      [SoapElement(ElementName="auPrc")]
      [XmlElement(ElementName="auPrc")]
      public string gxTpr_Auprc_double
      {
         get {
            // InvariantCulture keeps '.' as the decimal separator in XML whatever the thread
            // culture is, so 0.75 is always written as 0.75.
            return Convert.ToString( gxTv_SdtClassificationEvaluationMetrics_Auprc, CultureInfo.InvariantCulture);
         }

         set {
            // This setter writes the field directly without SetDirty, so values loaded from XML do
            // not mark the property as changed; the same holds for the other _double setters.
            gxTv_SdtClassificationEvaluationMetrics_Auprc = NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Auprc
      {
         get {
            return gxTv_SdtClassificationEvaluationMetrics_Auprc ;
         }

         set {
            gxTv_SdtClassificationEvaluationMetrics_Auprc = value;
            // SetDirty records the change under the internal name that JsonMap also uses.
            SetDirty("Auprc");
         }

      }

      [SoapElement(ElementName="baseAuPrc")]
      [XmlElement(ElementName="baseAuPrc")]
      public string gxTpr_Baseauprc_double
      {
         get {
            return Convert.ToString( gxTv_SdtClassificationEvaluationMetrics_Baseauprc, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtClassificationEvaluationMetrics_Baseauprc = NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Baseauprc
      {
         get {
            return gxTv_SdtClassificationEvaluationMetrics_Baseauprc ;
         }

         set {
            gxTv_SdtClassificationEvaluationMetrics_Baseauprc = value;
            SetDirty("Baseauprc");
         }

      }

      [SoapElement(ElementName="auRoc")]
      [XmlElement(ElementName="auRoc")]
      public string gxTpr_Auroc_double
      {
         get {
            return Convert.ToString( gxTv_SdtClassificationEvaluationMetrics_Auroc, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtClassificationEvaluationMetrics_Auroc = NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Auroc
      {
         get {
            return gxTv_SdtClassificationEvaluationMetrics_Auroc ;
         }

         set {
            gxTv_SdtClassificationEvaluationMetrics_Auroc = value;
            SetDirty("Auroc");
         }

      }

      [SoapElement(ElementName="logLoss")]
      [XmlElement(ElementName="logLoss")]
      public string gxTpr_Logloss_double
      {
         get {
            return Convert.ToString( gxTv_SdtClassificationEvaluationMetrics_Logloss, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtClassificationEvaluationMetrics_Logloss = NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Logloss
      {
         get {
            return gxTv_SdtClassificationEvaluationMetrics_Logloss ;
         }

         set {
            gxTv_SdtClassificationEvaluationMetrics_Logloss = value;
            SetDirty("Logloss");
         }

      }

      [XmlArray(ElementName="confMetEntries")]
      [XmlArrayItem(ElementName="Item", IsNullable=false )]
      [SoapElement(ElementName="confMetEntries" )]
      public GXBaseCollection<SdtConfidenceMetricsEntry> gxTpr_Confmetentries_GXBaseCollection
      {
         // The XML-facing getter creates an empty collection with item name ConfMetEntry when none
         // exists, but leaves the null flag and dirty state alone.
         get {
            if ( gxTv_SdtClassificationEvaluationMetrics_Confmetentries == null )
            {
               gxTv_SdtClassificationEvaluationMetrics_Confmetentries = new GXBaseCollection<SdtConfidenceMetricsEntry>( context, "ConfMetEntry", "");
            }
            return gxTv_SdtClassificationEvaluationMetrics_Confmetentries ;
         }

         set {
            gxTv_SdtClassificationEvaluationMetrics_Confmetentries_N = false;
            gxTv_SdtClassificationEvaluationMetrics_Confmetentries = value;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public GXBaseCollection<SdtConfidenceMetricsEntry> gxTpr_Confmetentries
      {
         get {
            if ( gxTv_SdtClassificationEvaluationMetrics_Confmetentries == null )
            {
               gxTv_SdtClassificationEvaluationMetrics_Confmetentries = new GXBaseCollection<SdtConfidenceMetricsEntry>( context, "ConfMetEntry", "");
            }
            // Unlike the XML getter, a plain read here clears the null flag and marks the member
            // dirty, because the caller may change the returned collection in place.
            gxTv_SdtClassificationEvaluationMetrics_Confmetentries_N = false;
            SetDirty("Confmetentries");
            return gxTv_SdtClassificationEvaluationMetrics_Confmetentries ;
         }

         set {
            gxTv_SdtClassificationEvaluationMetrics_Confmetentries_N = false;
            gxTv_SdtClassificationEvaluationMetrics_Confmetentries = value;
            SetDirty("Confmetentries");
         }

      }

      public void gxTv_SdtClassificationEvaluationMetrics_Confmetentries_SetNull()
      {
         gxTv_SdtClassificationEvaluationMetrics_Confmetentries_N = true;
         gxTv_SdtClassificationEvaluationMetrics_Confmetentries = null;
      }

      public bool gxTv_SdtClassificationEvaluationMetrics_Confmetentries_IsNull()
      {
         // Tests the reference, not the _N flag, so a collection created by any getter reports
         // not-null even when it is empty.
         return (gxTv_SdtClassificationEvaluationMetrics_Confmetentries==null) ;
      }

      public bool ShouldSerializegxTpr_Confmetentries_GXBaseCollection_Json()
      {
         // An empty collection counts the same as a missing one: with Count 0 this returns false
         // and the REST wrapper emits nothing for the member.
         return ((gxTv_SdtClassificationEvaluationMetrics_Confmetentries != null) && (gxTv_SdtClassificationEvaluationMetrics_Confmetentries.Count > 0)) ;
      }

      [SoapElement(ElementName="confMat" )]
      [XmlElement(ElementName="confMat")]
      public SdtConfusionMatrix gxTpr_Confmat
      {
         get {
            // Reading a missing confusion matrix creates one bound to this context and marks it
            // dirty, but unlike the collection getters it leaves the null flag unchanged.
            if ( gxTv_SdtClassificationEvaluationMetrics_Confmat == null )
            {
               gxTv_SdtClassificationEvaluationMetrics_Confmat = new SdtConfusionMatrix(context);
               SetDirty("Confmat");
            }
            return gxTv_SdtClassificationEvaluationMetrics_Confmat ;
         }

         set {
            gxTv_SdtClassificationEvaluationMetrics_Confmat = value;
            SetDirty("Confmat");
         }

      }

      public void gxTv_SdtClassificationEvaluationMetrics_Confmat_SetNull()
      {
         gxTv_SdtClassificationEvaluationMetrics_Confmat_N = true;
         gxTv_SdtClassificationEvaluationMetrics_Confmat = null;
      }

      public bool gxTv_SdtClassificationEvaluationMetrics_Confmat_IsNull()
      {
         return (gxTv_SdtClassificationEvaluationMetrics_Confmat==null) ;
      }

      public bool ShouldSerializegxTpr_Confmat_Json()
      {
         // Only null matters here; a freshly created, empty matrix still serializes.
         return (!(gxTv_SdtClassificationEvaluationMetrics_Confmat==null)) ;
      }

      [XmlArray(ElementName="annSpecId")]
      [XmlArrayItem(ElementName="Item", IsNullable=false )]
      [SoapElement(ElementName="annSpecId" )]
      public GxSimpleCollection<string> gxTpr_Annspecid_GxSimpleCollection
      {
         // Reads for XML create an empty string collection without touching the null flag or dirty
         // state.
         get {
            if ( gxTv_SdtClassificationEvaluationMetrics_Annspecid == null )
            {
               gxTv_SdtClassificationEvaluationMetrics_Annspecid = new GxSimpleCollection<string>();
            }
            return gxTv_SdtClassificationEvaluationMetrics_Annspecid ;
         }

         set {
            gxTv_SdtClassificationEvaluationMetrics_Annspecid_N = false;
            gxTv_SdtClassificationEvaluationMetrics_Annspecid = value;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<string> gxTpr_Annspecid
      {
         get {
            if ( gxTv_SdtClassificationEvaluationMetrics_Annspecid == null )
            {
               gxTv_SdtClassificationEvaluationMetrics_Annspecid = new GxSimpleCollection<string>();
            }
            // Same rule as the entries collection: reading through this property counts as a
            // change.
            gxTv_SdtClassificationEvaluationMetrics_Annspecid_N = false;
            SetDirty("Annspecid");
            return gxTv_SdtClassificationEvaluationMetrics_Annspecid ;
         }

         set {
            gxTv_SdtClassificationEvaluationMetrics_Annspecid_N = false;
            gxTv_SdtClassificationEvaluationMetrics_Annspecid = value;
            SetDirty("Annspecid");
         }

      }

      /// <summary>
      /// Clears both the flag and the reference; the next read through any getter creates a new
      /// empty collection.
      /// </summary>
      public void gxTv_SdtClassificationEvaluationMetrics_Annspecid_SetNull()
      {
         gxTv_SdtClassificationEvaluationMetrics_Annspecid_N = true;
         gxTv_SdtClassificationEvaluationMetrics_Annspecid = null;
      }

      public bool gxTv_SdtClassificationEvaluationMetrics_Annspecid_IsNull()
      {
         return (gxTv_SdtClassificationEvaluationMetrics_Annspecid==null) ;
      }

      public bool ShouldSerializegxTpr_Annspecid_GxSimpleCollection_Json()
      {
         return ((gxTv_SdtClassificationEvaluationMetrics_Annspecid != null) && (gxTv_SdtClassificationEvaluationMetrics_Annspecid.Count > 0)) ;
      }

      public override bool ShouldSerializeSdtJson()
      {
         // Always true, so the object itself is never left out of JSON output.
         return true ;
      }



      /// <summary>
      /// Backed by a static field, so a value set here is shared by every instance of this class.
      /// </summary>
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
      /// Public and callable again; it resets only the flags and leaves the fields as they are.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtClassificationEvaluationMetrics_Confmetentries_N = true;
         gxTv_SdtClassificationEvaluationMetrics_Confmat_N = true;
         gxTv_SdtClassificationEvaluationMetrics_Annspecid_N = true;
         return  ;
      }

      protected decimal gxTv_SdtClassificationEvaluationMetrics_Auprc ;
      protected decimal gxTv_SdtClassificationEvaluationMetrics_Baseauprc ;
      protected decimal gxTv_SdtClassificationEvaluationMetrics_Auroc ;
      protected decimal gxTv_SdtClassificationEvaluationMetrics_Logloss ;
      protected bool gxTv_SdtClassificationEvaluationMetrics_Confmetentries_N ;
      protected bool gxTv_SdtClassificationEvaluationMetrics_Confmat_N ;
      protected bool gxTv_SdtClassificationEvaluationMetrics_Annspecid_N ;
      protected GXBaseCollection<SdtConfidenceMetricsEntry> gxTv_SdtClassificationEvaluationMetrics_Confmetentries=null ;
      protected SdtConfusionMatrix gxTv_SdtClassificationEvaluationMetrics_Confmat=null ;
      protected GxSimpleCollection<string> gxTv_SdtClassificationEvaluationMetrics_Annspecid=null ;

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      private static Hashtable mapper;
   }

   /// <summary>
   /// DataContract view of the metrics for REST endpoints; every member reads from or writes to the
   /// wrapped instance exposed as sdt.
   /// </summary>
   [DataContract(Name = @"ClassEvalMet", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtClassificationEvaluationMetrics_RESTInterface : GxGenericCollectionItem<SdtClassificationEvaluationMetrics>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtClassificationEvaluationMetrics_RESTInterface( ) : base()
      {
      }

      public SdtClassificationEvaluationMetrics_RESTInterface( SdtClassificationEvaluationMetrics psdt ) : base(psdt)
      {
      }

      [DataMember(Name="auPrc", Order=0)]
      public  string gxTpr_Auprc
      {
         get {
            // Formats the decimal to width 10 with 5 decimal places, then trims the left padding,
            // so 0.5 becomes 0.50000 and the JSON carries a string, not a number.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Auprc, 10, 5));
         }

         set {
            // Parses with '.' as the decimal separator, matching the format the getter produces,
            // and assigns through the decimal property so the field is marked dirty.
            sdt.gxTpr_Auprc = NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="baseAuPrc", Order=1)]
      public  string gxTpr_Baseauprc
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Baseauprc, 10, 5));
         }

         set {
            sdt.gxTpr_Baseauprc = NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="auRoc", Order=2)]
      public  string gxTpr_Auroc
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Auroc, 10, 5));
         }

         set {
            sdt.gxTpr_Auroc = NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="logLoss", Order=3)]
      public  string gxTpr_Logloss
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Logloss, 10, 5));
         }

         set {
            sdt.gxTpr_Logloss = NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="confidenceMetricsEntry", Order=4, EmitDefaultValue=false)]
      public GxGenericCollection<SdtConfidenceMetricsEntry_RESTInterface> gxTpr_Confmetentries
      {
         get {
            // Returning null when the list is empty or missing lets EmitDefaultValue=false drop
            // the member from the JSON.
            if (sdt.ShouldSerializegxTpr_Confmetentries_GXBaseCollection_Json())
               return new GxGenericCollection<SdtConfidenceMetricsEntry_RESTInterface>(sdt.gxTpr_Confmetentries);
            else
               return null;
         }

         set {
            // Copies the incoming items into the wrapped object's collection; reading that
            // collection through gxTpr_Confmetentries first creates it if needed and marks it
            // dirty.
            value.LoadCollection(sdt.gxTpr_Confmetentries);
         }

      }
      [DataMember(Name="confusionMatrix", Order=5, EmitDefaultValue=false)]
      public SdtConfusionMatrix_RESTInterface gxTpr_Confmat
      {
         get {
            // Wraps the existing matrix; because the check comes first, the lazy getter never
            // creates a matrix just to serialize it.
            if (sdt.ShouldSerializegxTpr_Confmat_Json())
               return new SdtConfusionMatrix_RESTInterface(sdt.gxTpr_Confmat) ;
            else
               return null;
         }

         set {
            // Stores the inner object of the incoming wrapper directly rather than a copy.
            sdt.gxTpr_Confmat = (SdtConfusionMatrix)(value.sdt) ;
         }

      }
      [DataMember(Name="annotationSpecId", Order=6, EmitDefaultValue=false)]
      public GxSimpleCollection<string> gxTpr_Annspecid
      {
         get {
            // Returns the wrapped object's own collection instance, so changes made to it by the
            // serializer's caller reach the metrics object.
            if (sdt.ShouldSerializegxTpr_Annspecid_GxSimpleCollection_Json())
               return sdt.gxTpr_Annspecid;
            else
               return null;
         }

         set {
            sdt.gxTpr_Annspecid = value;
         }

      }

      /// <summary>
      /// Casts the base class's untyped Sdt to this concrete type; every property of this wrapper
      /// reaches its data through here.
      /// </summary>
      public SdtClassificationEvaluationMetrics sdt
      {
         get {
            return (SdtClassificationEvaluationMetrics)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so this callback creates a backing
      /// object before any member setter runs; without it each setter would dereference a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtClassificationEvaluationMetrics() ;
         }
      }
   }
}
