/*
 * Holds the error part of an operation result, which is a numeric code, a message, a status and a
 * list of detail items, and moves it between XML, SOAP, GeneXus JSON and a DataContract REST form.
 * SdtOperationResult_error keeps the values in protected fields. Its public setters write those
 * fields and call SetDirty with the member name, and ToJSON emits them through AddObjectProperty.
 * SdtOperationResult_error_RESTInterface wraps one instance and forwards each DataMember to it,
 * writing the decimal code as text and the detail list as REST wrappers. The details list stays
 * null until it is set or first read, and while it is null it is left out of both JSON forms.
 */
using System;
using System.Collections;
using System.Security;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence {
[XmlRoot(ElementName="OperationResult.error")]
[XmlType(TypeName="OperationResult.error" , Namespace="DravaDor" )]
[Serializable]
[XmlSerializerFormat]
public class SdtOperationResult_error : GxUserType
{
   private static Hashtable mapper;
   /// <summary>
   /// Looks up the property name for a JSON key. The table is built empty on the first call and
   /// nothing adds to it, so every key resolves to null and no key is renamed.
   /// </summary>
   public override string JsonMap( string value )
   {
      if ( mapper == null )
      {
         mapper = new Hashtable();
      }
      return (string)mapper[value] ;
   }

   public override void ToJSON()
   {
      ToJSON( true) ;
      return  ;
   }

   /// <summary>
   /// Emits code, message and status on every call, even when they are zero or empty. Details are
   /// added only when the field is non-null. Reading the field rather than gxTpr_Details keeps
   /// serialization from creating an empty list. Once gxTpr_Details has been read, though, an empty
   /// "details" entry is written.
   /// </summary>
   public override void ToJSON(bool includeState)
   {
      AddObjectProperty("code", gxTpr_Code, false);

      AddObjectProperty("message", gxTpr_Message, false);

      AddObjectProperty("status", gxTpr_Status, false);

      if ( gxTv_SdtOperationResult_error_Details != null )
      {
         AddObjectProperty("details", gxTv_SdtOperationResult_error_Details, false);
      }
      return  ;
   }

   [SoapElement(ElementName="code")]
   [XmlElement(ElementName="code")]
   public string gxTpr_Code_double
   {
      get {
         return Convert.ToString( gxTv_SdtOperationResult_error_Code, System.Globalization.CultureInfo.InvariantCulture) ;
      }

      set {
         gxTv_SdtOperationResult_error_Code =  NumberUtil.Val( value);
      }

   }

   [SoapIgnore]
   [XmlIgnore]
   public decimal gxTpr_Code
   {
      get {
         return gxTv_SdtOperationResult_error_Code ;
      }

      set {
         gxTv_SdtOperationResult_error_Code = value;
         SetDirty("Code");
      }

   }

   [SoapElement(ElementName="message")]
   [XmlElement(ElementName="message")]
   public string gxTpr_Message
   {
      get {
         return gxTv_SdtOperationResult_error_Message ;
      }

      set {
         gxTv_SdtOperationResult_error_Message = value;
         SetDirty("Message");
      }

   }

   [SoapElement(ElementName="status")]
   [XmlElement(ElementName="status")]
   public string gxTpr_Status
   {
      get {
         return gxTv_SdtOperationResult_error_Status ;
      }

      set {
         gxTv_SdtOperationResult_error_Status = value;
         SetDirty("Status");
      }

   }

   [SoapElement(ElementName="details")]
   [XmlArray(ElementName="details")]
   [XmlArrayItemAttribute(ElementName="detailsItem" , IsNullable=false )]
   public GXBaseCollection<SdtOperationResult_error_detailsItem> gxTpr_Details
   {
      get {
         if ( gxTv_SdtOperationResult_error_Details == null )
         {
            gxTv_SdtOperationResult_error_Details = new GXBaseCollection<SdtOperationResult_error_detailsItem>(context, "OperationResult.error.detailsItem", "");
         }
         SetDirty("Details");
         return gxTv_SdtOperationResult_error_Details ;
      }

      set {
         gxTv_SdtOperationResult_error_Details_N = false;
         gxTv_SdtOperationResult_error_Details = value;
         SetDirty("Details");
      }

   }

   /// <summary>
   /// Flags details as explicitly null and drops the list. The next read of gxTpr_Details builds a
   /// new empty one.
   /// </summary>
   public void gxTv_SdtOperationResult_error_Details_SetNull( )
   {
      gxTv_SdtOperationResult_error_Details_N = true;
      gxTv_SdtOperationResult_error_Details = null;
      return  ;
   }

   /// <summary>
   /// Checks only the field, not the _N flag, so it is also true for an object whose details were
   /// never touched.
   /// </summary>
   public bool gxTv_SdtOperationResult_error_Details_IsNull( )
   {
      return (gxTv_SdtOperationResult_error_Details==null) ;
   }

   /// <summary>
   /// True only for a non-null list with at least one item. The REST wrapper relies on it to send
   /// no details key instead of an empty array.
   /// </summary>
   public bool ShouldSerializegxTpr_Details_GxSimpleCollection_Json( )
   {
      return ((gxTv_SdtOperationResult_error_Details!=null && gxTv_SdtOperationResult_error_Details.Count>0)) ;
   }

   public override bool ShouldSerializeSdtJson( )
   {
      return true ;
   }

   /// <summary>
   /// Backed by a static field, so type info set through one instance is seen by all instances of
   /// this class.
   /// </summary>
   protected override GXTypeInfo TypeInfo
   {
      get
      {
         return _typeProps ;
      }

      set
      {
         _typeProps = value;
      }

   }

   /// <summary>
   /// Called by the context constructor: message and status become empty strings, code stays 0, and
   /// details are flagged null with no list built.
   /// </summary>
   public void initialize( )
   {
      gxTv_SdtOperationResult_error_Message = "";
      gxTv_SdtOperationResult_error_Status = "";
      gxTv_SdtOperationResult_error_Details_N = true;
      return  ;
   }

   [XmlIgnore]
   [SoapIgnore]
   private static GXTypeInfo _typeProps;

   /// <summary>
   /// Sets only the two strings, leaving code at 0 and the details list null.
   /// </summary>
   public SdtOperationResult_error( )
   {
      /* Constructor for serialization */
      gxTv_SdtOperationResult_error_Message = "";
      gxTv_SdtOperationResult_error_Status = "";

   }

   public SdtOperationResult_error( IGxContext context )
   {
      this.context = context;
      initialize();
   }

   protected decimal gxTv_SdtOperationResult_error_Code;
   protected string gxTv_SdtOperationResult_error_Message;
   protected string gxTv_SdtOperationResult_error_Status;
   protected bool gxTv_SdtOperationResult_error_Details_N;
   protected GXBaseCollection<SdtOperationResult_error_detailsItem> gxTv_SdtOperationResult_error_Details=null ;
}

/// <summary>
/// DataContract view sent over REST. It holds no values of its own and reads and writes the wrapped
/// SDT through sdt.
/// </summary>
[DataContract(Name=@"OperationResult.error", Namespace="DravaDor")]
[GxJsonSerialization("default")]
public class SdtOperationResult_error_RESTInterface : GxGenericCollectionItem<SdtOperationResult_error>, IRequiresSessionState
{
   public SdtOperationResult_error_RESTInterface( ) : base()
   {
   }

   public SdtOperationResult_error_RESTInterface( SdtOperationResult_error psdt ) : base(psdt)
   {
   }

   [DataMember( Name="code" , Order=0 )]
   public string gxTpr_Code
   {
      get {
         return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Code, 10, 5)) ;
      }

      set {
         sdt.gxTpr_Code = NumberUtil.Val( value, ".");
      }

   }

   [DataMember( Name="message" , Order=1 )]
   public string gxTpr_Message
   {
      get {
         return sdt.gxTpr_Message ;
      }

      set {
         sdt.gxTpr_Message = value;
      }

   }

   [DataMember( Name="status" , Order=2 )]
   public string gxTpr_Status
   {
      get {
         return sdt.gxTpr_Status ;
      }

      set {
         sdt.gxTpr_Status = value;
      }

   }

   [DataMember( Name="details" , Order=3 , EmitDefaultValue=false)]
   public GxGenericCollection<SdtOperationResult_error_detailsItem_RESTInterface> gxTpr_Details
   {
      get {
         return (sdt.ShouldSerializegxTpr_Details_GxSimpleCollection_Json()) ? new GxGenericCollection<SdtOperationResult_error_detailsItem_RESTInterface>(sdt.gxTpr_Details) : null;
      }

      set {
         value.LoadCollection(sdt.gxTpr_Details);
      }

   }

   public SdtOperationResult_error sdt
   {
      get {
         return (SdtOperationResult_error)Sdt;
      }

      set {
         Sdt = value;
      }

   }

   /// <summary>
   /// DataContract deserialization does not run constructors, so the wrapped SDT may be missing
   /// here. One is created before the member setters forward values to it.
   /// </summary>
   [OnDeserializing]
   void checkSdt( StreamingContext ctx )
   {
      if ( sdt == null )
      {
         sdt = new SdtOperationResult_error() ;
      }
   }

}
}
