/*
 * Holds a dataset response (name, example count, display name, creation time, done flag and an
 * optional nested error) and moves it between three shapes. ToJSON builds JSON through
 * AddObjectProperty, the attributed properties carry XML/SOAP, and
 * SdtDatasetResponse_RESTInterface carries DataContract REST by reading and writing the same
 * instance through its sdt property. Typed setters call SetDirty with the property name, but the
 * string-typed XML bridges for exampleCount and createTime write the backing fields directly. The
 * error object is created only on demand, and whether its field is null decides whether it appears
 * in JSON.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Security;
using System.ServiceModel;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.dataset
{
   [XmlRoot(ElementName="DatasetResponse")]
   [XmlType(TypeName="DatasetResponse" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDatasetResponse : GxUserType
   {
      /// <summary>
      /// Strings start empty and the creation time starts at DateTime.MinValue, which the XML
      /// bridge treats as absent. exampleCount and done keep their zero and false defaults.
      /// </summary>
      public SdtDatasetResponse( )
      {
        gxTv_SdtDatasetResponse_Name = "";

        gxTv_SdtDatasetResponse_Displayname = "";

        gxTv_SdtDatasetResponse_Createtime = (DateTime)(System.DateTime.MinValue);

      }

      /// <summary>
      /// Chains to the parameterless constructor and then runs initialize, so the context is stored
      /// before anything passes it to child objects, such as the error getter does.
      /// </summary>
      public SdtDatasetResponse(IGxContext context)
         : this()
      {
         this.context = context;
         initialize();
      }

      #region JsonMapper 
      /// <summary>
      /// The mapper table is static, so all SdtDatasetResponse instances share one table. It is
      /// created empty on first call and nothing is added to it, so every lookup returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
        if ( mapper == null )
        {
          mapper = new Hashtable();
        }
        return (string)mapper[value] ;
      }

      #endregion
      #region Json

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("name", gxTpr_Name, false);

         AddObjectProperty("exampleCount", gxTpr_Examplecount, false);

         AddObjectProperty("displayName", gxTpr_Displayname, false);
         // createTime is formatted by hand as yyyy-MM-ddTHH:mm:ss, with no zone and no fractional
         // seconds. Each part is trimmed from Str and left-padded with as many leading characters
         // of "0000" or "00" as it is short. Year 987 becomes "0987", and 2021-03-05 07:08:09
         // becomes "2021-03-05T07:08:09". An unset time (MinValue) still produces
         // "0001-01-01T00:00:00".
         datetime_STZ = gxTpr_Createtime;
         sDateCnv = "";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "0000", 1, 4-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Month( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "-";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Day( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + "T";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Hour( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Minute( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;
         sDateCnv = sDateCnv + ":";
         sNumToPad = StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Second( datetime_STZ)), 10, 0));
         sDateCnv = sDateCnv + StringUtil.Substring( "00", 1, 2-StringUtil.Len( sNumToPad)) + sNumToPad;

         AddObjectProperty("createTime", sDateCnv, false);

         AddObjectProperty("done", gxTpr_Done, false);

         // Tests the backing field rather than gxTpr_Error, because that getter would create an
         // empty error and mark it dirty. Only an error that was set or read earlier gets written.
         if ( gxTv_SdtDatasetResponse_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtDatasetResponse_Error, false);
         }
         return  ;
      }

      #endregion

      #region Properties

      [SoapElement(ElementName="name")]
      [XmlElement(ElementName="name")]
      public string gxTpr_Name
      {
         get {
            return gxTv_SdtDatasetResponse_Name ;
         }
         set {
            gxTv_SdtDatasetResponse_Name = value;
            SetDirty("Name");
         }
      }

      /// <summary>
      /// The XML/SOAP form of exampleCount is written with invariant culture, so the decimal point
      /// does not depend on the server locale. It is parsed back with NumberUtil.Val straight into
      /// the field, without SetDirty.
      /// </summary>
      [XmlElement(ElementName="exampleCount")]
      [SoapElement(ElementName="exampleCount" )]
      public string gxTpr_Examplecount_double
      {
         get {
            return Convert.ToString(gxTv_SdtDatasetResponse_Examplecount, CultureInfo.InvariantCulture);

         }
         set {
            gxTv_SdtDatasetResponse_Examplecount =NumberUtil.Val( value);
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Examplecount
      {
         get {
            return gxTv_SdtDatasetResponse_Examplecount ;
         }
         set {
            gxTv_SdtDatasetResponse_Examplecount = value;
            SetDirty("Examplecount");
         }
      }

      [SoapElement(ElementName="displayName")]
      [XmlElement(ElementName="displayName")]
      public string gxTpr_Displayname
      {
         get {
            return gxTv_SdtDatasetResponse_Displayname ;
         }
         set {
            gxTv_SdtDatasetResponse_Displayname = value;
            SetDirty("Displayname");
         }
      }

      /// <summary>
      /// The XML/SOAP form of createTime returns null for MinValue, which IsNullable=true writes as
      /// a nil element instead of a year-1 date. The setter parses with CToD2 and does not call
      /// SetDirty.
      /// </summary>
      [SoapElement(ElementName="createTime")]
      [XmlElement(ElementName="createTime", IsNullable=true)]
      public string gxTpr_Createtime_Nullable
      {
         get {
            if (gxTv_SdtDatasetResponse_Createtime == DateTime.MinValue)
               return null;
            
            return new GxDatetimeString(gxTv_SdtDatasetResponse_Createtime).value ;
         }
         set {
            gxTv_SdtDatasetResponse_Createtime = DateTimeUtil.CToD2(value);
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public DateTime gxTpr_Createtime
      {
         get {
            return gxTv_SdtDatasetResponse_Createtime ;
         }
         set {
            gxTv_SdtDatasetResponse_Createtime = value;
            SetDirty("Createtime");
         }
      }

      [SoapElement(ElementName="done")]
      [XmlElement(ElementName="done")]
      public bool gxTpr_Done
      {
         get {
            return gxTv_SdtDatasetResponse_Done ;
         }
         set {
            gxTv_SdtDatasetResponse_Done = value;
            SetDirty("Done");
         }
      }

      [SoapElement(ElementName="error")]
      [XmlElement(ElementName="error")]
      public SdtDatasetResponse_error gxTpr_Error
      {
         // Reading never returns null. A missing error is created with the current context, the
         // null flag is cleared and the property is marked dirty. So even a plain read makes the
         // error appear in later ToJSON and REST output.
         get {
            if ( gxTv_SdtDatasetResponse_Error == null )
            {
               gxTv_SdtDatasetResponse_Error = new SdtDatasetResponse_error(context);
            }
            gxTv_SdtDatasetResponse_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtDatasetResponse_Error ;
         }
         set {
            gxTv_SdtDatasetResponse_Error_N = false;
            gxTv_SdtDatasetResponse_Error = value;
            SetDirty("Error");
         }
      }

      /// <summary>
      /// Clears the error and raises the null flag; this is how an error created by a getter read
      /// is dropped again.
      /// </summary>
      public void gxTv_SdtDatasetResponse_Error_SetNull()
      {
         gxTv_SdtDatasetResponse_Error_N = true;
         gxTv_SdtDatasetResponse_Error = null;
      }

      /// <summary>
      /// Looks only at the reference, not at the _N flag.
      /// </summary>
      public bool gxTv_SdtDatasetResponse_Error_IsNull()
      {
         return (gxTv_SdtDatasetResponse_Error==null) ;
      }

      /// <summary>
      /// Requires an existing error whose own ShouldSerializeSdtJson agrees; the REST wrapper
      /// relies on this to omit the member.
      /// </summary>
      public bool ShouldSerializegxTpr_Error_Json()
      {
         return gxTv_SdtDatasetResponse_Error != null && gxTv_SdtDatasetResponse_Error.ShouldSerializeSdtJson();
      }

      #endregion
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      #region Initialization

      /// <summary>
      /// Backed by a static field, so a value set through any instance is seen by all of them.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value ;
         }
      }

      /// <summary>
      /// Resets the fields and the scratch buffers ToJSON uses. The error is not created here, only
      /// flagged as null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDatasetResponse_Name = "";
         gxTv_SdtDatasetResponse_Displayname = "";
         gxTv_SdtDatasetResponse_Createtime = (DateTime)(System.DateTime.MinValue);
         gxTv_SdtDatasetResponse_Error_N = true;
         datetime_STZ = (DateTime)(System.DateTime.MinValue);
         sDateCnv = "";
         sNumToPad = "";
      }

      #endregion

      /// <summary>
      /// Scratch state for the createTime formatting in ToJSON, overwritten on every call.
      /// </summary>
      protected DateTime datetime_STZ ;
      protected string sDateCnv ;
      protected string sNumToPad ;
      protected static Hashtable mapper;
      [SoapIgnore]
      [XmlIgnore]
      static private GXTypeInfo _typeProps;

      #region Declaration
      
      protected string gxTv_SdtDatasetResponse_Name;
      protected decimal gxTv_SdtDatasetResponse_Examplecount;
      protected string gxTv_SdtDatasetResponse_Displayname;
      protected DateTime gxTv_SdtDatasetResponse_Createtime;
      protected bool gxTv_SdtDatasetResponse_Done;
      protected bool gxTv_SdtDatasetResponse_Error_N;
      protected SdtDatasetResponse_error gxTv_SdtDatasetResponse_Error = null;

      #endregion
   }
   /// <summary>
   /// Wraps a SdtDatasetResponse for DataContract REST serialization. Every property reads and
   /// writes through sdt, so changes land on the wrapped object.
   /// </summary>
   [DataContract(Name = @"DatasetResponse", Namespace = "DravaDor")]
   [GxJsonSerialization(@"default")]
   public class SdtDatasetResponse_RESTInterface : GxGenericCollectionItem<SdtDatasetResponse> , System.Web.SessionState.IRequiresSessionState
   {
      public SdtDatasetResponse_RESTInterface() :base()
      {	
      }

      public SdtDatasetResponse_RESTInterface( SdtDatasetResponse psdt ) : base(psdt)
      {	
      }

      [DataMember( Name = "name" , Order = 0 )]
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
      /// exampleCount crosses REST as text: Str with length 10 and 5 decimals, left-trimmed, so 42
      /// goes out as "42.00000". Incoming text is parsed with "." as the decimal separator.
      /// </summary>
      [DataMember( Name = "exampleCount" , Order = 1 )]
      public  string gxTpr_Examplecount
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Examplecount, 10, 5));

         }
         set { 
            sdt.gxTpr_Examplecount = NumberUtil.Val( value, ".");
         }
      
      }

      [DataMember( Name = "displayName" , Order = 2 )]
      public  string gxTpr_Displayname
      {
         get { 
            return sdt.gxTpr_Displayname;

         }
         set { 
            sdt.gxTpr_Displayname = value;
         }
      
      }

      /// <summary>
      /// Converts with TToC2 and CToT2 using the context, so the text follows the context settings
      /// rather than the fixed layout that ToJSON builds.
      /// </summary>
      [DataMember( Name = "createTime" , Order = 3 )]
      public  string gxTpr_Createtime
      {
         get { 
            return DateTimeUtil.TToC2( sdt.gxTpr_Createtime, context);

         }
         set { 
            sdt.gxTpr_Createtime = DateTimeUtil.CToT2( value, context);
         }
      
      }

      [DataMember( Name = "done" , Order = 4 )]
      public  bool gxTpr_Done
      {
         get { 
            return sdt.gxTpr_Done;

         }
         set { 
            sdt.gxTpr_Done = value;
         }
      
      }

      /// <summary>
      /// Returns null when the sdt has no error, and EmitDefaultValue=false then drops the member.
      /// The check runs first, so this getter does not create an error through gxTpr_Error. The
      /// setter stores the incoming wrapper's inner object, so both wrappers share it.
      /// </summary>
      [DataMember( Name = "error", EmitDefaultValue = false, Order = 5 )]
      public SdtDatasetResponse_error_RESTInterface gxTpr_Error
      {
         get { 
            if (sdt.ShouldSerializegxTpr_Error_Json()) 
               return new SdtDatasetResponse_error_RESTInterface(sdt.gxTpr_Error); 
            return null;

         }
         set { 
            sdt.gxTpr_Error = value.sdt;
         }
      
      }

        public SdtDatasetResponse sdt
      {
         get { 
            return (SdtDatasetResponse)Sdt;
         }
         set { 
            Sdt = value;
         }
      
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so sdt would be null when members
      /// are assigned; this creates an empty one first. That object comes from the parameterless
      /// constructor, so it has no context and initialize is not run.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDatasetResponse() ;
         }
      }
   }
}
