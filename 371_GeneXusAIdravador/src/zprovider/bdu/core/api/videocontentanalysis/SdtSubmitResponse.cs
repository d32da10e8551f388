/*
 * Defines the data record for a video content analysis submit response and its REST wrapper, plus
 * a nested error record and its wrapper. SdtSubmitResponse holds source, taskId, title,
 * description, preset, status, a decimal percent, notification and an optional error. Its setters
 * record changes with SetDirty, and ToJSON writes the fields under fixed JSON names, adding error
 * only when it exists. Each RESTInterface class wraps one record and exposes the same values as
 * DataContract members, with percent written as text, and attaches an empty record if
 * deserialization starts without one. SdtSubmitResponse_error follows the same pattern with code,
 * message and requestId.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Web.Services.Protocols;
using System.ComponentModel;
using GeneXus.Http.Server;
using GeneXus.Web;
using GeneXus.Web.Session;
using GeneXus.Web.Security;
using GeneXus.Encryption;
using GeneXus.HttpHandlerFactory;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Mime;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.videocontentanalysis
{
   [XmlRoot(ElementName="SubmitResponse")]
   [XmlType(TypeName="SubmitResponse" , Namespace="DravaDor" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtSubmitResponse : GxUserType
   {
      /// <summary>
      /// Parameterless constructor used by serializers. Strings start empty rather than null,
      /// percent is 0 and error stays null. Unlike the context constructor it does not run
      /// initialize, so the error null flag keeps its default of false.
      /// </summary>
      public SdtSubmitResponse( )
      {
         /* Constructor for serialization */
         gxTv_SdtSubmitResponse_Source = "";

         gxTv_SdtSubmitResponse_Taskid = "";

         gxTv_SdtSubmitResponse_Title = "";

         gxTv_SdtSubmitResponse_Description = "";

         gxTv_SdtSubmitResponse_Preset = "";

         gxTv_SdtSubmitResponse_Status = "";

         gxTv_SdtSubmitResponse_Notification = "";

      }

      /// <summary>
      /// Keeps the given context, which is later passed to a lazily created error record, and
      /// resets the fields through initialize.
      /// </summary>
      public SdtSubmitResponse(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by all instances and created empty, so JsonMap returns null for any key, because a
      /// Hashtable yields null for a missing key.
      /// </summary>
      static Hashtable _mapper;

      public override string JsonMap(string value)
      {
         if (_mapper == null)
         {
            _mapper = new System.Collections.Hashtable();

         }
         return (string)_mapper[value];
      }

      /// <summary>
      /// Produces the same output as ToJSON(true).
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Adds each scalar field under its JSON name in a fixed order. error is added only when the
      /// nested object is not null, which is the case after it is assigned or after its getter has
      /// been read.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("source", gxTpr_Source, false);


         AddObjectProperty("taskId", gxTpr_Taskid, false);


         AddObjectProperty("title", gxTpr_Title, false);


         AddObjectProperty("description", gxTpr_Description, false);


         AddObjectProperty("preset", gxTpr_Preset, false);


         AddObjectProperty("status", gxTpr_Status, false);


         AddObjectProperty("percent", gxTpr_Percent, false);


         AddObjectProperty("notification", gxTpr_Notification, false);


         if ( gxTv_SdtSubmitResponse_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtSubmitResponse_Error, false);
         }
         return  ;
      }

      [SoapElement(ElementName="source" )]
      [XmlElement(ElementName="source"   )]
      public string gxTpr_Source
      {
         get {
            return gxTv_SdtSubmitResponse_Source ;
         }

         set {
            gxTv_SdtSubmitResponse_Source = value;
            SetDirty("Source");
         }

      }

      [SoapElement(ElementName="taskId" )]
      [XmlElement(ElementName="taskId"   )]
      public string gxTpr_Taskid
      {
         get {
            return gxTv_SdtSubmitResponse_Taskid ;
         }

         set {
            gxTv_SdtSubmitResponse_Taskid = value;
            SetDirty("Taskid");
         }

      }

      [XmlElement(ElementName="title"   )]
      [SoapElement(ElementName="title" )]
      public string gxTpr_Title
      {
         get {
            return gxTv_SdtSubmitResponse_Title ;
         }

         set {
            gxTv_SdtSubmitResponse_Title = value;
            SetDirty("Title");
         }

      }

      [SoapElement(ElementName="description" )]
      [XmlElement(ElementName="description"   )]
      public string gxTpr_Description
      {
         get {
            return gxTv_SdtSubmitResponse_Description ;
         }

         set {
            gxTv_SdtSubmitResponse_Description = value;
            SetDirty("Description");
         }

      }

      [XmlElement(ElementName="preset"   )]
      [SoapElement(ElementName="preset" )]
      public string gxTpr_Preset
      {
         get {
            return gxTv_SdtSubmitResponse_Preset ;
         }

         set {
            gxTv_SdtSubmitResponse_Preset = value;
            SetDirty("Preset");
         }

      }

      [SoapElement(ElementName="status" )]
      [XmlElement(ElementName="status"   )]
      public string gxTpr_Status
      {
         get {
            return gxTv_SdtSubmitResponse_Status ;
         }

         set {
            gxTv_SdtSubmitResponse_Status = value;
            SetDirty("Status");
         }

      }

      /// <summary>
      /// Text form of percent for XML and SOAP, written with the invariant culture, so 12.5 becomes
      /// "12.5" whatever the locale. The setter parses with NumberUtil.Val and, unlike
      /// gxTpr_Percent, does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="percent" )]
      [XmlElement(ElementName="percent"   )]
      public string gxTpr_Percent_double
      {
         get {
            return Convert.ToString(gxTv_SdtSubmitResponse_Percent, System.Globalization.CultureInfo.InvariantCulture);

         }

         set {
            gxTv_SdtSubmitResponse_Percent = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Numeric percent used by code and by ToJSON; it is hidden from XML and SOAP, which use
      /// gxTpr_Percent_double instead.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Percent
      {
         get {
            return gxTv_SdtSubmitResponse_Percent ;
         }

         set {
            gxTv_SdtSubmitResponse_Percent = value;
            SetDirty("Percent");
         }

      }

      [SoapElement(ElementName="notification" )]
      [XmlElement(ElementName="notification"   )]
      public string gxTpr_Notification
      {
         get {
            return gxTv_SdtSubmitResponse_Notification ;
         }

         set {
            gxTv_SdtSubmitResponse_Notification = value;
            SetDirty("Notification");
         }

      }

      /// <summary>
      /// Reading this property creates an empty error record if none exists and marks it dirty and
      /// not null. So a read alone makes ToJSON include an error object from then on.
      /// </summary>
      [SoapElement(ElementName="error" )]
      [XmlElement(ElementName="error"  )]
      public SdtSubmitResponse_error gxTpr_Error
      {
         get {
            if ( gxTv_SdtSubmitResponse_Error == null )
            {
               gxTv_SdtSubmitResponse_Error = new SdtSubmitResponse_error(context);
            }
            gxTv_SdtSubmitResponse_Error_N =false;
            SetDirty("Error");
            return gxTv_SdtSubmitResponse_Error ;
         }

         set {
            gxTv_SdtSubmitResponse_Error_N = false;
            gxTv_SdtSubmitResponse_Error = value;
            SetDirty("Error");
         }

      }

      /// <summary>
      /// Sets the null flag and drops the nested record, so ToJSON leaves error out again.
      /// </summary>
      public void gxTv_SdtSubmitResponse_Error_SetNull( )
      {
         gxTv_SdtSubmitResponse_Error_N = true;
         gxTv_SdtSubmitResponse_Error = null;
         return  ;
      }

      /// <summary>
      /// Checks only the reference, not the null flag.
      /// </summary>
      public bool gxTv_SdtSubmitResponse_Error_IsNull( )
      {
         return (gxTv_SdtSubmitResponse_Error==null) ;
      }

      /// <summary>
      /// Decides whether the REST wrapper emits error. The record must exist and report that it
      /// should be serialized, which SdtSubmitResponse_error always does.
      /// </summary>
      public bool ShouldSerializegxTpr_Error_Json( )
      {
         return gxTv_SdtSubmitResponse_Error != null && gxTv_SdtSubmitResponse_Error.ShouldSerializeSdtJson();
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Type info lives in a static field, so a value set through any instance is seen by all
      /// instances.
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
      /// Resets every string to empty and sets the error null flag; percent and the error reference
      /// are left as they are.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSubmitResponse_Source = "";

         gxTv_SdtSubmitResponse_Taskid = "";

         gxTv_SdtSubmitResponse_Title = "";

         gxTv_SdtSubmitResponse_Description = "";

         gxTv_SdtSubmitResponse_Preset = "";

         gxTv_SdtSubmitResponse_Status = "";

         gxTv_SdtSubmitResponse_Notification = "";

         gxTv_SdtSubmitResponse_Error_N = true;
         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;

      protected string gxTv_SdtSubmitResponse_Source ;
      protected string gxTv_SdtSubmitResponse_Taskid ;
      protected string gxTv_SdtSubmitResponse_Title ;
      protected string gxTv_SdtSubmitResponse_Description ;
      protected string gxTv_SdtSubmitResponse_Preset ;
      protected string gxTv_SdtSubmitResponse_Status ;
      protected decimal gxTv_SdtSubmitResponse_Percent ;
      protected string gxTv_SdtSubmitResponse_Notification ;
      /// <summary>
      /// True when error is meant to be null. initialize and SetNull set it; both error accessors
      /// clear it.
      /// </summary>
      protected bool gxTv_SdtSubmitResponse_Error_N ;
      protected SdtSubmitResponse_error gxTv_SdtSubmitResponse_Error = null ;
   }

   /// <summary>
   /// DataContract view over a SubmitResponse record. Each member reads and writes the wrapped
   /// record through its properties, so setting a member also marks that record dirty.
   /// </summary>
   [DataContract(Name="SubmitResponse", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtSubmitResponse_RESTInterface : GxGenericCollectionItem<SdtSubmitResponse>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSubmitResponse_RESTInterface( ) : base()
      {
      }

      public SdtSubmitResponse_RESTInterface( SdtSubmitResponse psdt ) : base(psdt)
      {
      }

      [DataMember(Name="source", Order=0)]
      public  string gxTpr_Source
      {
         get {
            return sdt.gxTpr_Source ;
         }

         set {
            sdt.gxTpr_Source = (string)(value);
         }

      }

      [DataMember(Name="taskId", Order=1)]
      public  string gxTpr_Taskid
      {
         get {
            return sdt.gxTpr_Taskid ;
         }

         set {
            sdt.gxTpr_Taskid = (string)(value);
         }

      }

      [DataMember(Name="title", Order=2)]
      public  string gxTpr_Title
      {
         get {
            return sdt.gxTpr_Title ;
         }

         set {
            sdt.gxTpr_Title = (string)(value);
         }

      }

      [DataMember(Name="description", Order=3)]
      public  string gxTpr_Description
      {
         get {
            return sdt.gxTpr_Description ;
         }

         set {
            sdt.gxTpr_Description = (string)(value);
         }

      }

      [DataMember(Name="preset", Order=4)]
      public  string gxTpr_Preset
      {
         get {
            return sdt.gxTpr_Preset ;
         }

         set {
            sdt.gxTpr_Preset = (string)(value);
         }

      }

      [DataMember(Name="status", Order=5)]
      public  string gxTpr_Status
      {
         get {
            return sdt.gxTpr_Status ;
         }

         set {
            sdt.gxTpr_Status = (string)(value);
         }

      }

      /// <summary>
      /// Formats percent with five decimals and trims leading spaces, so 12.5 is emitted as
      /// "12.50000". The setter parses with "." as the decimal separator.
      /// </summary>
      [DataMember(Name="percent", Order=6)]
      public  string gxTpr_Percent
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Percent, 10, 5));
         }

         set {
            sdt.gxTpr_Percent = NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="notification", Order=7)]
      public  string gxTpr_Notification
      {
         get {
            return sdt.gxTpr_Notification ;
         }

         set {
            sdt.gxTpr_Notification = (string)(value);
         }

      }

      /// <summary>
      /// Returns a new wrapper only when the record's error should be serialized, and null
      /// otherwise; with EmitDefaultValue false, null leaves the member out. Because the check
      /// requires an existing error, this getter never triggers the lazy creation in gxTpr_Error.
      /// The setter stores the record held by the given wrapper.
      /// </summary>
      [DataMember(Name="error", Order=8, EmitDefaultValue=false)]
      public  SdtSubmitResponse_error_RESTInterface gxTpr_Error
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Error_Json())
            {
               return  new SdtSubmitResponse_error_RESTInterface(sdt.gxTpr_Error) ;
            }
            else
            {
               return null ;
            }
         }

         set {
            sdt.gxTpr_Error = value.sdt;
         }

      }

      /// <summary>
      /// Typed access to the base class's Sdt, cast to SdtSubmitResponse.
      /// </summary>
      public SdtSubmitResponse sdt
      {
         get {
            return (SdtSubmitResponse)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Runs before members are filled during deserialization. If no record is attached yet, it
      /// creates one with the parameterless constructor so the member setters have a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSubmitResponse() ;
         }
      }
   }
   /// <summary>
   /// Nested error record with code, message and requestId, all starting empty; it serializes the
   /// same way as SdtSubmitResponse.
   /// </summary>
   [XmlRoot(ElementName="SubmitResponse.error")]
   [XmlType(TypeName="SubmitResponse.error" , Namespace="DravaDor" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtSubmitResponse_error : GxUserType
   {
      /// <summary>
      /// Serializer constructor: the fields start empty and no context is set.
      /// </summary>
      public SdtSubmitResponse_error( )
      {
         /* Constructor for serialization */
         gxTv_SdtSubmitResponse_error_Code = "";

         gxTv_SdtSubmitResponse_error_Message = "";

         gxTv_SdtSubmitResponse_error_Requestid = "";

      }

      public SdtSubmitResponse_error(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Empty map shared by all error records, so JsonMap returns null for every key.
      /// </summary>
      static Hashtable _mapper;

      public override string JsonMap(string value)
      {
         if (_mapper == null)
         {
            _mapper = new System.Collections.Hashtable();

         }
         return (string)_mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Writes all three fields every time, in the order code, message, requestId, even when they
      /// are empty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("code", gxTpr_Code, false);


         AddObjectProperty("message", gxTpr_Message, false);


         AddObjectProperty("requestId", gxTpr_Requestid, false);


         return  ;
      }

      [SoapElement(ElementName="code" )]
      [XmlElement(ElementName="code"   )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtSubmitResponse_error_Code ;
         }

         set {
            gxTv_SdtSubmitResponse_error_Code = value;
            SetDirty("Code");
         }

      }

      [SoapElement(ElementName="message" )]
      [XmlElement(ElementName="message"   )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtSubmitResponse_error_Message ;
         }

         set {
            gxTv_SdtSubmitResponse_error_Message = value;
            SetDirty("Message");
         }

      }

      [XmlElement(ElementName="requestId"   )]
      [SoapElement(ElementName="requestId" )]
      public string gxTpr_Requestid
      {
         get {
            return gxTv_SdtSubmitResponse_error_Requestid ;
         }

         set {
            gxTv_SdtSubmitResponse_error_Requestid = value;
            SetDirty("Requestid");
         }

      }

      /// <summary>
      /// Always true, so an existing error record always passes the parent's
      /// ShouldSerializegxTpr_Error_Json check.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Static like the parent's, so all error records share one type info value.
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

      public void initialize( )
      {
         gxTv_SdtSubmitResponse_error_Code = "";

         gxTv_SdtSubmitResponse_error_Message = "";

         gxTv_SdtSubmitResponse_error_Requestid = "";

         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;

      protected string gxTv_SdtSubmitResponse_error_Code ;
      protected string gxTv_SdtSubmitResponse_error_Message ;
      protected string gxTv_SdtSubmitResponse_error_Requestid ;
   }

   /// <summary>
   /// DataContract view over an error record; each member passes values straight through to the
   /// record's properties.
   /// </summary>
   [DataContract(Name="SubmitResponse.error", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtSubmitResponse_error_RESTInterface : GxGenericCollectionItem<SdtSubmitResponse_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSubmitResponse_error_RESTInterface( ) : base()
      {
      }

      public SdtSubmitResponse_error_RESTInterface( SdtSubmitResponse_error psdt ) : base(psdt)
      {
      }

      [DataMember(Name="code", Order=0)]
      public  string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = (string)(value);
         }

      }

      [DataMember(Name="message", Order=1)]
      public  string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = (string)(value);
         }

      }

      [DataMember(Name="requestId", Order=2)]
      public  string gxTpr_Requestid
      {
         get {
            return sdt.gxTpr_Requestid ;
         }

         set {
            sdt.gxTpr_Requestid = (string)(value);
         }

      }

      /// <summary>
      /// Typed access to the wrapped error record, cast from the base class's Sdt.
      /// </summary>
      public SdtSubmitResponse_error sdt
      {
         get {
            return (SdtSubmitResponse_error)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// If no record is attached when deserialization begins, creates an empty one so the member
      /// setters have a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSubmitResponse_error() ;
         }
      }
   }
}
