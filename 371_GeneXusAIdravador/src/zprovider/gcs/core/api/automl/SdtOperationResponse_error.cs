/*
 * Models an error made of a decimal code, a message, a status and an optional list of detail
 * items, for XML, SOAP and JSON output. The code has two views: gxTpr_Code for program use and
 * gxTpr_Code_double, a culture-invariant string used as the XML element. The details list is
 * created on first read and paired with a _N flag that SetNull and the setter maintain.
 * ShouldSerializegxTpr_Details_GxSimpleCollection_Json decides whether the REST wrapper emits the
 * list. SdtOperationResponse_error_RESTInterface forwards each member to a wrapped instance, turns
 * the code into text and exposes details as a collection of detail-item wrappers.
 */
using System;
using System.Collections;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Resources;
using GeneXus.Cryptography;
using GeneXus.Web;
using System.Xml;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using System.Reflection;
using GeneXus.Storage;
using System.Runtime.Serialization;
using GeneXus.Mime;
using GxClasses.Web;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "OperationResponse.error")]
   [XmlType(TypeName =  "OperationResponse.error" , Namespace = "DravaDor" )]
   [Serializable]
   public class SdtOperationResponse_error : GxUserType
   {
      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected decimal gxTv_SdtOperationResponse_error_Code ;
      protected string gxTv_SdtOperationResponse_error_Message ;
      protected string gxTv_SdtOperationResponse_error_Status ;
      /// <summary>
      /// Null flag for Details: it is true after initialize or SetNull and false after the setter,
      /// and the parameterless constructor leaves it at the bool default of false.
      /// </summary>
      protected bool gxTv_SdtOperationResponse_error_Details_N ;
      /// <summary>
      /// Stays null until the gxTpr_Details getter or setter assigns it.
      /// </summary>
      protected GXBaseCollection<SdtOperationResponse_error_detailsItem> gxTv_SdtOperationResponse_error_Details=null ;

      public SdtOperationResponse_error( )
      {
         gxTv_SdtOperationResponse_error_Message = "";
         gxTv_SdtOperationResponse_error_Status = "";
         return  ;
      }

      public SdtOperationResponse_error( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      public override string JsonMap(string value)
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// Details are added only when the field is non-null, so an error whose list was never read
      /// or assigned has no details property. Reading gxTpr_Details even once creates an empty
      /// list, and that list is then written.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("code", gxTpr_Code, false);
         AddObjectProperty("message", gxTpr_Message, false);
         AddObjectProperty("status", gxTpr_Status, false);
         if ( gxTv_SdtOperationResponse_error_Details != null )
         {
            AddObjectProperty("details", gxTv_SdtOperationResponse_error_Details, false);
         }
         return  ;
      }

      /// <summary>
      /// String view of Code used for XML: 404 is written as "404" and 3.5 as "3.5" whatever the
      /// current culture is. Its setter parses with NumberUtil.Val and writes the field directly,
      /// so it makes no SetDirty call.
      /// </summary>
      [SoapElement(ElementName="code")]
      [XmlElement(ElementName="code")]
      public string gxTpr_Code_double
      {
         get {
            return Convert.ToString( gxTv_SdtOperationResponse_error_Code, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtOperationResponse_error_Code = (decimal)(NumberUtil.Val( value));
         }

      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Code
      {
         get {
            return gxTv_SdtOperationResponse_error_Code ;
         }

         set {
            gxTv_SdtOperationResponse_error_Code = (decimal)(value);
            SetDirty("Code");
         }

      }

      [SoapElement(ElementName="message")]
      [XmlElement(ElementName="message")]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtOperationResponse_error_Message ;
         }

         set {
            gxTv_SdtOperationResponse_error_Message = (string)(value);
            SetDirty("Message");
         }

      }

      [SoapElement(ElementName="status")]
      [XmlElement(ElementName="status")]
      public string gxTpr_Status
      {
         get {
            return gxTv_SdtOperationResponse_error_Status ;
         }

         set {
            gxTv_SdtOperationResponse_error_Status = (string)(value);
            SetDirty("Status");
         }

      }

      [SoapElement(ElementName="details")]
      [XmlArray(ElementName="details")]
      [XmlArrayItem(ElementName="detailsItem" , IsNullable=false)]
      public GXBaseCollection<SdtOperationResponse_error_detailsItem> gxTpr_Details
      {
         // Creates the collection on demand with this object's context, then passes Details to
         // SetDirty on every read, whether or not anything changes afterwards.
         get {
            if ( gxTv_SdtOperationResponse_error_Details == null )
            {
               gxTv_SdtOperationResponse_error_Details = new GXBaseCollection<SdtOperationResponse_error_detailsItem>( context, "OperationResponse.error.detailsItem", "");
            }
            SetDirty("Details");
            return gxTv_SdtOperationResponse_error_Details ;
         }

         set {
            gxTv_SdtOperationResponse_error_Details_N = false;
            gxTv_SdtOperationResponse_error_Details = value;
            SetDirty("Details");
         }

      }

      /// <summary>
      /// Puts Details back in the null state: the flag becomes true and the list is dropped, so the
      /// next getter call builds a fresh empty list.
      /// </summary>
      public void gxTv_SdtOperationResponse_error_Details_SetNull( )
      {
         gxTv_SdtOperationResponse_error_Details_N = true;
         gxTv_SdtOperationResponse_error_Details = null;
         return  ;
      }

      /// <summary>
      /// Checks only the field and not the _N flag, so a list assigned as null through the setter
      /// also reads as null.
      /// </summary>
      public bool gxTv_SdtOperationResponse_error_Details_IsNull( )
      {
         return (gxTv_SdtOperationResponse_error_Details==null) ;
      }

      /// <summary>
      /// True only for a non-null list with at least one item; an empty list counts the same as no
      /// list.
      /// </summary>
      public bool ShouldSerializegxTpr_Details_GxSimpleCollection_Json()
      {
         return gxTv_SdtOperationResponse_error_Details!=null && gxTv_SdtOperationResponse_error_Details.Count>0 ;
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
            _typeProps = value ;
         }

      }

      public void initialize( )
      {
         gxTv_SdtOperationResponse_error_Message = "";
         gxTv_SdtOperationResponse_error_Status = "";
         gxTv_SdtOperationResponse_error_Details_N = true;
         return  ;
      }

   }

   [DataContract(Name = @"OperationResponse.error", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtOperationResponse_error_RESTInterface : GxGenericCollectionItem<SdtOperationResponse_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtOperationResponse_error_RESTInterface( ) : base()
      {
      }

      public SdtOperationResponse_error_RESTInterface( SdtOperationResponse_error psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// The code travels as text here. The getter formats it through StringUtil.Str with the
      /// arguments 10 and 5 and trims leading spaces, and the setter parses it with NumberUtil.Val
      /// using ".".
      /// </summary>
      [DataMember( Name = "code", Order = 0 )]
      public  string gxTpr_Code
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Code, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Code = (decimal)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "message", Order = 1 )]
      public  string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = value;
         }

      }

      [DataMember( Name = "status", Order = 2 )]
      public  string gxTpr_Status
      {
         get {
            return sdt.gxTpr_Status ;
         }

         set {
            sdt.gxTpr_Status = value;
         }

      }

      /// <summary>
      /// Returns null when the list is null or empty, and EmitDefaultValue = false then drops
      /// details from the contract output. The setter loads the incoming items into
      /// sdt.gxTpr_Details, which that getter creates if it is missing.
      /// </summary>
      [DataMember( Name = "details", Order = 3 , EmitDefaultValue = false)]
      public GxGenericCollection<SdtOperationResponse_error_detailsItem_RESTInterface> gxTpr_Details
      {
         get {
            if (sdt.ShouldSerializegxTpr_Details_GxSimpleCollection_Json()) return new GxGenericCollection<SdtOperationResponse_error_detailsItem_RESTInterface>(sdt.gxTpr_Details) ; else return null  ;
         }

         set {
            value.LoadCollection(sdt.gxTpr_Details);
         }

      }

      public SdtOperationResponse_error sdt
      {
         get {
            return (SdtOperationResponse_error)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Supplies an empty SdtOperationResponse_error before members are deserialized, because the
      /// wrapper is built without a constructor and every setter forwards to sdt.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtOperationResponse_error() ;
         }
      }

   }
}
