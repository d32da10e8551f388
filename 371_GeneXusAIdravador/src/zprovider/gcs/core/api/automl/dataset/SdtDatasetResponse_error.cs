/*
 * Holds the error part of a dataset response: a numeric code, a message, a status and a list of
 * detail items. It offers three serialization routes: ToJSON for JSON, attributed properties for
 * XML/SOAP, and SdtDatasetResponse_error_RESTInterface for DataContract REST over the wrapped
 * instance. The details list is created only when its getter is read. JSON and REST treat an empty
 * list differently: ToJSON writes the list whenever it exists, while the REST wrapper omits it
 * unless it has at least one item.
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
   [XmlRoot(ElementName="DatasetResponse.error")]
   [XmlType(TypeName="DatasetResponse.error" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDatasetResponse_error : GxUserType
   {
      public SdtDatasetResponse_error( )
      {
        gxTv_SdtDatasetResponse_error_Message = "";

        gxTv_SdtDatasetResponse_error_Status = "";

      }

      /// <summary>
      /// Runs the parameterless constructor first, then stores the context and calls initialize.
      /// The stored context is what the details getter hands to a newly created list.
      /// </summary>
      public SdtDatasetResponse_error(IGxContext context)
         : this()
      {
         this.context = context;
         initialize();
      }

      #region JsonMapper 
      /// <summary>
      /// Static and empty, shared by all instances, so every lookup returns null.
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
         AddObjectProperty("code", gxTpr_Code, false);

         AddObjectProperty("message", gxTpr_Message, false);

         AddObjectProperty("status", gxTpr_Status, false);
         // Checks the field so ToJSON never creates the list through the getter. An existing but
         // empty list is still written.
         if (gxTv_SdtDatasetResponse_error_Details != null)
         {
            AddObjectProperty("details", gxTv_SdtDatasetResponse_error_Details, false);
         }
         return  ;
      }

      #endregion

      #region Properties

      /// <summary>
      /// The XML/SOAP form of code is written with invariant culture and parsed back with
      /// NumberUtil.Val directly into the field, without SetDirty.
      /// </summary>
      [SoapElement(ElementName="code")]
      [XmlElement(ElementName="code")]
      public string gxTpr_Code_double
      {
         get {
            return Convert.ToString(gxTv_SdtDatasetResponse_error_Code, CultureInfo.InvariantCulture);

         }
         set {
            gxTv_SdtDatasetResponse_error_Code =NumberUtil.Val( value);
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Code
      {
         get {
            return gxTv_SdtDatasetResponse_error_Code ;
         }
         set {
            gxTv_SdtDatasetResponse_error_Code = value;
            SetDirty("Code");
         }
      }

      [XmlElement(ElementName="message")]
      [SoapElement(ElementName="message" )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtDatasetResponse_error_Message ;
         }
         set {
            gxTv_SdtDatasetResponse_error_Message = value;
            SetDirty("Message");
         }
      }

      [XmlElement(ElementName="status")]
      [SoapElement(ElementName="status" )]
      public string gxTpr_Status
      {
         get {
            return gxTv_SdtDatasetResponse_error_Status ;
         }
         set {
            gxTv_SdtDatasetResponse_error_Status = value;
            SetDirty("Status");
         }
      }

      [SoapElement(ElementName="details")]
      [XmlArray(ElementName="details"), XmlArrayItem(ElementName="detailsItem", IsNullable=false)]
      public GXBaseCollection<SdtDatasetResponse_error_detailsItem> gxTpr_Details
      {
         // Creates the collection on first read, with the context and the item type name
         // "DatasetResponse.error.detailsItem", and marks it dirty on every read. Unlike the error
         // getter of the response, it does not clear the _N flag, so that flag stays raised until
         // the setter runs.
         get {
            if ( gxTv_SdtDatasetResponse_error_Details == null )
            {
               gxTv_SdtDatasetResponse_error_Details = new GXBaseCollection<SdtDatasetResponse_error_detailsItem>( context, "DatasetResponse.error.detailsItem", "");
            }
            SetDirty("Details");
            return gxTv_SdtDatasetResponse_error_Details ;
         }
         set {
            gxTv_SdtDatasetResponse_error_Details_N = false;
            gxTv_SdtDatasetResponse_error_Details = value;
            SetDirty("Details");
         }
      }

      public void gxTv_SdtDatasetResponse_error_Details_SetNull()
      {
         gxTv_SdtDatasetResponse_error_Details_N = true;
         gxTv_SdtDatasetResponse_error_Details = null;
      }

      public bool gxTv_SdtDatasetResponse_error_Details_IsNull()
      {
         return (gxTv_SdtDatasetResponse_error_Details==null) ;
      }

      /// <summary>
      /// Needs at least one item, so REST output leaves out both a missing list and an empty one.
      /// </summary>
      public bool ShouldSerializegxTpr_Details_GxSimpleCollection_Json()
      {
         return gxTv_SdtDatasetResponse_error_Details != null && gxTv_SdtDatasetResponse_error_Details.Count > 0;
      }

      #endregion
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      #region Initialization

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
      /// Code is not touched here and keeps its decimal default of zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDatasetResponse_error_Message = "";
         gxTv_SdtDatasetResponse_error_Status = "";
         gxTv_SdtDatasetResponse_error_Details_N = true;
         return  ;
      }

      #endregion

      protected static Hashtable mapper;
      [SoapIgnore]
      [XmlIgnore]
      static private GXTypeInfo _typeProps;

      #region Declaration
      
      protected decimal gxTv_SdtDatasetResponse_error_Code;
      protected string gxTv_SdtDatasetResponse_error_Message;
      protected string gxTv_SdtDatasetResponse_error_Status;
      protected bool gxTv_SdtDatasetResponse_error_Details_N;
      protected GXBaseCollection<SdtDatasetResponse_error_detailsItem> gxTv_SdtDatasetResponse_error_Details = null;

      #endregion
   }
   [DataContract(Name = @"DatasetResponse.error", Namespace = "DravaDor")]
   [GxJsonSerialization(@"default")]
   public class SdtDatasetResponse_error_RESTInterface : GxGenericCollectionItem<SdtDatasetResponse_error> , System.Web.SessionState.IRequiresSessionState
   {
      public SdtDatasetResponse_error_RESTInterface() :base()
      {	
      }

      public SdtDatasetResponse_error_RESTInterface( SdtDatasetResponse_error psdt ) : base(psdt)
      {	
      }

      /// <summary>
      /// Uses the same text format as exampleCount: code 5 goes out as "5.00000", and input is
      /// parsed with "." as the decimal separator.
      /// </summary>
      [DataMember( Name = "code" , Order = 0 )]
      public  string gxTpr_Code
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Code, 10, 5));

         }
         set { 
            sdt.gxTpr_Code = NumberUtil.Val( value, ".");
         }
      
      }

      [DataMember( Name = "message" , Order = 1 )]
      public  string gxTpr_Message
      {
         get { 
            return sdt.gxTpr_Message;

         }
         set { 
            sdt.gxTpr_Message = value;
         }
      
      }

      [DataMember( Name = "status" , Order = 2 )]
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
      /// Returns null for a missing or empty list, so EmitDefaultValue=false drops it. The setter
      /// passes the inner collection, created by its getter if needed, to the incoming wrapper's
      /// LoadCollection.
      /// </summary>
      [DataMember( Name = "details", EmitDefaultValue = false, Order = 3 )]
      public GxGenericCollection<SdtDatasetResponse_error_detailsItem_RESTInterface> gxTpr_Details
      {
         get {
            if (sdt.ShouldSerializegxTpr_Details_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtDatasetResponse_error_detailsItem_RESTInterface>(sdt.gxTpr_Details);
            return null;
         }
         set {
            value.LoadCollection(sdt.gxTpr_Details);
         }
      }

        public SdtDatasetResponse_error sdt
      {
         get { 
            return (SdtDatasetResponse_error)Sdt;
         }
         set { 
            Sdt = value;
         }
      
      }

      /// <summary>
      /// Gives DataContract deserialization, which skips constructors, a fresh inner object before
      /// any member is assigned.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDatasetResponse_error() ;
         }
      }
   }
}
