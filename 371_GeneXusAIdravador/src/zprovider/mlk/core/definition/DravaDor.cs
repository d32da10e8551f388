/*
 * Defines the data shapes for two response payloads: a landmark-recognition error (code, message,
 * status and a list of error items) and an object-detection result (a list of detected items plus
 * an error object). Each GxUserType class keeps protected backing fields, exposes gxTpr_
 * properties whose setters call SetDirty, and writes its own JSON through AddObjectProperty in
 * ToJSON. Each paired _RESTInterface class wraps one instance through the Sdt property of its
 * GxGenericCollectionItem base and maps ordered DataContract members onto the wrapped properties.
 * Nested objects and collections are created lazily on first get, and ShouldSerialize methods
 * decide whether they appear in REST output.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
    /// <summary>
    /// Error payload with three string fields and an optional collection of error items, serialized
    /// under the XML type name "RecognizeLandmarks.error" in the "DravaDor" namespace.
    /// </summary>
    [XmlSerializerFormat]
    [XmlRoot(ElementName = "RecognizeLandmarks.error")]
    [XmlType(TypeName = "RecognizeLandmarks.error", Namespace = "DravaDor" )]
    [Serializable]
    public class SdtRecognizeLandmarks_error : GxUserType
    {
        /// <summary>
        /// Static, so all instances share one table; it is created lazily on the first JsonMap
        /// call.
        /// </summary>
        private static Hashtable mapper;
        /// <summary>
        /// Static type metadata shared by every instance, kept out of XML and SOAP output; the
        /// TypeInfo override reads and writes it.
        /// </summary>
        [XmlIgnore][SoapIgnore]
        static GXTypeInfo _typeProps;
        /// <summary>
        /// Used by serializers: context stays unset and the errors collection stays null, but the
        /// strings start as "" so they are never null when read.
        /// </summary>
        public SdtRecognizeLandmarks_error( )
        {
            /* Constructor for serialization */
            gxTv_SdtRecognizeLandmarks_error_Code = "";

            gxTv_SdtRecognizeLandmarks_error_Message = "";

            gxTv_SdtRecognizeLandmarks_error_Status = "";

        }

        /// <summary>
        /// The context must be stored before anything else, because the Errors getter passes it to
        /// the collection it creates lazily.
        /// </summary>
        public SdtRecognizeLandmarks_error(IGxContext context)
        {
            this.context = context;
            initialize();
        }

        /// <summary>
        /// Hashtable's indexer returns null for a key that is not present, so any unmapped name
        /// yields null rather than throwing.
        /// </summary>
        public override string JsonMap( string value )
        {
            if ( mapper == null )
            {
               mapper = new Hashtable();
            }
            return (string)mapper[value]; ;
        }

        /// <summary>
        /// Delegates with includeState set to true; the overload's body does not read that flag.
        /// </summary>
        public override void ToJSON()
        {
            ToJSON(true) ;
            return;
        }

        /// <summary>
        /// The three strings are always written, even when empty.
        /// </summary>
        public override void ToJSON(bool includeState)
        {
            AddObjectProperty("code", gxTpr_Code, false);


            AddObjectProperty("message", gxTpr_Message, false);


            AddObjectProperty("status", gxTpr_Status, false);


            // Reads the field rather than gxTpr_Errors, because the getter would create an empty
            // collection and mark it dirty just for being read.
            if ( gxTv_SdtRecognizeLandmarks_error_Errors != null )
            {
               AddObjectProperty("errors", gxTv_SdtRecognizeLandmarks_error_Errors, false);
            }
            return;
        }

        [SoapElement(ElementName="code")]
        [XmlElement(ElementName="code")]
        public string gxTpr_Code
        {
            get {
                return gxTv_SdtRecognizeLandmarks_error_Code; 
            }

            set {
                gxTv_SdtRecognizeLandmarks_error_Code = value;
                SetDirty("Code");
            }

        }

        [SoapElement(ElementName="message")]
        [XmlElement(ElementName="message")]
        public string gxTpr_Message
        {
            get {
                return gxTv_SdtRecognizeLandmarks_error_Message; 
            }

            set {
                gxTv_SdtRecognizeLandmarks_error_Message = value;
                SetDirty("Message");
            }

        }

        [SoapElement(ElementName="status")]
        [XmlElement(ElementName="status")]
        public string gxTpr_Status
        {
            get {
                return gxTv_SdtRecognizeLandmarks_error_Status; 
            }

            set {
                gxTv_SdtRecognizeLandmarks_error_Status = value;
                SetDirty("Status");
            }

        }

        /// <summary>
        /// Serialized as an XML array named "errors" whose elements are "errorsItem"; null items
        /// are not allowed.
        /// </summary>
        [SoapElement(ElementName="errors")]
        [XmlArray(ElementName="errors")]
        [XmlArrayItemAttribute(ElementName= "errorsItem", IsNullable=false )]
        public GXBaseCollection<SdtRecognizeLandmarks_error_errorsItem> gxTpr_Errors
        {
            get {
                // Created on first read, so callers can add items without checking for null; the
                // collection is built with the item type name
                // "RecognizeLandmarks.error.errorsItem".
                if ( gxTv_SdtRecognizeLandmarks_error_Errors == null )
                {
                    gxTv_SdtRecognizeLandmarks_error_Errors = new GXBaseCollection<SdtRecognizeLandmarks_error_errorsItem>(context, "RecognizeLandmarks.error.errorsItem", "");
                }
                // Every read marks Errors dirty, including reads that only inspect the collection.
                SetDirty("Errors");
                return gxTv_SdtRecognizeLandmarks_error_Errors;
            }

            set {
                // Only the setter clears the null flag; the getter creates the collection without
                // touching it.
                gxTv_SdtRecognizeLandmarks_error_Errors_N = false;
                gxTv_SdtRecognizeLandmarks_error_Errors = value;
                SetDirty("Errors");
            }

        }

        /// <summary>
        /// Drops the collection and raises the flag; the next read of gxTpr_Errors creates a fresh
        /// empty collection.
        /// </summary>
        public void gxTv_SdtRecognizeLandmarks_error_Errors_SetNull()
        {
            gxTv_SdtRecognizeLandmarks_error_Errors_N = true;
            gxTv_SdtRecognizeLandmarks_error_Errors = null;
        }

        /// <summary>
        /// Tests only the reference, not the _N flag, so after initialize this still returns true
        /// until the getter or setter assigns a collection.
        /// </summary>
        public bool gxTv_SdtRecognizeLandmarks_error_Errors_IsNull()
        {
            return (gxTv_SdtRecognizeLandmarks_error_Errors==null) ;
        }
        /// <summary>
        /// True only for a non-null, non-empty collection; an empty list is treated the same as no
        /// list for REST output.
        /// </summary>
        public bool ShouldSerializegxTpr_Errors_GxSimpleCollection_Json()
        {
            return (gxTv_SdtRecognizeLandmarks_error_Errors!=null) && (gxTv_SdtRecognizeLandmarks_error_Errors.Count>0);
        }

        /// <summary>
        /// Returns true regardless of field values, so this object always counts as having content.
        /// </summary>
        public override bool ShouldSerializeSdtJson()
        {
            return true;
        }

        protected override GXTypeInfo TypeInfo
        {
            get {return _typeProps ; }
            set { _typeProps = value;  }
        }

        /// <summary>
        /// Resets the strings and flags the collection as null but leaves any existing collection
        /// reference as it is.
        /// </summary>
        public void initialize( )
        {
           gxTv_SdtRecognizeLandmarks_error_Code = "";
           gxTv_SdtRecognizeLandmarks_error_Message = "";
           gxTv_SdtRecognizeLandmarks_error_Status = "";
           gxTv_SdtRecognizeLandmarks_error_Errors_N = true;
           return  ;
        }

        protected string gxTv_SdtRecognizeLandmarks_error_Code;
        protected string gxTv_SdtRecognizeLandmarks_error_Message;
        protected string gxTv_SdtRecognizeLandmarks_error_Status;
        /// <summary>
        /// Null marker for the errors collection: true after initialize or SetNull, false once a
        /// collection is assigned through the setter.
        /// </summary>
        protected bool gxTv_SdtRecognizeLandmarks_error_Errors_N;
        protected GXBaseCollection<SdtRecognizeLandmarks_error_errorsItem> gxTv_SdtRecognizeLandmarks_error_Errors = null;
    }

    /// <summary>
    /// DataContract view of the error payload for REST; its contract name matches the XML type name
    /// of the wrapped class.
    /// </summary>
    [DataContract(Name = "RecognizeLandmarks.error", Namespace = "DravaDor")]
    [GxJsonSerialization("default")]
    public class SdtRecognizeLandmarks_error_RESTInterface : GxGenericCollectionItem<SdtRecognizeLandmarks_error>, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Leaves the wrapped instance unset; checkSdt supplies one when deserialization starts.
        /// </summary>
        public SdtRecognizeLandmarks_error_RESTInterface(): base()
        {	
        }

        public SdtRecognizeLandmarks_error_RESTInterface(SdtRecognizeLandmarks_error psdt): base(psdt)
        {	
        }


        /// <summary>
        /// The Order values fix the JSON member order as code, message, status, errors.
        /// </summary>
        [DataMember(Name="code", Order=0)]
        public  string gxTpr_Code
        {
            get { 
                return sdt.gxTpr_Code;
			}
            set { 
                sdt.gxTpr_Code = value;
            }
        }
        [DataMember(Name="message", Order=1)]
        public  string gxTpr_Message
        {
            get { 
                return sdt.gxTpr_Message;
			}
            set { 
                sdt.gxTpr_Message = value;
            }
        }
        [DataMember(Name="status", Order=2)]
        public  string gxTpr_Status
        {
            get { 
                return sdt.gxTpr_Status;
			}
            set { 
                sdt.gxTpr_Status = value;
            }
        }
        /// <summary>
        /// With EmitDefaultValue false, the null returned for an empty or missing collection omits
        /// the "errors" member entirely.
        /// </summary>
        [DataMember(Name="errors", Order=3, EmitDefaultValue=false)]
        public GxGenericCollection<SdtRecognizeLandmarks_error_errorsItem_RESTInterface> gxTpr_Errors
        {
            get {
                // Builds a new wrapper collection over the wrapped items on each read.
                if (sdt.ShouldSerializegxTpr_Errors_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtRecognizeLandmarks_error_errorsItem_RESTInterface>(sdt.gxTpr_Errors);
                return null;
            }
            set { 
                // Copies the incoming items into the wrapped object's collection; gxTpr_Errors
                // creates that collection first if it does not exist yet.
                value.LoadCollection(sdt.gxTpr_Errors);
			}
        }

        /// <summary>
        /// Typed view of the base Sdt object; the setter stores into the base so both views stay
        /// the same instance.
        /// </summary>
        public SdtRecognizeLandmarks_error sdt
        {
            get { 
                return (SdtRecognizeLandmarks_error)Sdt;
            }
            set { 
                Sdt = value;
            }
        }

        /// <summary>
        /// DataContract deserialization does not run constructors, so this creates the wrapped
        /// instance before any member setter dereferences sdt.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new SdtRecognizeLandmarks_error() ;
            }
        }
    }
    /// <summary>
    /// One entry of the error list: four strings (domain, message, reason, extended help), all
    /// serialized as plain elements.
    /// </summary>
    [XmlSerializerFormat]
    [XmlRoot(ElementName = "RecognizeLandmarks.error.errorsItem")]
    [XmlType(TypeName = "RecognizeLandmarks.error.errorsItem", Namespace = "DravaDor" )]
    [Serializable]
    public class SdtRecognizeLandmarks_error_errorsItem : GxUserType
    {
        private static Hashtable mapper;
        [XmlIgnore][SoapIgnore]
        static GXTypeInfo _typeProps;
        /// <summary>
        /// Sets all four strings to "" so a serializer-created instance never exposes null strings.
        /// </summary>
        public SdtRecognizeLandmarks_error_errorsItem( )
        {
            /* Constructor for serialization */
            gxTv_SdtRecognizeLandmarks_error_errorsItem_Domain = "";

            gxTv_SdtRecognizeLandmarks_error_errorsItem_Message = "";

            gxTv_SdtRecognizeLandmarks_error_errorsItem_Reason = "";

            gxTv_SdtRecognizeLandmarks_error_errorsItem_Extendedhelp = "";

        }

        /// <summary>
        /// Stores the context, then runs initialize to reset the fields.
        /// </summary>
        public SdtRecognizeLandmarks_error_errorsItem(IGxContext context)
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
            return (string)mapper[value]; ;
        }

        public override void ToJSON()
        {
            ToJSON(true) ;
            return;
        }

        /// <summary>
        /// All four members are always written; the JSON key is "extendedHelp" while the property
        /// is gxTpr_Extendedhelp.
        /// </summary>
        public override void ToJSON(bool includeState)
        {
            AddObjectProperty("domain", gxTpr_Domain, false);


            AddObjectProperty("message", gxTpr_Message, false);


            AddObjectProperty("reason", gxTpr_Reason, false);


            AddObjectProperty("extendedHelp", gxTpr_Extendedhelp, false);
            return;
        }

        [SoapElement(ElementName="domain")]
        [XmlElement(ElementName="domain")]
        public string gxTpr_Domain
        {
            get {
                return gxTv_SdtRecognizeLandmarks_error_errorsItem_Domain; 
            }

            set {
                gxTv_SdtRecognizeLandmarks_error_errorsItem_Domain = value;
                SetDirty("Domain");
            }

        }

        [SoapElement(ElementName="message")]
        [XmlElement(ElementName="message")]
        public string gxTpr_Message
        {
            get {
                return gxTv_SdtRecognizeLandmarks_error_errorsItem_Message; 
            }

            set {
                gxTv_SdtRecognizeLandmarks_error_errorsItem_Message = value;
                SetDirty("Message");
            }

        }

        [SoapElement(ElementName="reason")]
        [XmlElement(ElementName="reason")]
        public string gxTpr_Reason
        {
            get {
                return gxTv_SdtRecognizeLandmarks_error_errorsItem_Reason; 
            }

            set {
                gxTv_SdtRecognizeLandmarks_error_errorsItem_Reason = value;
                SetDirty("Reason");
            }

        }

        [SoapElement(ElementName="extendedHelp")]
        [XmlElement(ElementName="extendedHelp")]
        public string gxTpr_Extendedhelp
        {
            get {
                return gxTv_SdtRecognizeLandmarks_error_errorsItem_Extendedhelp; 
            }

            set {
                gxTv_SdtRecognizeLandmarks_error_errorsItem_Extendedhelp = value;
                SetDirty("Extendedhelp");
            }

        }

        /// <summary>
        /// Always true, so every item in an errors list is considered to have content.
        /// </summary>
        public override bool ShouldSerializeSdtJson()
        {
            return true;
        }

        protected override GXTypeInfo TypeInfo
        {
            get {return _typeProps ; }
            set { _typeProps = value;  }
        }

        /// <summary>
        /// Same reset as the parameterless constructor; this type has no nested objects or null
        /// flags.
        /// </summary>
        public void initialize( )
        {
           gxTv_SdtRecognizeLandmarks_error_errorsItem_Domain = "";
           gxTv_SdtRecognizeLandmarks_error_errorsItem_Message = "";
           gxTv_SdtRecognizeLandmarks_error_errorsItem_Reason = "";
           gxTv_SdtRecognizeLandmarks_error_errorsItem_Extendedhelp = "";
           return  ;
        }

        protected string gxTv_SdtRecognizeLandmarks_error_errorsItem_Domain;
        protected string gxTv_SdtRecognizeLandmarks_error_errorsItem_Message;
        protected string gxTv_SdtRecognizeLandmarks_error_errorsItem_Reason;
        protected string gxTv_SdtRecognizeLandmarks_error_errorsItem_Extendedhelp;
    }

    /// <summary>
    /// REST view of one error item, marked "wrapped" for JSON, unlike the parent's "default".
    /// </summary>
    [GxJsonSerialization("wrapped")]
    [DataContract(Name = "RecognizeLandmarks.error.errorsItem", Namespace = "DravaDor")]
    public class SdtRecognizeLandmarks_error_errorsItem_RESTInterface : GxGenericCollectionItem<SdtRecognizeLandmarks_error_errorsItem>, System.Web.SessionState.IRequiresSessionState
    {
        public SdtRecognizeLandmarks_error_errorsItem_RESTInterface(): base()
        {	
        }

        public SdtRecognizeLandmarks_error_errorsItem_RESTInterface(SdtRecognizeLandmarks_error_errorsItem psdt): base(psdt)
        {	
        }


        /// <summary>
        /// Orders 0 to 3 keep the JSON member order domain, message, reason, extendedHelp.
        /// </summary>
        [DataMember(Name="domain", Order=0)]
        public  string gxTpr_Domain
        {
            get { 
                return sdt.gxTpr_Domain;
			}
            set { 
                sdt.gxTpr_Domain = value;
            }
        }
        [DataMember(Name="message", Order=1)]
        public  string gxTpr_Message
        {
            get { 
                return sdt.gxTpr_Message;
			}
            set { 
                sdt.gxTpr_Message = value;
            }
        }
        [DataMember(Name="reason", Order=2)]
        public  string gxTpr_Reason
        {
            get { 
                return sdt.gxTpr_Reason;
			}
            set { 
                sdt.gxTpr_Reason = value;
            }
        }
        [DataMember(Name="extendedHelp", Order=3)]
        public  string gxTpr_Extendedhelp
        {
            get { 
                return sdt.gxTpr_Extendedhelp;
			}
            set { 
                sdt.gxTpr_Extendedhelp = value;
            }
        }

        /// <summary>
        /// Casts the base Sdt to this item type; the setter writes through to the base.
        /// </summary>
        public SdtRecognizeLandmarks_error_errorsItem sdt
        {
            get { 
                return (SdtRecognizeLandmarks_error_errorsItem)Sdt;
            }
            set { 
                Sdt = value;
            }
        }

        /// <summary>
        /// Supplies an empty item before member setters run, since DataContract deserialization
        /// skips constructors.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new SdtRecognizeLandmarks_error_errorsItem() ;
            }
        }
    }
    /// <summary>
    /// Detection payload with two optional parts: a collection of result items and a nested error
    /// object.
    /// </summary>
    [XmlSerializerFormat]
    [XmlRoot(ElementName = "DetectObjects")]
    [XmlType(TypeName = "DetectObjects", Namespace = "DravaDor" )]
    [Serializable]
    public class SdtDetectObjects : GxUserType
    {
        private static Hashtable mapper;
        [XmlIgnore][SoapIgnore]
        static GXTypeInfo _typeProps;
        /// <summary>
        /// Sets nothing: both references stay null and both null flags keep their default false
        /// until initialize runs.
        /// </summary>
        public SdtDetectObjects( )
        {
            /* Constructor for serialization */
        }

        /// <summary>
        /// Stores the context that the lazy getters pass to the objects they create, then marks
        /// both parts as null.
        /// </summary>
        public SdtDetectObjects(IGxContext context)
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
            return (string)mapper[value]; ;
        }

        public override void ToJSON()
        {
            ToJSON(true) ;
            return;
        }

        /// <summary>
        /// Each part is written only when its field already exists; with neither set, no properties
        /// are added at all.
        /// </summary>
        public override void ToJSON(bool includeState)
        {
            if ( gxTv_SdtDetectObjects_Result != null )
            {
               AddObjectProperty("result", gxTv_SdtDetectObjects_Result, false);
            }
            /* Error object */
            if ( gxTv_SdtDetectObjects_Error != null )
            {
               AddObjectProperty("error", gxTv_SdtDetectObjects_Error, false);
            }
            return;
        }

        [SoapElement(ElementName="result")]
        [XmlArray(ElementName="result")]
        [XmlArrayItemAttribute(ElementName= "resultItem", IsNullable=false )]
        public GXBaseCollection<SdtDetectObjects_resultItem> gxTpr_Result
        {
            get {
                if ( gxTv_SdtDetectObjects_Result == null )
                {
                    // Lazily built with the item type name "DetectObjects.resultItem", using the
                    // stored context.
                    gxTv_SdtDetectObjects_Result = new GXBaseCollection<SdtDetectObjects_resultItem>(context, "DetectObjects.resultItem", "");
                }
                SetDirty("Result");
                return gxTv_SdtDetectObjects_Result;
            }

            set {
                gxTv_SdtDetectObjects_Result_N = false;
                gxTv_SdtDetectObjects_Result = value;
                SetDirty("Result");
            }

        }

        /// <summary>
        /// Clears the result list and raises its null flag; a later read recreates an empty
        /// collection.
        /// </summary>
        public void gxTv_SdtDetectObjects_Result_SetNull()
        {
            gxTv_SdtDetectObjects_Result_N = true;
            gxTv_SdtDetectObjects_Result = null;
        }

        public bool gxTv_SdtDetectObjects_Result_IsNull()
        {
            return (gxTv_SdtDetectObjects_Result==null) ;
        }
        /// <summary>
        /// Requires at least one item, e.g. a list with 2 results returns true and an empty list
        /// returns false.
        /// </summary>
        public bool ShouldSerializegxTpr_Result_GxSimpleCollection_Json()
        {
            return (gxTv_SdtDetectObjects_Result!=null) && (gxTv_SdtDetectObjects_Result.Count>0);
        }

        [SoapElement(ElementName="error")]
        [XmlElement(ElementName="error")]
        public SdtDetectObjects_error gxTpr_Error
        {
            get {
                // Unlike the Result getter, this getter also clears the null flag, so merely
                // reading Error marks it as present.
                if ( gxTv_SdtDetectObjects_Error == null )
                {
                    gxTv_SdtDetectObjects_Error = new SdtDetectObjects_error(context);
                }
                gxTv_SdtDetectObjects_Error_N = false;
                SetDirty("Error");
                return gxTv_SdtDetectObjects_Error;
            }

            set {
                gxTv_SdtDetectObjects_Error_N = false;
                gxTv_SdtDetectObjects_Error = value;
                SetDirty("Error");
            }

        }

        /// <summary>
        /// Drops the error object; IsNull then reports true until the getter or setter assigns one
        /// again.
        /// </summary>
        public void gxTv_SdtDetectObjects_Error_SetNull()
        {
            gxTv_SdtDetectObjects_Error_N = true;
            gxTv_SdtDetectObjects_Error = null;
        }

        public bool gxTv_SdtDetectObjects_Error_IsNull()
        {
            return (gxTv_SdtDetectObjects_Error==null) ;
        }
        /// <summary>
        /// Requires the error object to exist and to report content through its own
        /// ShouldSerializeSdtJson.
        /// </summary>
        public bool ShouldSerializegxTpr_Error_Json()
        {
            return (gxTv_SdtDetectObjects_Error != null) && (gxTv_SdtDetectObjects_Error.ShouldSerializeSdtJson()) ;
        }

        /// <summary>
        /// The whole object counts as content when either part does; e.g. an empty result list with
        /// no error object returns false.
        /// </summary>
        public override bool ShouldSerializeSdtJson()
        {
            return ShouldSerializegxTpr_Result_GxSimpleCollection_Json() || ShouldSerializegxTpr_Error_Json();
        }

        protected override GXTypeInfo TypeInfo
        {
            get {return _typeProps ; }
            set { _typeProps = value;  }
        }

        /// <summary>
        /// Only the null flags are set; both references are left as they are.
        /// </summary>
        public void initialize( )
        {
           gxTv_SdtDetectObjects_Result_N = true;
           gxTv_SdtDetectObjects_Error_N = true;
           return  ;
        }

        protected bool gxTv_SdtDetectObjects_Result_N;
        protected bool gxTv_SdtDetectObjects_Error_N;
        protected GXBaseCollection<SdtDetectObjects_resultItem> gxTv_SdtDetectObjects_Result = null;
        protected SdtDetectObjects_error gxTv_SdtDetectObjects_Error = null;
    }

    /// <summary>
    /// REST view of the detection payload; both members are optional and omitted when their getters
    /// return null.
    /// </summary>
    [DataContract(Name = "DetectObjects", Namespace = "DravaDor")]
    [GxJsonSerialization("default")]
    public class SdtDetectObjects_RESTInterface : GxGenericCollectionItem<SdtDetectObjects>, System.Web.SessionState.IRequiresSessionState
    {
        public SdtDetectObjects_RESTInterface(): base()
        {	
        }

        public SdtDetectObjects_RESTInterface(SdtDetectObjects psdt): base(psdt)
        {	
        }

        #region Rest Properties
        [DataMember(Name="result", Order=0, EmitDefaultValue=false)]
        public GxGenericCollection<SdtDetectObjects_resultItem_RESTInterface> gxTpr_Result
        {
            get {
                // A fresh wrapper collection is built over the current items on each read.
                if (sdt.ShouldSerializegxTpr_Result_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtDetectObjects_resultItem_RESTInterface>(sdt.gxTpr_Result);
                return null;
            }
            set { 
                value.LoadCollection(sdt.gxTpr_Result);
			}
        }

        /// <summary>
        /// Returns a new wrapper around the error object only when that object has content to send.
        /// </summary>
        [DataMember(Name="error", Order=1, EmitDefaultValue=false)]
        public SdtDetectObjects_error_RESTInterface gxTpr_Error
        {
            get {
                if (sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtDetectObjects_error_RESTInterface(sdt.gxTpr_Error);
                return null;
            }
            set {
                // Takes the wrapped object out of the incoming wrapper, so the payload and that
                // wrapper share one error instance.
                sdt.gxTpr_Error = value.sdt;
			}
        }

        #endregion

        #region Native Properties
        public SdtDetectObjects sdt
        {
            get { 
                return (SdtDetectObjects)Sdt;
            }
            set { 
                Sdt = value;
            }
        }

        /// <summary>
        /// Creates the payload before member setters run, because they dereference sdt and
        /// DataContract deserialization skips constructors.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new SdtDetectObjects() ;
            }
        }
        #endregion
    }
    /// <summary>
    /// One detected object: category, confidence, trackId and an optional bounding box.
    /// </summary>
    [XmlSerializerFormat]
    [XmlRoot(ElementName = "DetectObjects.resultItem")]
    [XmlType(TypeName = "DetectObjects.resultItem", Namespace = "DravaDor" )]
    [Serializable]
    public class SdtDetectObjects_resultItem : GxUserType
    {
        private static Hashtable mapper;
        [XmlIgnore][SoapIgnore]
        static GXTypeInfo _typeProps;
        /// <summary>
        /// Only the category needs a starting value; confidence and trackId default to 0 and the
        /// box stays null.
        /// </summary>
        public SdtDetectObjects_resultItem( )
        {
            /* Constructor for serialization */
            gxTv_SdtDetectObjects_resultItem_Category = "";

        }

        public SdtDetectObjects_resultItem(IGxContext context)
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
            return (string)mapper[value]; ;
        }

        public override void ToJSON()
        {
            ToJSON(true) ;
            return;
        }

        /// <summary>
        /// Category, confidence and trackId are always written; the bounding box only if it has
        /// been created.
        /// </summary>
        public override void ToJSON(bool includeState)
        {
            AddObjectProperty("category", gxTpr_Category, false);


            AddObjectProperty("confidence", gxTpr_Confidence, false);


            AddObjectProperty("trackId", gxTpr_Trackid, false);


            if ( gxTv_SdtDetectObjects_resultItem_Boundingbox != null )
            {
               AddObjectProperty("boundingBox", gxTv_SdtDetectObjects_resultItem_Boundingbox, false);
            }
            return;
        }

        [SoapElement(ElementName="category")]
        [XmlElement(ElementName="category")]
        public string gxTpr_Category
        {
            get {
                return gxTv_SdtDetectObjects_resultItem_Category; 
            }

            set {
                gxTv_SdtDetectObjects_resultItem_Category = value;
                SetDirty("Category");
            }

        }

        /// <summary>
        /// String form of confidence for XML and SOAP, using the invariant culture so the separator
        /// is always ".", e.g. 0.875 becomes "0.875".
        /// </summary>
        [SoapElement(ElementName="confidence")]
        [XmlElement(ElementName="confidence")]
        public string gxTpr_Confidence_double
        {
            get {
                return Convert.ToString(gxTv_SdtDetectObjects_resultItem_Confidence, System.Globalization.CultureInfo.InvariantCulture);
            }

            set {
                // Parses through NumberUtil.Val and, unlike the decimal setter, does not call
                // SetDirty.
                gxTv_SdtDetectObjects_resultItem_Confidence = NumberUtil.Val( value);
            }

        }

        /// <summary>
        /// The decimal value itself is hidden from XML and SOAP, which use the string form above.
        /// </summary>
        [SoapIgnore]
        [XmlIgnore]
        public decimal gxTpr_Confidence
        {
            get {
                return gxTv_SdtDetectObjects_resultItem_Confidence; 
            }

            set {
                gxTv_SdtDetectObjects_resultItem_Confidence = value;
                SetDirty("Confidence");
            }

        }

        [SoapElement(ElementName="trackId")]
        [XmlElement(ElementName="trackId")]
        public short gxTpr_Trackid
        {
            get {
                return gxTv_SdtDetectObjects_resultItem_Trackid; 
            }

            set {
                gxTv_SdtDetectObjects_resultItem_Trackid = value;
                SetDirty("Trackid");
            }

        }

        [SoapElement(ElementName="boundingBox")]
        [XmlElement(ElementName="boundingBox")]
        public SdtDetectObjects_resultItem_boundingBox gxTpr_Boundingbox
        {
            get {
                // Created on first read with the stored context; the getter also clears the null
                // flag and marks the box dirty.
                if ( gxTv_SdtDetectObjects_resultItem_Boundingbox == null )
                {
                    gxTv_SdtDetectObjects_resultItem_Boundingbox = new SdtDetectObjects_resultItem_boundingBox(context);
                }
                gxTv_SdtDetectObjects_resultItem_Boundingbox_N = false;
                SetDirty("Boundingbox");
                return gxTv_SdtDetectObjects_resultItem_Boundingbox;
            }

            set {
                gxTv_SdtDetectObjects_resultItem_Boundingbox_N = false;
                gxTv_SdtDetectObjects_resultItem_Boundingbox = value;
                SetDirty("Boundingbox");
            }

        }

        /// <summary>
        /// Drops the box and raises the flag; the next read creates an empty box again.
        /// </summary>
        public void gxTv_SdtDetectObjects_resultItem_Boundingbox_SetNull()
        {
            gxTv_SdtDetectObjects_resultItem_Boundingbox_N = true;
            gxTv_SdtDetectObjects_resultItem_Boundingbox = null;
        }

        public bool gxTv_SdtDetectObjects_resultItem_Boundingbox_IsNull()
        {
            return (gxTv_SdtDetectObjects_resultItem_Boundingbox==null) ;
        }
        /// <summary>
        /// Requires the box to exist and to report content through its own ShouldSerializeSdtJson.
        /// </summary>
        public bool ShouldSerializegxTpr_Boundingbox_Json()
        {
            return (gxTv_SdtDetectObjects_resultItem_Boundingbox != null) && (gxTv_SdtDetectObjects_resultItem_Boundingbox.ShouldSerializeSdtJson()) ;
        }

        /// <summary>
        /// Always true, so every result item is emitted when its list is serialized.
        /// </summary>
        public override bool ShouldSerializeSdtJson()
        {
            return true;
        }

        protected override GXTypeInfo TypeInfo
        {
            get {return _typeProps ; }
            set { _typeProps = value;  }
        }

        /// <summary>
        /// Resets the category and flags the box as null; confidence and trackId keep their values.
        /// </summary>
        public void initialize( )
        {
           gxTv_SdtDetectObjects_resultItem_Category = "";
           gxTv_SdtDetectObjects_resultItem_Boundingbox_N = true;
           return  ;
        }

        protected string gxTv_SdtDetectObjects_resultItem_Category;
        protected decimal gxTv_SdtDetectObjects_resultItem_Confidence;
        protected short gxTv_SdtDetectObjects_resultItem_Trackid;
        protected bool gxTv_SdtDetectObjects_resultItem_Boundingbox_N;
        protected SdtDetectObjects_resultItem_boundingBox gxTv_SdtDetectObjects_resultItem_Boundingbox = null;
    }

    /// <summary>
    /// REST view of one detected item, marked "wrapped" for JSON.
    /// </summary>
    [DataContract(Name = "DetectObjects.resultItem", Namespace = "DravaDor")]
    [GxJsonSerialization("wrapped")]
    public class SdtDetectObjects_resultItem_RESTInterface : GxGenericCollectionItem<SdtDetectObjects_resultItem>, System.Web.SessionState.IRequiresSessionState
    {
        public SdtDetectObjects_resultItem_RESTInterface(): base()
        {	
        }

        public SdtDetectObjects_resultItem_RESTInterface(SdtDetectObjects_resultItem psdt): base(psdt)
        {	
        }

        #region Rest Properties
        [DataMember(Name="category", Order=0)]
        public  string gxTpr_Category
        {
            get { 
                return sdt.gxTpr_Category;
			}
            set { 
                sdt.gxTpr_Category = value;
            }
        }

        /// <summary>
        /// Exposed as a string for REST: Str formats with length 10 and 5 decimals and LTrim
        /// removes the left padding, e.g. 0.875 becomes "0.87500".
        /// </summary>
        [DataMember(Name="confidence", Order=1)]
        public  string gxTpr_Confidence
        {
            get { 
                return StringUtil.LTrim( StringUtil.Str(sdt.gxTpr_Confidence, 10, 5));
			}
            set { 
                // Parses with "." as the decimal separator to match the format the getter
                // produces.
                sdt.gxTpr_Confidence =  NumberUtil.Val( value, ".");
            }
        }

        [DataMember(Name="trackId", Order=2)]
        public  short gxTpr_Trackid
        {
            get { 
                return sdt.gxTpr_Trackid;
			}
            set { 
                sdt.gxTpr_Trackid = value;
            }
        }

        /// <summary>
        /// Omitted from JSON when the box is missing or empty, because the getter returns null and
        /// EmitDefaultValue is false.
        /// </summary>
        [DataMember(Name="boundingBox", Order=3, EmitDefaultValue=false)]
        public SdtDetectObjects_resultItem_boundingBox_RESTInterface gxTpr_Boundingbox
        {
            get {
                if (sdt.ShouldSerializegxTpr_Boundingbox_Json())
					return new SdtDetectObjects_resultItem_boundingBox_RESTInterface(sdt.gxTpr_Boundingbox);
                return null;
            }
            set {
                // Stores the incoming wrapper's box directly, so the item and that wrapper share
                // one box instance.
                sdt.gxTpr_Boundingbox = value.sdt;
			}
        }

        #endregion

        #region Native Properties
        public SdtDetectObjects_resultItem sdt
        {
            get { 
                return (SdtDetectObjects_resultItem)Sdt;
            }
            set { 
                Sdt = value;
            }
        }

        /// <summary>
        /// Ensures an item exists before member setters run during DataContract deserialization.
        /// </summary>
        [OnDeserializing]
        void checkSdt( StreamingContext ctx )
        {
            if ( sdt == null )
            {
                sdt = new SdtDetectObjects_resultItem() ;
            }
        }
        #endregion
    }
}
