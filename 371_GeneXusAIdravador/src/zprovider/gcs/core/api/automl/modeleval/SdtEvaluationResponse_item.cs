/*
 * Holds one model evaluation record and converts it to and from JSON, XML/SOAP and REST data
 * contracts. SdtEvaluationResponse_item stores a name, a creation time, an evaluated-example
 * count, an annotation spec id and up to seven optional metrics objects, one per evaluation kind.
 * ToJSON and JsonMap drive the JSON form, and attributes on the gxTpr_ properties drive XML/SOAP.
 * SdtEvaluationResponse_item_RESTInterface wraps one instance and passes each DataMember property
 * through to it. The metrics getters create an empty object on first read, so reading a getter
 * changes what ToJSON and the REST wrapper later emit.
 */
using System;
using System.ServiceModel;
using System.Collections;
using System.Xml.Serialization;
using System.Web.SessionState;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GxClasses.Web;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.modeleval
{
   [XmlRoot(ElementName="EvaluationResponse.item")]
   [XmlType(TypeName="EvaluationResponse.item" , Namespace="DravaDor")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtEvaluationResponse_item : GxUserType
   {
      /// <summary>
      /// Runs for serializers and for checkSdt below. It assigns no context, so metrics objects
      /// created lazily afterwards get whatever context the base type holds. Evalexcount keeps the
      /// decimal default of 0.
      /// </summary>
      public SdtEvaluationResponse_item( )
      {
         /* Constructor for serialization */
         gxTv_SdtEvaluationResponse_item_Name = "";

         // DateTime.MinValue marks "no creation time". gxTpr_Createtime_Nullable turns it into
         // null for XML.
         gxTv_SdtEvaluationResponse_item_Createtime = (DateTime)(DateTime.MinValue);

         gxTv_SdtEvaluationResponse_item_Annspecid = "";

         gxTv_SdtEvaluationResponse_item_Classeval_N = true;

         gxTv_SdtEvaluationResponse_item_Regeval_N = true;

         gxTv_SdtEvaluationResponse_item_Traneval_N = true;

         gxTv_SdtEvaluationResponse_item_Objdeteval_N = true;

         gxTv_SdtEvaluationResponse_item_Vidobjtrackeval_N = true;

         gxTv_SdtEvaluationResponse_item_Textsenteval_N = true;

         gxTv_SdtEvaluationResponse_item_Textextreval_N = true;

      }
      /// <summary>
      /// Stores the context before anything else, because the lazy metrics getters pass this
      /// context to each metrics object they create.
      /// </summary>
      public SdtEvaluationResponse_item(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Static, so one table is shared by every instance. It is built on the first JsonMap call
      /// and reused after that.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Maps an external JSON key to the internal property suffix. For example, "annotationSpecId"
      /// gives "Annspecid". A key that is not in the table, such as "name" or "createTime", gives
      /// null because the Hashtable indexer returns null for a missing key.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
            mapper["evaluatedExampleCount"] = "Evalexcount";
            mapper["annotationSpecId"] = "Annspecid";
            mapper["classificationEvaluationMetrics"] = "Classeval";
            mapper["regressionEvaluationMetrics"] = "Regeval";
            mapper["translationEvaluationMetrics"] = "Traneval";
            mapper["imageObjectDetectionEvaluationMetrics"] = "Objdeteval";
            mapper["videoObjectTrackingEvaluationMetrics"] = "Vidobjtrackeval";
            mapper["textSentimentEvaluationMetrics"] = "Textsenteval";
            mapper["textExtractionEvaluationMetrics"] = "Textextreval";
         }
         return (string)mapper[value];
      }

      /// <summary>
      /// Passes true as includeState.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Always writes name, createTime, evaluatedExampleCount and annotationSpecId. Each metrics
      /// object is written only when its field is non-null.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("name", gxTpr_Name, false);


         // Builds an ISO-like "yyyy-MM-ddTHH:mm:ss" string by hand, with no fractional seconds and
         // no zone suffix. It uses the instance scratch fields, so every call overwrites them.
         datetime_STZ = gxTpr_Createtime;
         /* Format date to char */
         sDateCnv = "";
         // Str with 0 decimals and Trim gives the bare number. The Substring of "0000" then
         // supplies 4 minus its length leading zeros. For example, year 1 gives "1", length 1, so
         // "000" is prepended to make "0001".
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         // Same padding on two digits. Month 5 gives "5", Substring("00", 1, 1) is "0", and the
         // result is "05". A two-digit value takes zero pad characters.
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv += StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad))+sNumToPad;
         // Written even when the time is DateTime.MinValue. Unlike the XML accessor, this path has
         // no null check.
         AddObjectProperty("createTime", sDateCnv, false);


         AddObjectProperty("evaluatedExampleCount", gxTpr_Evalexcount, false);


         AddObjectProperty("annotationSpecId", gxTpr_Annspecid, false);

         // Reads the fields directly, not the getters, so serializing never triggers lazy
         // creation. A metrics object appears only if it was assigned or read earlier.
         if ( gxTv_SdtEvaluationResponse_item_Classeval != null )
         {
            AddObjectProperty("classificationEvaluationMetrics", gxTv_SdtEvaluationResponse_item_Classeval, false);
         }
         if ( gxTv_SdtEvaluationResponse_item_Regeval != null )
         {
            AddObjectProperty("regressionEvaluationMetrics", gxTv_SdtEvaluationResponse_item_Regeval, false);
         }
         if ( gxTv_SdtEvaluationResponse_item_Traneval != null )
         {
            AddObjectProperty("translationEvaluationMetrics", gxTv_SdtEvaluationResponse_item_Traneval, false);
         }
         if ( gxTv_SdtEvaluationResponse_item_Objdeteval != null )
         {
            AddObjectProperty("imageObjectDetectionEvaluationMetrics", gxTv_SdtEvaluationResponse_item_Objdeteval, false);
         }
         if ( gxTv_SdtEvaluationResponse_item_Vidobjtrackeval != null )
         {
            AddObjectProperty("videoObjectTrackingEvaluationMetrics", gxTv_SdtEvaluationResponse_item_Vidobjtrackeval, false);
         }
         if ( gxTv_SdtEvaluationResponse_item_Textsenteval != null )
         {
            AddObjectProperty("textSentimentEvaluationMetrics", gxTv_SdtEvaluationResponse_item_Textsenteval, false);
         }
         if ( gxTv_SdtEvaluationResponse_item_Textextreval != null )
         {
            AddObjectProperty("textExtractionEvaluationMetrics", gxTv_SdtEvaluationResponse_item_Textextreval, false);
         }
      }

      /// <summary>
      /// XML/SOAP element "name". The setter records the change through SetDirty.
      /// </summary>
      [  SoapElement( ElementName = "name" )]
      [  XmlElement( ElementName = "name"   )]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtEvaluationResponse_item_Name ;
         }
         set {
            gxTv_SdtEvaluationResponse_item_Name = value;
            SetDirty("Name");
         }

      }

      /// <summary>
      /// XML/SOAP form of createTime. MinValue is emitted as null, which IsNullable=true writes as
      /// a nil element. The setter parses with DateTimeUtil.CToD2 and, unlike gxTpr_Createtime,
      /// does not call SetDirty.
      /// </summary>
      [  SoapElement( ElementName = "createTime" )]
      [  XmlElement( ElementName = "createTime" , IsNullable=true )]
      public string gxTpr_Createtime_Nullable
      {
         get {
            if ( gxTv_SdtEvaluationResponse_item_Createtime == DateTime.MinValue)
               return null;
            return new GxDatetimeString(gxTv_SdtEvaluationResponse_item_Createtime).value ;
         }

         set {
            gxTv_SdtEvaluationResponse_item_Createtime = DateTimeUtil.CToD2( value);
         }

      }

      /// <summary>
      /// Typed accessor hidden from XML/SOAP. Code uses it, and ToJSON and the REST wrapper read
      /// through it.
      /// </summary>
      [  SoapIgnore]
      [  XmlIgnore]
      public DateTime gxTpr_Createtime
      {
         get {
            return gxTv_SdtEvaluationResponse_item_Createtime ;
         }

         set {
            gxTv_SdtEvaluationResponse_item_Createtime = value;
            SetDirty("Createtime");
         }

      }

      /// <summary>
      /// XML/SOAP string form of the count under "evalExCount". InvariantCulture keeps '.' as the
      /// decimal point, so 12.5 becomes "12.5". The setter parses with NumberUtil.Val and does not
      /// mark the field dirty.
      /// </summary>
      [  SoapElement( ElementName = "evalExCount" )]
      [  XmlElement( ElementName = "evalExCount"  )]
      public string gxTpr_Evalexcount_double
      {
         get {
            return Convert.ToString( gxTv_SdtEvaluationResponse_item_Evalexcount, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtEvaluationResponse_item_Evalexcount = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Decimal value read by ToJSON and by the REST wrapper. Setting it marks "Evalexcount"
      /// dirty.
      /// </summary>
      [  SoapIgnore]
      [  XmlIgnore]
      public decimal gxTpr_Evalexcount
      {
         get {
            return gxTv_SdtEvaluationResponse_item_Evalexcount ;
         }

         set {
            gxTv_SdtEvaluationResponse_item_Evalexcount = value;
            SetDirty("Evalexcount");
         }

      }

      /// <summary>
      /// XML/SOAP element "annSpecId". ToJSON and the REST wrapper use "annotationSpecId" instead.
      /// </summary>
      [  SoapElement( ElementName = "annSpecId" )]
      [  XmlElement( ElementName = "annSpecId"  )]
      public string gxTpr_Annspecid
      {
         get {
            return gxTv_SdtEvaluationResponse_item_Annspecid ;
         }

         set {
            gxTv_SdtEvaluationResponse_item_Annspecid = value;
            SetDirty("Annspecid");
         }

      }

      /// <summary>
      /// Lazy getter. When the field is null, it creates an empty classification metrics object
      /// with this context and marks it dirty. After any read, the field is non-null and will be
      /// serialized. To test presence without creating, use _IsNull or
      /// ShouldSerializegxTpr_Classeval_Json.
      /// </summary>
      [  SoapElement( ElementName = "classEval" )]
      [  XmlElement( ElementName = "classEval"  )]
      public SdtClassificationEvaluationMetrics gxTpr_Classeval
      {
         get {
            if ( gxTv_SdtEvaluationResponse_item_Classeval == null )
            {
               gxTv_SdtEvaluationResponse_item_Classeval = new SdtClassificationEvaluationMetrics(context);
               SetDirty("Classeval");
            }
            return gxTv_SdtEvaluationResponse_item_Classeval ;
         }

         set {
            gxTv_SdtEvaluationResponse_item_Classeval = value;
            SetDirty("Classeval");
         }

      }

      /// <summary>
      /// Clears the object so it disappears from JSON and REST output. A later getter read creates
      /// a fresh empty one.
      /// </summary>
      public void gxTv_SdtEvaluationResponse_item_Classeval_SetNull( )
      {
         gxTv_SdtEvaluationResponse_item_Classeval_N = true;
         gxTv_SdtEvaluationResponse_item_Classeval = null;
      }

      public bool gxTv_SdtEvaluationResponse_item_Classeval_IsNull( )
      {
         return (gxTv_SdtEvaluationResponse_item_Classeval==null) ;
      }
      /// <summary>
      /// The REST wrapper calls this before reading gxTpr_Classeval, so that checking presence does
      /// not create the object.
      /// </summary>
      public bool ShouldSerializegxTpr_Classeval_Json( )
      {
         return (gxTv_SdtEvaluationResponse_item_Classeval!=null) ;
      }

      /// <summary>
      /// Same lazy-create and dirty-marking rule as gxTpr_Classeval, for regression metrics.
      /// </summary>
      [  SoapElement( ElementName = "regEval" )]
      [  XmlElement( ElementName = "regEval"  )]
      public SdtRegressionEvaluationMetrics gxTpr_Regeval
      {
         get {
            if ( gxTv_SdtEvaluationResponse_item_Regeval == null )
            {
               gxTv_SdtEvaluationResponse_item_Regeval = new SdtRegressionEvaluationMetrics(context);
               SetDirty("Regeval");
            }
            return gxTv_SdtEvaluationResponse_item_Regeval ;
         }

         set {
            gxTv_SdtEvaluationResponse_item_Regeval = value;
            SetDirty("Regeval");
         }

      }

      /// <summary>
      /// Clears regression metrics. The next getter read recreates an empty object.
      /// </summary>
      public void gxTv_SdtEvaluationResponse_item_Regeval_SetNull( )
      {
         gxTv_SdtEvaluationResponse_item_Regeval_N = true;
         gxTv_SdtEvaluationResponse_item_Regeval = null;
      }

      public bool gxTv_SdtEvaluationResponse_item_Regeval_IsNull( )
      {
         return (gxTv_SdtEvaluationResponse_item_Regeval==null) ;
      }
      /// <summary>
      /// Null test without lazy creation, used by the REST wrapper.
      /// </summary>
      public bool ShouldSerializegxTpr_Regeval_Json( )
      {
         return (gxTv_SdtEvaluationResponse_item_Regeval!=null) ;
      }

      /// <summary>
      /// Same lazy-create rule, for translation metrics.
      /// </summary>
      [  SoapElement( ElementName = "tranEval" )]
      [  XmlElement( ElementName = "tranEval"  )]
      public SdtTranslationEvaluationMetrics gxTpr_Traneval
      {
         get {
            if ( gxTv_SdtEvaluationResponse_item_Traneval == null )
            {
               gxTv_SdtEvaluationResponse_item_Traneval = new SdtTranslationEvaluationMetrics(context);
               SetDirty("Traneval");
            }
            return gxTv_SdtEvaluationResponse_item_Traneval ;
         }

         set {
            gxTv_SdtEvaluationResponse_item_Traneval = value;
            SetDirty("Traneval");
         }

      }

      /// <summary>
      /// Clears translation metrics. Reading gxTpr_Traneval afterwards recreates them.
      /// </summary>
      public void gxTv_SdtEvaluationResponse_item_Traneval_SetNull( )
      {
         gxTv_SdtEvaluationResponse_item_Traneval_N = true;
         gxTv_SdtEvaluationResponse_item_Traneval = null;
      }

      public bool gxTv_SdtEvaluationResponse_item_Traneval_IsNull( )
      {
         return (gxTv_SdtEvaluationResponse_item_Traneval==null) ;
      }
      public bool ShouldSerializegxTpr_Traneval_Json( )
      {
         return (gxTv_SdtEvaluationResponse_item_Traneval!=null) ;
      }

      /// <summary>
      /// Same lazy-create rule, for image object detection metrics.
      /// </summary>
      [  SoapElement( ElementName = "objDetEval" )]
      [  XmlElement( ElementName = "objDetEval"  )]
      public SdtImageObjectDetectionEvaluationMetrics gxTpr_Objdeteval
      {
         get {
            if ( gxTv_SdtEvaluationResponse_item_Objdeteval == null )
            {
               gxTv_SdtEvaluationResponse_item_Objdeteval = new SdtImageObjectDetectionEvaluationMetrics(context);
               SetDirty("Objdeteval");
            }
            return gxTv_SdtEvaluationResponse_item_Objdeteval ;
         }

         set {
            gxTv_SdtEvaluationResponse_item_Objdeteval = value;
            SetDirty("Objdeteval");
         }

      }

      /// <summary>
      /// Clears image object detection metrics.
      /// </summary>
      public void gxTv_SdtEvaluationResponse_item_Objdeteval_SetNull( )
      {
         gxTv_SdtEvaluationResponse_item_Objdeteval_N = true;
         gxTv_SdtEvaluationResponse_item_Objdeteval = null;
      }

      public bool gxTv_SdtEvaluationResponse_item_Objdeteval_IsNull( )
      {
         return (gxTv_SdtEvaluationResponse_item_Objdeteval==null) ;
      }
      public bool ShouldSerializegxTpr_Objdeteval_Json( )
      {
         return (gxTv_SdtEvaluationResponse_item_Objdeteval!=null) ;
      }

      /// <summary>
      /// Same lazy-create rule, for video object tracking metrics.
      /// </summary>
      [  SoapElement( ElementName = "vidObjTrackEval" )]
      [  XmlElement( ElementName = "vidObjTrackEval"  )]
      public SdtVideoObjectTrackingEvaluationMetrics gxTpr_Vidobjtrackeval
      {
         get {
            if ( gxTv_SdtEvaluationResponse_item_Vidobjtrackeval == null )
            {
               gxTv_SdtEvaluationResponse_item_Vidobjtrackeval = new SdtVideoObjectTrackingEvaluationMetrics(context);
               SetDirty("Vidobjtrackeval");
            }
            return gxTv_SdtEvaluationResponse_item_Vidobjtrackeval ;
         }

         set {
            gxTv_SdtEvaluationResponse_item_Vidobjtrackeval = value;
            SetDirty("Vidobjtrackeval");
         }

      }

      /// <summary>
      /// Clears video object tracking metrics.
      /// </summary>
      public void gxTv_SdtEvaluationResponse_item_Vidobjtrackeval_SetNull( )
      {
         gxTv_SdtEvaluationResponse_item_Vidobjtrackeval_N = true;
         gxTv_SdtEvaluationResponse_item_Vidobjtrackeval = null;
      }

      public bool gxTv_SdtEvaluationResponse_item_Vidobjtrackeval_IsNull( )
      {
         return (gxTv_SdtEvaluationResponse_item_Vidobjtrackeval==null) ;
      }
      public bool ShouldSerializegxTpr_Vidobjtrackeval_Json( )
      {
         return (gxTv_SdtEvaluationResponse_item_Vidobjtrackeval!=null) ;
      }

      /// <summary>
      /// Same lazy-create rule, for text sentiment metrics.
      /// </summary>
      [  SoapElement( ElementName = "textSentEval" )]
      [  XmlElement( ElementName = "textSentEval"  )]
      public SdtTextSentimentEvaluationMetrics gxTpr_Textsenteval
      {
         get {
            if ( gxTv_SdtEvaluationResponse_item_Textsenteval == null )
            {
               gxTv_SdtEvaluationResponse_item_Textsenteval = new SdtTextSentimentEvaluationMetrics(context);
               SetDirty("Textsenteval");
            }
            return gxTv_SdtEvaluationResponse_item_Textsenteval ;
         }

         set {
            gxTv_SdtEvaluationResponse_item_Textsenteval = value;
            SetDirty("Textsenteval");
         }

      }

      /// <summary>
      /// Clears text sentiment metrics.
      /// </summary>
      public void gxTv_SdtEvaluationResponse_item_Textsenteval_SetNull( )
      {
         gxTv_SdtEvaluationResponse_item_Textsenteval_N = true;
         gxTv_SdtEvaluationResponse_item_Textsenteval = null;
      }

      public bool gxTv_SdtEvaluationResponse_item_Textsenteval_IsNull( )
      {
         return (gxTv_SdtEvaluationResponse_item_Textsenteval==null) ;
      }
      public bool ShouldSerializegxTpr_Textsenteval_Json( )
      {
         return (gxTv_SdtEvaluationResponse_item_Textsenteval!=null) ;
      }

      /// <summary>
      /// Same lazy-create rule, for text extraction metrics.
      /// </summary>
      [  SoapElement( ElementName = "textExtrEval" )]
      [  XmlElement( ElementName = "textExtrEval"  )]
      public SdtTextExtractionEvaluationMetrics gxTpr_Textextreval
      {
         get {
            if ( gxTv_SdtEvaluationResponse_item_Textextreval == null )
            {
               gxTv_SdtEvaluationResponse_item_Textextreval = new SdtTextExtractionEvaluationMetrics(context);
               SetDirty("Textextreval");
            }
            return gxTv_SdtEvaluationResponse_item_Textextreval ;
         }

         set {
            gxTv_SdtEvaluationResponse_item_Textextreval = value;
            SetDirty("Textextreval");
         }

      }

      /// <summary>
      /// Clears text extraction metrics.
      /// </summary>
      public void gxTv_SdtEvaluationResponse_item_Textextreval_SetNull( )
      {
         gxTv_SdtEvaluationResponse_item_Textextreval_N = true;
         gxTv_SdtEvaluationResponse_item_Textextreval = null;
      }

      public bool gxTv_SdtEvaluationResponse_item_Textextreval_IsNull( )
      {
         return (gxTv_SdtEvaluationResponse_item_Textextreval==null) ;
      }
      public bool ShouldSerializegxTpr_Textextreval_Json( )
      {
         return (gxTv_SdtEvaluationResponse_item_Textextreval!=null) ;
      }

      /// <summary>
      /// Returns true unconditionally, so the object itself is always eligible for JSON
      /// serialization. Individual metrics still depend on their own null checks.
      /// </summary>
      public override bool ShouldSerializeSdtJson(){
         return true;
      }




      /// <summary>
      /// Backed by the static _typeProps, so a value set through one instance is seen by every
      /// instance.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get{ return _typeProps ;}
         set{ _typeProps = value;}
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      /// <summary>
      /// Initialize miscellaneous values.
      /// </summary>
      public void initialize( )
      {
         // Sets the same defaults as the parameterless constructor, then also resets the ToJSON
         // scratch fields.
         gxTv_SdtEvaluationResponse_item_Name = "";

         gxTv_SdtEvaluationResponse_item_Createtime = (DateTime)(DateTime.MinValue);

         gxTv_SdtEvaluationResponse_item_Annspecid = "";

         gxTv_SdtEvaluationResponse_item_Classeval_N = true;

         gxTv_SdtEvaluationResponse_item_Regeval_N = true;

         gxTv_SdtEvaluationResponse_item_Traneval_N = true;

         gxTv_SdtEvaluationResponse_item_Objdeteval_N = true;

         gxTv_SdtEvaluationResponse_item_Vidobjtrackeval_N = true;

         gxTv_SdtEvaluationResponse_item_Textsenteval_N = true;

         gxTv_SdtEvaluationResponse_item_Textextreval_N = true;




         // Scratch values used only by the date formatting in ToJSON.
         datetime_STZ = (DateTime)(DateTime.MinValue);
         sDateCnv = "";
         sNumToPad = "";
      }

      /// <summary>
      /// Working storage for the hand-built createTime string. These fields are instance state, so
      /// concurrent ToJSON calls on one object would share them.
      /// </summary>
      protected string sDateCnv ;
      protected string sNumToPad ;
      protected DateTime datetime_STZ ;

      protected string gxTv_SdtEvaluationResponse_item_Name ;

      /// <summary>
      /// DateTime.MinValue here means the time is absent. See gxTpr_Createtime_Nullable.
      /// </summary>
      protected DateTime gxTv_SdtEvaluationResponse_item_Createtime ;


      /// <summary>
      /// Not assigned by either constructor or initialize, so a new item reports 0.
      /// </summary>
      protected decimal gxTv_SdtEvaluationResponse_item_Evalexcount ;

      protected string gxTv_SdtEvaluationResponse_item_Annspecid ;

      /// <summary>
      /// Set to true by the constructor, by initialize and by each _SetNull method. The _IsNull and
      /// ShouldSerialize methods in this class test the object fields, not these flags.
      /// </summary>
      protected bool gxTv_SdtEvaluationResponse_item_Classeval_N ;
      protected bool gxTv_SdtEvaluationResponse_item_Regeval_N ;
      protected bool gxTv_SdtEvaluationResponse_item_Traneval_N ;
      protected bool gxTv_SdtEvaluationResponse_item_Objdeteval_N ;
      protected bool gxTv_SdtEvaluationResponse_item_Vidobjtrackeval_N ;
      protected bool gxTv_SdtEvaluationResponse_item_Textsenteval_N ;
      protected bool gxTv_SdtEvaluationResponse_item_Textextreval_N ;
      /// <summary>
      /// Null means the metric kind is absent. A null field is skipped by ToJSON and emitted as
      /// null, and therefore omitted, by the REST wrapper.
      /// </summary>
      protected SdtClassificationEvaluationMetrics gxTv_SdtEvaluationResponse_item_Classeval = null ;
      protected SdtRegressionEvaluationMetrics gxTv_SdtEvaluationResponse_item_Regeval = null ;
      protected SdtTranslationEvaluationMetrics gxTv_SdtEvaluationResponse_item_Traneval = null ;
      protected SdtImageObjectDetectionEvaluationMetrics gxTv_SdtEvaluationResponse_item_Objdeteval = null ;
      protected SdtVideoObjectTrackingEvaluationMetrics gxTv_SdtEvaluationResponse_item_Vidobjtrackeval = null ;
      protected SdtTextSentimentEvaluationMetrics gxTv_SdtEvaluationResponse_item_Textsenteval = null ;
      protected SdtTextExtractionEvaluationMetrics gxTv_SdtEvaluationResponse_item_Textextreval = null ;
   }
   /// <summary>
   /// Data contract view of one item. Each DataMember reads or writes the wrapped sdt, and Order
   /// fixes the member sequence from 0 to 10.
   /// </summary>
   [DataContract(Name = @"EvaluationResponse.item", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtEvaluationResponse_item_RESTInterface : GxGenericCollectionItem<SdtEvaluationResponse_item>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtEvaluationResponse_item_RESTInterface( ) : base()
      {
      }

      /// <summary>
      /// Wraps an existing item. Setters on the wrapper write straight into psdt.
      /// </summary>
      public SdtEvaluationResponse_item_RESTInterface( SdtEvaluationResponse_item psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "name", Order = 0 )]
      public  string gxTpr_Name
      {
         get { 
            return sdt.gxTpr_Name;

         }
         set { 
            sdt.gxTpr_Name = value;
         }

      }

      /// <summary>
      /// Uses DateTimeUtil.TToC2/CToT2 with the context. This is a different path from the
      /// hand-built string in ToJSON, so the two outputs need not match character for character.
      /// </summary>
      [DataMember( Name = "createTime", Order = 1 )]
      public  string gxTpr_Createtime
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Createtime, context);

         }
         set { 
            sdt.gxTpr_Createtime = DateTimeUtil.CToT2( value, context);
         }

      }

      /// <summary>
      /// Str with width 10 and 5 decimals, then LTrim. For example, 12 becomes "  12.00000" and
      /// then "12.00000". The setter parses with "." as the decimal separator.
      /// </summary>
      [DataMember( Name = "evaluatedExampleCount", Order = 2 )]
      public  string gxTpr_Evalexcount
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Evalexcount, 10, 5));

         }
         set { 
            sdt.gxTpr_Evalexcount = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "annotationSpecId", Order = 3 )]
      public  string gxTpr_Annspecid
      {
         get { 
            return sdt.gxTpr_Annspecid;

         }
         set { 
            sdt.gxTpr_Annspecid = value;
         }

      }

      /// <summary>
      /// Returns null when the metric is absent, so EmitDefaultValue=false drops the member and the
      /// lazy getter is never triggered. Each read builds a new wrapper around the same inner
      /// object. The setter dereferences value.sdt, so it needs a non-null wrapper.
      /// </summary>
      [DataMember( Name = "classificationEvaluationMetrics", Order = 4 , EmitDefaultValue=false )]
      public SdtClassificationEvaluationMetrics_RESTInterface gxTpr_Classeval
      {
         get { 
            if ( sdt.ShouldSerializegxTpr_Classeval_Json() )
               return new SdtClassificationEvaluationMetrics_RESTInterface(sdt.gxTpr_Classeval) ;
            return null;
         }
         set { 
            sdt.gxTpr_Classeval = value.sdt;
         }

      }

      /// <summary>
      /// Same presence check and null rule as the classification member, for regression metrics.
      /// </summary>
      [DataMember( Name = "regressionEvaluationMetrics", Order = 5 , EmitDefaultValue=false )]
      public SdtRegressionEvaluationMetrics_RESTInterface gxTpr_Regeval
      {
         get { 
            if ( sdt.ShouldSerializegxTpr_Regeval_Json() )
               return new SdtRegressionEvaluationMetrics_RESTInterface(sdt.gxTpr_Regeval) ;
            return null;
         }
         set { 
            sdt.gxTpr_Regeval = value.sdt;
         }

      }

      /// <summary>
      /// Same presence check and null rule, for translation metrics.
      /// </summary>
      [DataMember( Name = "translationEvaluationMetrics", Order = 6 , EmitDefaultValue=false )]
      public SdtTranslationEvaluationMetrics_RESTInterface gxTpr_Traneval
      {
         get { 
            if ( sdt.ShouldSerializegxTpr_Traneval_Json() )
               return new SdtTranslationEvaluationMetrics_RESTInterface(sdt.gxTpr_Traneval) ;
            return null;
         }
         set { 
            sdt.gxTpr_Traneval = value.sdt;
         }

      }

      /// <summary>
      /// Same presence check and null rule, for image object detection metrics.
      /// </summary>
      [DataMember( Name = "imageObjectDetectionEvaluationMetrics", Order = 7 , EmitDefaultValue=false )]
      public SdtImageObjectDetectionEvaluationMetrics_RESTInterface gxTpr_Objdeteval
      {
         get { 
            if ( sdt.ShouldSerializegxTpr_Objdeteval_Json() )
               return new SdtImageObjectDetectionEvaluationMetrics_RESTInterface(sdt.gxTpr_Objdeteval) ;
            return null;
         }
         set { 
            sdt.gxTpr_Objdeteval = value.sdt;
         }

      }

      /// <summary>
      /// Same presence check and null rule, for video object tracking metrics.
      /// </summary>
      [DataMember( Name = "videoObjectTrackingEvaluationMetrics", Order = 8 , EmitDefaultValue=false )]
      public SdtVideoObjectTrackingEvaluationMetrics_RESTInterface gxTpr_Vidobjtrackeval
      {
         get { 
            if ( sdt.ShouldSerializegxTpr_Vidobjtrackeval_Json() )
               return new SdtVideoObjectTrackingEvaluationMetrics_RESTInterface(sdt.gxTpr_Vidobjtrackeval) ;
            return null;
         }
         set { 
            sdt.gxTpr_Vidobjtrackeval = value.sdt;
         }

      }

      /// <summary>
      /// Same presence check and null rule, for text sentiment metrics.
      /// </summary>
      [DataMember( Name = "textSentimentEvaluationMetrics", Order = 9 , EmitDefaultValue=false )]
      public SdtTextSentimentEvaluationMetrics_RESTInterface gxTpr_Textsenteval
      {
         get { 
            if ( sdt.ShouldSerializegxTpr_Textsenteval_Json() )
               return new SdtTextSentimentEvaluationMetrics_RESTInterface(sdt.gxTpr_Textsenteval) ;
            return null;
         }
         set { 
            sdt.gxTpr_Textsenteval = value.sdt;
         }

      }

      /// <summary>
      /// Same presence check and null rule, for text extraction metrics.
      /// </summary>
      [DataMember( Name = "textExtractionEvaluationMetrics", Order = 10 , EmitDefaultValue=false )]
      public SdtTextExtractionEvaluationMetrics_RESTInterface gxTpr_Textextreval
      {
         get { 
            if ( sdt.ShouldSerializegxTpr_Textextreval_Json() )
               return new SdtTextExtractionEvaluationMetrics_RESTInterface(sdt.gxTpr_Textextreval) ;
            return null;
         }
         set { 
            sdt.gxTpr_Textextreval = value.sdt;
         }

      }

      /// <summary>
      /// Typed view of the base Sdt slot. The getter casts it, so anything else stored in Sdt fails
      /// here.
      /// </summary>
      public SdtEvaluationResponse_item sdt
      {
         get { 
            return (SdtEvaluationResponse_item)Sdt;
         }
         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContractSerializer builds the wrapper without running a constructor, so Sdt can be
      /// null when deserialization starts. This hook creates an empty item, through the
      /// parameterless constructor and without a context, so that the member setters have a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtEvaluationResponse_item() ;
         }
      }
   }
}
