/*
 * SdtFaceResponse holds a face-detection reply: a numeric error code, an error message, a log id,
 * a timestamp, a cached value and an optional nested result. Each typed setter records the changed
 * field through SetDirty. The XML/SOAP serializer instead reads and writes the decimal fields
 * through string "_double" properties, which format with the invariant culture, parse with
 * NumberUtil.Val and skip SetDirty. ToJSON always emits the scalar fields but emits the result
 * only once one exists. SdtFaceResponse_RESTInterface wraps an instance for DataContract
 * serialization, turning numbers into trimmed fixed-width strings.
 */
using System;
using System.Globalization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.Collections;
using GeneXus.Mail;
using GeneXus.Http;
using System.Xml;
using GeneXus.Metadata;
using System.Reflection;

namespace GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection {
/// <summary>
/// GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection.SdtFaceResponse
/// </summary>
[XmlSerializerFormat]
[XmlRoot(ElementName = "FaceResponse")]
[XmlType(TypeName = "FaceResponse", Namespace = "DravaDor")]
[Serializable]
public class SdtFaceResponse : GxUserType
{
   /// <summary>
   /// Does not call initialize, so the result-null flag keeps its default of false, unlike an
   /// instance built with a context.
   /// </summary>
   public SdtFaceResponse( )
   {
      gxTv_SdtFaceResponse_Error_msg = "";
   }

   /// <summary>
   /// The stored context is handed on when the nested result is created on first access.
   /// </summary>
   public SdtFaceResponse( IGxContext context )
   {
      this.context = context;		
      initialize();
   }

   #region Json
   /// <summary>
   /// Static, so one table serves every instance; nothing in this class adds entries, so JsonMap
   /// returns null for any key.
   /// </summary>
   private static Hashtable mapper;
   public override string JsonMap( string value )
   {
      if (mapper == null)
      {
         mapper = new Hashtable();
      }
      return (string)mapper[value]; ;
   }
   /// <summary>
   /// Always passes true; the overload does not read includeState.
   /// </summary>
   public override void ToJSON()
   {
      ToJSON(true) ;
      return;
   }

   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("error_code", gxTpr_Error_code, false);
      AddObjectProperty("error_msg", gxTpr_Error_msg, false);
      AddObjectProperty("log_id", gxTpr_Log_id, false);
      AddObjectProperty("timestamp", gxTpr_Timestamp, false);
      AddObjectProperty("cached", gxTpr_Cached, false);

      // Tests the backing field instead of gxTpr_Result, because the getter would create an empty
      // result and mark it dirty just by being read.
      if (gxTv_SdtFaceResponse_Result != null)
      {
         AddObjectProperty("result", gxTv_SdtFaceResponse_Result, false);
      }
      return;
   }
   #endregion

   #region Properties

   /// <summary>
   /// Unlike the other numeric fields, the error code is a long and is serialized directly, with no
   /// string companion.
   /// </summary>
   [SoapElement(ElementName = "error_code")]
   [XmlElement(ElementName = "error_code")]
   public long gxTpr_Error_code
   {
      get { 
         return gxTv_SdtFaceResponse_Error_code; 
      }
      set { 
        gxTv_SdtFaceResponse_Error_code = value;
        SetDirty("Error_code");
      }
   }



   [SoapElement(ElementName = "error_msg")]
   [XmlElement(ElementName = "error_msg")]
   public string gxTpr_Error_msg
   {
      get { 
         return gxTv_SdtFaceResponse_Error_msg; 
      }
      set { 
        gxTv_SdtFaceResponse_Error_msg = value;
        SetDirty("Error_msg");
      }
   }



   /// <summary>
   /// String form used only by XML/SOAP; for example, a stored 12.5 is written as "12.5" whatever
   /// the current culture. Its setter writes the field directly, so loading from XML marks nothing
   /// dirty.
   /// </summary>
   [XmlElement(ElementName = "log_id")]
   [SoapElement(ElementName = "log_id")]
   public string gxTpr_Log_id_double
   {
      get {
         return System.Convert.ToString(gxTv_SdtFaceResponse_Log_id, CultureInfo.InvariantCulture) ;
      }
      set {
        gxTv_SdtFaceResponse_Log_id = (decimal)(NumberUtil.Val( value));
      }
   }

   /// <summary>
   /// Excluded from XML/SOAP so that only the string form above is serialized.
   /// </summary>
   [XmlIgnore]
   [SoapIgnore]
   public decimal gxTpr_Log_id
   {
      get { 
         return gxTv_SdtFaceResponse_Log_id; 
      }
      set { 
        gxTv_SdtFaceResponse_Log_id = value;
        SetDirty("Log_id");
      }
   }




   [XmlElement(ElementName = "timestamp")]
   [SoapElement(ElementName = "timestamp")]
   public string gxTpr_Timestamp_double
   {
      get {
         return System.Convert.ToString(gxTv_SdtFaceResponse_Timestamp, CultureInfo.InvariantCulture) ;
      }
      set {
        gxTv_SdtFaceResponse_Timestamp = (decimal)(NumberUtil.Val( value));
      }
   }

   [XmlIgnore]
   [SoapIgnore]
   public decimal gxTpr_Timestamp
   {
      get { 
         return gxTv_SdtFaceResponse_Timestamp; 
      }
      set { 
        gxTv_SdtFaceResponse_Timestamp = value;
        SetDirty("Timestamp");
      }
   }




   [XmlElement(ElementName = "cached")]
   [SoapElement(ElementName = "cached")]
   public string gxTpr_Cached_double
   {
      get {
         return System.Convert.ToString(gxTv_SdtFaceResponse_Cached, CultureInfo.InvariantCulture) ;
      }
      set {
        gxTv_SdtFaceResponse_Cached = (decimal)(NumberUtil.Val( value));
      }
   }

   [XmlIgnore]
   [SoapIgnore]
   public decimal gxTpr_Cached
   {
      get { 
         return gxTv_SdtFaceResponse_Cached; 
      }
      set { 
        gxTv_SdtFaceResponse_Cached = value;
        SetDirty("Cached");
      }
   }




   /// <summary>
   /// Reading creates a result on demand, clears the null flag and marks Result dirty, so even a
   /// read counts as a change. The setter also clears the flag, even when it is given null.
   /// </summary>
   [SoapElement(ElementName = "result")]
   [XmlElement(ElementName = "result")]
   public SdtFaceResponse_result gxTpr_Result
   {
      get { 
         if ( gxTv_SdtFaceResponse_Result == null )
         {
            gxTv_SdtFaceResponse_Result = new SdtFaceResponse_result(context);
         }
         gxTv_SdtFaceResponse_Result_N = false;
         SetDirty("Result");
         return gxTv_SdtFaceResponse_Result; 
      }
      set {
         gxTv_SdtFaceResponse_Result_N = false;
         gxTv_SdtFaceResponse_Result = value;
         SetDirty("Result");
      }
   }

   /// <summary>
   /// Sets the flag and clears the field, but does not call SetDirty.
   /// </summary>
   public void gxTv_SdtFaceResponse_Result_SetNull()
   {
      gxTv_SdtFaceResponse_Result_N = true;
      gxTv_SdtFaceResponse_Result = null;
   }

   /// <summary>
   /// Looks only at the field, not at the _N flag, so a result assigned as null reports null here
   /// even though the flag is false.
   /// </summary>
   public bool gxTv_SdtFaceResponse_Result_IsNull()
   {
      if (gxTv_SdtFaceResponse_Result == null)
      {
         return true;
      }
      return false;
   }
   /// <summary>
   /// Used by the REST wrapper. It is true only when a result exists and that result agrees to be
   /// serialized.
   /// </summary>
   public bool ShouldSerializegxTpr_Result_Json() 
   {
      return gxTv_SdtFaceResponse_Result != null && gxTv_SdtFaceResponse_Result.ShouldSerializeSdtJson();
   }
   public override bool ShouldSerializeSdtJson()
   {
      return true;
   }

   /// <summary>
   /// Backed by a static field, so setting it on one instance changes it for all of them.
   /// </summary>
   protected override GXTypeInfo TypeInfo
   {
      get 
      {
         return _typeProps;
      }
      set 
      {
         _typeProps = value;
      }
   }
   #endregion

   #region Declaration
   [XmlIgnore]
   [SoapIgnore]
   private static GXTypeInfo _typeProps ;
 
   protected long gxTv_SdtFaceResponse_Error_code ;
 
   protected string gxTv_SdtFaceResponse_Error_msg ;
 
   protected decimal gxTv_SdtFaceResponse_Log_id ;
 
   protected decimal gxTv_SdtFaceResponse_Timestamp ;
 
   protected decimal gxTv_SdtFaceResponse_Cached ;
 
   /// <summary>
   /// True after initialize or SetNull. Any get or set of gxTpr_Result makes it false.
   /// </summary>
   protected bool gxTv_SdtFaceResponse_Result_N ;
 
   protected SdtFaceResponse_result gxTv_SdtFaceResponse_Result=null ;
 
  #endregion

   #region GX Initilization 

   /// <summary>
   /// Runs only from the context constructor in this class.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtFaceResponse_Error_msg = "";
      gxTv_SdtFaceResponse_Result_N = true;
   }
   #endregion

}
/// <summary>
/// DataContract view over an SdtFaceResponse. Every property reads and writes the wrapped sdt, so
/// the wrapper keeps no values of its own.
/// </summary>
[DataContract(Name = @"FaceResponse", Namespace = "DravaDor")]
[GxJsonSerialization("default")]
public class SdtFaceResponse_RESTInterface : GxGenericCollectionItem<SdtFaceResponse>, System.Web.SessionState.IRequiresSessionState
{
   public SdtFaceResponse_RESTInterface() : base()
   {
   }

   public SdtFaceResponse_RESTInterface( SdtFaceResponse psdt ) : base(psdt)
   {
   }


   #region Rest Properties

   /// <summary>
   /// Formats with no decimals and strips the leading padding, so 42 becomes "42". The setter
   /// parses with "." as the decimal separator and then casts the result to long.
   /// </summary>
   [DataMember(Name = "error_code", Order = 0)]

   public string gxTpr_Error_code
   {
      get { 
         return StringUtil.LTrim(StringUtil.Str( (decimal)(sdt.gxTpr_Error_code), 10, 0));
      }
      set { 
          sdt.gxTpr_Error_code = (long)(NumberUtil.Val( value, "."));
      }
   }


   [DataMember(Name = "error_msg", Order = 1)]

   public  string gxTpr_Error_msg
   {
      get { 
          return sdt.gxTpr_Error_msg ;
      }
      set { 
           sdt.gxTpr_Error_msg = value;
      }
   }


   /// <summary>
   /// Formats to width 10 with 5 decimals and left-trims the padding. The timestamp and cached
   /// values below use the same format.
   /// </summary>
   [DataMember(Name = "log_id", Order = 2)]

   public string gxTpr_Log_id
   {
      get { 
         return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Log_id, 10, 5));
      }
      set { 
          sdt.gxTpr_Log_id =(decimal)(NumberUtil.Val( value, "."));
      }
   }


   [DataMember(Name = "timestamp", Order = 3)]

   public string gxTpr_Timestamp
   {
      get { 
         return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Timestamp, 10, 5));
      }
      set { 
          sdt.gxTpr_Timestamp =(decimal)(NumberUtil.Val( value, "."));
      }
   }


   [DataMember(Name = "cached", Order = 4)]

   public string gxTpr_Cached
   {
      get { 
         return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Cached, 10, 5));
      }
      set { 
          sdt.gxTpr_Cached =(decimal)(NumberUtil.Val( value, "."));
      }
   }


   /// <summary>
   /// The result is returned as null, and so omitted under EmitDefaultValue = false, unless
   /// ShouldSerializegxTpr_Result_Json approves. That check guarantees a result exists, so the
   /// getter does not create one here, although it still marks Result dirty.
   /// </summary>
   [DataMember(Name = "result", Order = 5, EmitDefaultValue = false)]
 
   public  SdtFaceResponse_result_RESTInterface gxTpr_Result
   {
      get {
         if (sdt.ShouldSerializegxTpr_Result_Json())
         {
            return  new SdtFaceResponse_result_RESTInterface(sdt.gxTpr_Result);
         }
         return null;
      }
      set {
          sdt.gxTpr_Result = value.sdt;
      }
   
   }
   #endregion

   /// <summary>
   /// Typed access to the base class's Sdt slot.
   /// </summary>
   public SdtFaceResponse sdt
   {
      get { 
         return (SdtFaceResponse)Sdt;
      }
      set { 
         Sdt = value;
      }
   }

   /// <summary>
   /// DataContract deserialization does not run constructors, so this creates the wrapped object
   /// before any property setter uses sdt. The instance is built without a context.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtFaceResponse() ;
      }
   }
}
}
