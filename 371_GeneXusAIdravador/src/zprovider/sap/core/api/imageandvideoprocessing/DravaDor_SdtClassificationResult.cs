/*
 * Holds one classification response (an id, a list of predictions, a processing time and an
 * optional error) and converts it to JSON, XML/SOAP and a REST data contract.
 * SdtClassificationResult owns the values, and ToJSON writes them under their JSON names. Paired
 * properties expose the time both as a DateTime and as a nullable string for XML. The prediction
 * list and the error object are created on first read, so reading them changes what later
 * serialization emits. SdtClassificationResult_RESTInterface wraps an instance, forwards each
 * member to it, and drops empty predictions and absent errors from the contract.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services.Protocols;

namespace GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing
{
   /// <summary>
   /// SdtClassificationResult
   /// </summary>
   [XmlRoot(ElementName="ClassificationResult")]
   [XmlType(TypeName="ClassificationResult", Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtClassificationResult : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for serializers: it sets only the id and time defaults and does
      /// not assign context or the null flags, unlike the context constructor, which runs
      /// initialize.
      /// </summary>
      public SdtClassificationResult( )
      {
         /* Constructor for serialization */
         gxTv_SdtClassificationResult_G0id = "";

         gxTv_SdtClassificationResult_Processedtime = DateTime.MinValue;

      }

      public SdtClassificationResult(IGxContext context)
      {
         this.context = context;
         // initialize also flags predictions and error as null and clears the scratch fields used
         // for date formatting.
         initialize();
      }

      /// <summary>
      /// Static, so one map is shared by all instances; JsonMap builds it on first call and it maps
      /// only the JSON key "_id" to the member name G0id.
      /// </summary>
      private static Hashtable mapper;
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
            mapper["_id"] = "G0id";
         }
         // A Hashtable returns null for a missing key, so any name other than "_id" yields null.
         return (string)mapper[value] ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// includeState is not read here; the members are always written in the order _id,
      /// predictions, processedTime, error.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("_id", gxTpr_G0id, false);


         // Tests the field rather than the getter, so no empty list is created here; but once
         // gxTpr_Predictions has been read the field exists, and an empty list is still written,
         // whereas the REST wrapper needs Count above zero.
         if (gxTv_SdtClassificationResult_Predictions != null)
         {
            AddObjectProperty("predictions", gxTv_SdtClassificationResult_Predictions, false);
         }
         // The time is built by hand as year-month-dayThour:minute:second with no fraction or
         // zone; each part is turned to text, trimmed, and left-padded by prepending the first
         // (width minus length) characters of a zero string.
         datetime_STZ = gxTpr_Processedtime;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         // Example: year 987 gives "987", length 3, so one character is taken from "0000" and the
         // result is "0987".
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         // Month 3 gives "3", so one "0" is prepended to make "03"; a two-digit part takes zero
         // characters and is kept as it is.
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv += ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         // An unset time is DateTime.MinValue and is still written, as "0001-01-01T00:00:00".
         AddObjectProperty("processedTime", sDateCnv, false);


         // As with predictions, the error is written whenever the object exists, including an
         // empty one created by reading gxTpr_Error.
         if (gxTv_SdtClassificationResult_Error != null)
         {
            AddObjectProperty("error", gxTv_SdtClassificationResult_Error, false);
         }
         return;
      }

      [SoapElement(ElementName="G0id" )]
      [XmlElement(ElementName="G0id")]
      public string gxTpr_G0id
      {
         get {
            return gxTv_SdtClassificationResult_G0id ;
         }

         set {
            gxTv_SdtClassificationResult_G0id = value;
            // Each setter stores the value and then records its member name with SetDirty.
            SetDirty("G0id");
         }
      }


      [SoapElement(ElementName="predictions" )]
      [XmlArray(ElementName="predictions"  )]
      [XmlArrayItemAttribute(ElementName="predItem" , IsNullable=false )]
      public GXBaseCollection<SdtClassificationResult_predItem> gxTpr_Predictions
      {
         get {
            // Created on first read with this object's context and the item type name, so callers
            // can add items without a null check.
            if ( gxTv_SdtClassificationResult_Predictions == null )
            {
               gxTv_SdtClassificationResult_Predictions = new GXBaseCollection<SdtClassificationResult_predItem>(context, "ClassificationResult.predItem", "");
            }
            SetDirty("Predictions");
            return gxTv_SdtClassificationResult_Predictions ;
         }

         set {
            // Assigning a list clears the null flag; the IsNull method below tests the reference,
            // not this flag.
            gxTv_SdtClassificationResult_Predictions_N = false;
            gxTv_SdtClassificationResult_Predictions = value;
            SetDirty("Predictions");
         }
      }
      public void gxTv_SdtClassificationResult_Predictions_SetNull( )
      {
         gxTv_SdtClassificationResult_Predictions_N = true;
         gxTv_SdtClassificationResult_Predictions = null;
      }

      public bool gxTv_SdtClassificationResult_Predictions_IsNull( )
      {
         return (gxTv_SdtClassificationResult_Predictions==null) ;
      }

      /// <summary>
      /// True only for an existing, non-empty list; the REST wrapper uses it to decide whether to
      /// emit predictions at all.
      /// </summary>
      public bool ShouldSerializegxTpr_Predictions_GxSimpleCollection_Json()
      {
   return gxTv_SdtClassificationResult_Predictions != null && gxTv_SdtClassificationResult_Predictions.Count > 0  ;

      }


      [SoapElement(ElementName="processedTime" )]
      [XmlElement(ElementName="processedTime" , IsNullable=true)]
      public string gxTpr_Processedtime_Nullable
      {
         get {
            // DateTime.MinValue is treated as unset, so XML gets a nil element instead of a
            // default timestamp.
            if ( gxTv_SdtClassificationResult_Processedtime == DateTime.MinValue)
               return null;
            return new GxDatetimeString( gxTv_SdtClassificationResult_Processedtime).value;
         }

         set {
            gxTv_SdtClassificationResult_Processedtime = DateTimeUtil.CToD2( value);
         }

      }


      /// <summary>
      /// The DateTime value itself, hidden from XML/SOAP, which go through the string property
      /// above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public DateTime gxTpr_Processedtime
      {
         get {
            return gxTv_SdtClassificationResult_Processedtime ;
         }

         set {
            gxTv_SdtClassificationResult_Processedtime = value;
            SetDirty("Processedtime");
         }
      }

      [SoapElement(ElementName="error" )]
      [XmlElement(ElementName="error")]
      public SdtClassificationResult_error gxTpr_Error
      {
         get {
            // Reading the error creates an empty one and clears its null flag, so after any read
            // both ToJSON and the REST wrapper emit an error member.
            if ( gxTv_SdtClassificationResult_Error == null )
            {
               gxTv_SdtClassificationResult_Error = new SdtClassificationResult_error(context);
            }
            gxTv_SdtClassificationResult_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtClassificationResult_Error ;
         }

         set {
            gxTv_SdtClassificationResult_Error_N = false;
            gxTv_SdtClassificationResult_Error = value;
            SetDirty("Error");
         }
      }
      public void gxTv_SdtClassificationResult_Error_SetNull( )
      {
         gxTv_SdtClassificationResult_Error_N = true;
         gxTv_SdtClassificationResult_Error = null;
      }

      public bool gxTv_SdtClassificationResult_Error_IsNull( )
      {
         return (gxTv_SdtClassificationResult_Error==null) ;
      }

      public bool ShouldSerializegxTpr_Error_Json()
      {
   // The error type's ShouldSerializeSdtJson always returns true, so this reduces to whether the
   // error object exists.
   return gxTv_SdtClassificationResult_Error != null && gxTv_SdtClassificationResult_Error.ShouldSerializeSdtJson()  ;

      }

      /// <summary>
      /// Always true, so a result is serialized even when every member is empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #region GxUnknownTag
      #endregion
      #region Getter and Setter

      /// <summary>
      /// Backed by a static field, so the type info is shared by every instance of this class.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps ;
         }

         set { _typeProps = value; }
      }
      #endregion

      #region "Declaration"

      public void initialize( )
      {
         gxTv_SdtClassificationResult_G0id = "";

         // Both flags start true, because no predictions list or error object exists until one is
         // assigned or read.
         gxTv_SdtClassificationResult_Predictions_N = true;
         gxTv_SdtClassificationResult_Processedtime = DateTime.MinValue;

         gxTv_SdtClassificationResult_Error_N = true;
         datetime_STZ = (DateTime)(DateTime.MinValue);
         sDateCnv = "";
         sNumToPad = "";
      }

      /// <summary>
      /// Scratch values that ToJSON overwrites on each call while it formats processedTime.
      /// </summary>
      protected string sDateCnv ;
      protected string sNumToPad ;
      protected DateTime datetime_STZ ;
      protected string gxTv_SdtClassificationResult_G0id ;
      protected bool gxTv_SdtClassificationResult_Predictions_N ;
      protected DateTime gxTv_SdtClassificationResult_Processedtime ;
      protected GXBaseCollection<SdtClassificationResult_predItem> gxTv_SdtClassificationResult_Predictions=null  ;
      protected bool gxTv_SdtClassificationResult_Error_N ;
      protected SdtClassificationResult_error gxTv_SdtClassificationResult_Error=null ;
      #endregion Declaration
   }

   /// <summary>
   /// REST data contract for a result: each member reads from and writes to the wrapped sdt, and
   /// the Order values fix the member sequence _id, predictions, processedTime, error.
   /// </summary>
   [DataContract(Name = @"ClassificationResult", Namespace = "DravaDor")]
   [GxJsonSerializationAttribute("default")]
   public class SdtClassificationResult_RESTInterface : GxGenericCollectionItem<SdtClassificationResult>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtClassificationResult_RESTInterface( ) : base()
      {
      }

      public SdtClassificationResult_RESTInterface( SdtClassificationResult psdt ) : base(psdt)
      {
      }

      [DataMember(Name="_id", Order=0)]
      public string gxTpr_G0id

      {
         get {
            return sdt.gxTpr_G0id ;
         }

         set {
            sdt.gxTpr_G0id = value;
         }

      }
      [DataMember(Name="predictions", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtClassificationResult_predItem_RESTInterface> gxTpr_Predictions

      {
         get {
            // Returns null for an absent or empty list, and EmitDefaultValue=false then omits the
            // member.
            if ( sdt.ShouldSerializegxTpr_Predictions_GxSimpleCollection_Json() )
               return new GxGenericCollection<SdtClassificationResult_predItem_RESTInterface>(sdt.gxTpr_Predictions) ;
            else
               return null ;
         }

         set {
            // Copies the incoming items into the wrapped result's list, which that getter creates
            // if needed.
            value.LoadCollection(sdt.gxTpr_Predictions);
         }

      }
      [DataMember(Name="processedTime", Order=2)]
      public string gxTpr_Processedtime
      {
         get {
            // The time is exchanged as text, converted with the request context through TToC2 here
            // and CToT2 in the setter.
            return DateTimeUtil.TToC2( sdt.gxTpr_Processedtime, context );
         }

         set {
            sdt.gxTpr_Processedtime = DateTimeUtil.CToT2( value, context);
         }

      }
      [DataMember(Name="error", Order=3, EmitDefaultValue=false)]
      public SdtClassificationResult_error_RESTInterface gxTpr_Error

      {
         get {
            // Null when no error object exists, so the member is left out; gxTpr_Error is read
            // only after the check passes, so this getter never creates an error.
            if ( sdt.ShouldSerializegxTpr_Error_Json() )
               return new SdtClassificationResult_error_RESTInterface(sdt.gxTpr_Error) ;
            else
               return null ;
         }

         set {
            // Stores the incoming wrapper's own error object in the result, so both refer to the
            // same instance.
            sdt.gxTpr_Error = value.sdt;
         }

      }

      /// <summary>
      /// Typed view of the base Sdt value; the cast expects the base to hold a
      /// SdtClassificationResult.
      /// </summary>
      public SdtClassificationResult sdt
      {
         get {
            return (SdtClassificationResult)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The data contract serializer does not run constructors, so before any member is set this
      /// supplies an empty result for the forwarding setters to write into.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtClassificationResult() ;
         }
      }
   }
}
