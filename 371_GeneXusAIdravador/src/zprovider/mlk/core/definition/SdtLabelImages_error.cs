/*
 * Models the error object of a LabelImages response: code, message and status strings plus an
 * optional list of detailed error items. SdtLabelImages_error keeps the values in protected
 * fields, and both constructors start the strings as empty strings. Its setters call SetDirty with
 * the member name. ToJSON always writes the three strings and adds errors only when the list
 * exists. SdtLabelImages_error_RESTInterface wraps an instance for data-contract serialization,
 * forwarding each string directly and emitting errors only when the list has items.
 */
using System ;
using System.Collections;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
   [XmlRoot(ElementName = "LabelImages.error")]
   [XmlType(TypeName =  "LabelImages.error" , Namespace =  "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtLabelImages_error : GxUserType
   {
      /// <summary>
      /// Created lazily by JsonMap and never filled in this class, so every lookup returns null.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Serializer path. The strings become empty rather than null, but initialize is not called,
      /// so the errors _N flag keeps the default false.
      /// </summary>
      public SdtLabelImages_error( )
      {
         /* Constructor for serialization */
         gxTv_SdtLabelImages_error_Code = "";
         gxTv_SdtLabelImages_error_Message = "";
         gxTv_SdtLabelImages_error_Status = "";
      }

      public SdtLabelImages_error( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      public override string JsonMap(string value)
      {
         if (mapper == null)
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
      /// code, message and status are written unconditionally, so an untouched error still yields
      /// three empty strings. includeState is not used.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("code", gxTpr_Code, false);

         AddObjectProperty("message", gxTpr_Message, false);

         AddObjectProperty("status", gxTpr_Status, false);
         // Only a non-null list is added. A list created by the getter counts here even when it
         // has no items.
         if ( gxTv_SdtLabelImages_error_Errors != null )
         {
            AddObjectProperty("errors", gxTv_SdtLabelImages_error_Errors, false);
         }
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName = "code" )]
      [XmlElement(ElementName = "code" )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtLabelImages_error_Code ;
         }

         set {
            gxTv_SdtLabelImages_error_Code = value;
            SetDirty("Code");
         }

      }

      [SoapElement(ElementName = "message" )]
      [XmlElement(ElementName = "message" )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtLabelImages_error_Message ;
         }

         set {
            gxTv_SdtLabelImages_error_Message = value;
            SetDirty("Message");
         }

      }

      [SoapElement(ElementName = "status" )]
      [XmlElement(ElementName = "status" )]
      public string gxTpr_Status
      {
         get {
            return gxTv_SdtLabelImages_error_Status ;
         }

         set {
            gxTv_SdtLabelImages_error_Status = value;
            SetDirty("Status");
         }

      }

      [SoapElement(ElementName = "errors" )]
      [XmlArray(ElementName = "errors"  )]
      [XmlArrayItem(ElementName = "errorsItem" , IsNullable=false )]
      public GXBaseCollection<SdtLabelImages_error_errorsItem> gxTpr_Errors
      {
         // Creates an empty list on first read, without touching the _N flag.
         get {
            if ( gxTv_SdtLabelImages_error_Errors == null )
            {
               gxTv_SdtLabelImages_error_Errors = new GXBaseCollection<SdtLabelImages_error_errorsItem>( context, "LabelImages.error.errorsItem", "");
            }
            SetDirty("Errors");
            return gxTv_SdtLabelImages_error_Errors ;
         }

         set {
            gxTv_SdtLabelImages_error_Errors_N = false;
            gxTv_SdtLabelImages_error_Errors = value;
            SetDirty("Errors");
         }

      }

      /// <summary>
      /// Raises the _N flag and drops the list. IsNull checks only the reference, not the flag.
      /// </summary>
      public void gxTv_SdtLabelImages_error_Errors_SetNull( )
      {
         gxTv_SdtLabelImages_error_Errors_N = true;
         gxTv_SdtLabelImages_error_Errors = null;
         return  ;
      }

      public bool gxTv_SdtLabelImages_error_Errors_IsNull( )
      {
         return (gxTv_SdtLabelImages_error_Errors==null) ;
      }

      /// <summary>
      /// True for a list with one or more items; a null or empty list gives false.
      /// </summary>
      public bool ShouldSerializegxTpr_Errors_GxSimpleCollection_Json()
      {
         return gxTv_SdtLabelImages_error_Errors != null && gxTv_SdtLabelImages_error_Errors.Count > 0 ;

      }
      #endregion

      /// <summary>
      /// Always true. This is what makes SdtLabelImages emit its error member whenever one exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }

      #region Static type variables
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps ;
      override protected GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }
         set {
            _typeProps = value;
         }
      }
      #endregion
      #region Declaration
		protected string		gxTv_SdtLabelImages_error_Code ;
		protected string		gxTv_SdtLabelImages_error_Message ;
		protected string		gxTv_SdtLabelImages_error_Status ;
		protected bool		gxTv_SdtLabelImages_error_Errors_N ;
		protected GXBaseCollection<SdtLabelImages_error_errorsItem>		gxTv_SdtLabelImages_error_Errors=null ;

      /// <summary>
      /// Sets the same empty-string defaults as the parameterless constructor, and also sets the
      /// null-state flag for errors.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtLabelImages_error_Code = "";
         gxTv_SdtLabelImages_error_Message = "";
         gxTv_SdtLabelImages_error_Status = "";
         gxTv_SdtLabelImages_error_Errors_N = true;
         return  ;
      }
      #endregion
   }

   [DataContractAttribute(Name = "LabelImages.error" , Namespace =  "DravaDor" )]
   [GxJsonSerialization("default")]
   public  class SdtLabelImages_error_RESTInterface : GxGenericCollectionItem<SdtLabelImages_error>, IRequiresSessionState
   {
      public SdtLabelImages_error_RESTInterface( ) : base()
      {
      }

      public SdtLabelImages_error_RESTInterface( SdtLabelImages_error psdt ) : base(psdt)
      {
      }

      #region Properties

      /// <summary>
      /// The three string members have no EmitDefaultValue setting, so they are always emitted, as
      /// empty strings when never set.
      /// </summary>
      [DataMember(Name="code", Order=0)]
      public  string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = value;
         }

      }

      [DataMember(Name="message", Order=1)]
      public  string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = value;
         }

      }

      [DataMember(Name="status", Order=2)]
      public  string gxTpr_Status
      {
         get {
            return sdt.gxTpr_Status ;
         }

         set {
            sdt.gxTpr_Status = value;
         }

      }

      [DataMember(Name="errors", Order=3, EmitDefaultValue=false)]
      public  GxGenericCollection<SdtLabelImages_error_errorsItem_RESTInterface> gxTpr_Errors
      {
         get {
            // Returns null for a missing or empty list, which EmitDefaultValue=false then leaves
            // out.
            if (sdt.ShouldSerializegxTpr_Errors_GxSimpleCollection_Json()) return new GxGenericCollection<SdtLabelImages_error_errorsItem_RESTInterface>(sdt.gxTpr_Errors); else return null;
         }

         set {
            // Hands the SDT's list, created on demand by its getter, to LoadCollection of the
            // incoming value.
            value.LoadCollection(sdt.gxTpr_Errors);
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base Sdt slot, cast to SdtLabelImages_error.
      /// </summary>
      public SdtLabelImages_error sdt
      {
         get {
            return (SdtLabelImages_error)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtLabelImages_error() ;
         }
      }
   }
}
