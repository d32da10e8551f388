/*
 * Holds an error record made of a request id, a code, a message and an optional list of detail
 * items, and carries it across three formats. ToJSON writes GeneXus JSON, the serialization
 * attributes handle XML and SOAP, and SdtTextRecognitionResult_error_RESTInterface gives a
 * data-contract REST form. The REST wrapper keeps no data of its own: each member reads or writes
 * the matching gxTpr_ property of the wrapped object, and those setters store into protected
 * fields and call SetDirty with the field name. The details collection is created on first read,
 * so serializers check ShouldSerializegxTpr_Details_GxSimpleCollection_Json or the raw field
 * before touching the property.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml;
using GeneXus.Encryption;
using GeneXus.Http.Client;
namespace GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing
{
   [XmlType(TypeName =  "TextRecognitionResult.error" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "TextRecognitionResult.error" )]
   [System.ServiceModel.XmlSerializerFormat]
   [Serializable]
   public class SdtTextRecognitionResult_error : GxUserType
   {
      /// <summary>
      /// Used by the XML serializer and by the REST wrapper's checkSdt. It leaves context unset and
      /// does not run initialize, so the three strings start empty, the details field stays null
      /// and its null flag keeps the bool default of false.
      /// </summary>
      public SdtTextRecognitionResult_error( )
      {
         /* Constructor for serialization */
         gxTv_SdtTextRecognitionResult_error_Requestid = "";
         gxTv_SdtTextRecognitionResult_error_Code = "";
         gxTv_SdtTextRecognitionResult_error_Message = "";

      }

      /// <summary>
      /// context is stored before initialize because the details getter later passes it to the
      /// collection it creates.
      /// </summary>
      public SdtTextRecognitionResult_error( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json

      /// <summary>
      /// Shared by every instance and created on the first call. It is never filled here, so
      /// JsonMap returns null for any name, since a Hashtable yields null for a missing key.
      /// </summary>
      private static Hashtable mapper;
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
      /// includeState is not consulted. The three strings are always added, even when empty.
      /// Details is added only when the collection object exists, including when it holds zero
      /// items. The field is read instead of gxTpr_Details so that writing JSON neither creates a
      /// collection nor marks it dirty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("requestId", gxTpr_Requestid, false);

         AddObjectProperty("code", gxTpr_Code, false);

         AddObjectProperty("message", gxTpr_Message, false);
         if ( gxTv_SdtTextRecognitionResult_error_Details != null )
         {
            AddObjectProperty("details", gxTv_SdtTextRecognitionResult_error_Details, false);
         }
         return;
      }
      #endregion

      #region Properties

      /// <summary>
      /// Setting this records Requestid as changed. The XML, SOAP and JSON name is requestId.
      /// </summary>
      [  SoapElement( ElementName = "requestId" )]
      [  XmlElement( ElementName = "requestId"   )]
      public string gxTpr_Requestid
      {
         get {
            return gxTv_SdtTextRecognitionResult_error_Requestid;
         }

         set {
            gxTv_SdtTextRecognitionResult_error_Requestid = value;
            SetDirty("Requestid");
         }

      }

      [  XmlElement( ElementName = "code"   )]
      [  SoapElement( ElementName = "code" )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtTextRecognitionResult_error_Code;
         }

         set {
            gxTv_SdtTextRecognitionResult_error_Code = value;
            SetDirty("Code");
         }

      }

      [  SoapElement( ElementName = "message" )]
      [  XmlElement( ElementName = "message"   )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtTextRecognitionResult_error_Message;
         }

         set {
            gxTv_SdtTextRecognitionResult_error_Message = value;
            SetDirty("Message");
         }

      }

      /// <summary>
      /// Serialized in XML as a details array of detailsItem elements; null items are not allowed
      /// in that array.
      /// </summary>
      [  SoapElement( ElementName = "details" )]
      [  XmlArray( ElementName = "details"  )]
      [  XmlArrayItem( ElementName = "detailsItem" , IsNullable=false )]
      public GXBaseCollection<SdtTextRecognitionResult_error_detailsItem> gxTpr_Details
      {
         // The first read creates an empty collection with this object's context. Every read calls
         // SetDirty, so even a plain read makes details appear in later ToJSON output.
         get {
            if ( gxTv_SdtTextRecognitionResult_error_Details == null )
            {
               gxTv_SdtTextRecognitionResult_error_Details = new GXBaseCollection<SdtTextRecognitionResult_error_detailsItem>( context, "TextRecognitionResult.error.detailsItem", "");
            }
            SetDirty("Details");
            return gxTv_SdtTextRecognitionResult_error_Details ;
         }
         set {
            gxTv_SdtTextRecognitionResult_error_Details_N = false;
            gxTv_SdtTextRecognitionResult_error_Details = value;
            SetDirty("Details");
         }

      }

      /// <summary>
      /// After this, the next read of gxTpr_Details creates a fresh empty collection.
      /// </summary>
      public  void gxTv_SdtTextRecognitionResult_error_Details_SetNull()
      {
         gxTv_SdtTextRecognitionResult_error_Details_N = true;
         gxTv_SdtTextRecognitionResult_error_Details = null;
      }

      /// <summary>
      /// Looks only at the field, not at the _N flag.
      /// </summary>
      public bool gxTv_SdtTextRecognitionResult_error_Details_IsNull()
      {
         return (gxTv_SdtTextRecognitionResult_error_Details == null);
      }
      /// <summary>
      /// True only when the collection exists and holds at least one item. The count is read
      /// through a cast to a List of detail items.
      /// </summary>
      public bool ShouldSerializegxTpr_Details_GxSimpleCollection_Json()
      {
         return  (gxTv_SdtTextRecognitionResult_error_Details != null && ((System.Collections.Generic.List<GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtTextRecognitionResult_error_detailsItem>)gxTv_SdtTextRecognitionResult_error_Details).Count > 0) ;
      }

      #endregion

      /// <summary>
      /// Returns true unconditionally.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      /// <summary>
      /// Unlike the parameterless constructor, this also sets the details null flag to true.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTextRecognitionResult_error_Requestid = "";
         gxTv_SdtTextRecognitionResult_error_Code = "";
         gxTv_SdtTextRecognitionResult_error_Message = "";
         gxTv_SdtTextRecognitionResult_error_Details_N = true;
         return  ;
      }

      #region Declaration

      /// <summary>
      /// Backed by a static field, so type metadata set through any instance is shared by all
      /// instances of this class.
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

      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps ;
      protected bool gxTv_SdtTextRecognitionResult_error_Details_N;
      protected string gxTv_SdtTextRecognitionResult_error_Requestid ;
      protected string gxTv_SdtTextRecognitionResult_error_Code ;
      protected string gxTv_SdtTextRecognitionResult_error_Message ;
      protected GXBaseCollection<SdtTextRecognitionResult_error_detailsItem> gxTv_SdtTextRecognitionResult_error_Details=null ;
      #endregion
   }

   /// <summary>
   /// Data-contract view over one error object for REST. Members are emitted in the Order given,
   /// starting with requestId.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContractAttribute(Name = "TextRecognitionResult.error", Namespace = "DravaDor")]
   public class SdtTextRecognitionResult_error_RESTInterface : GxGenericCollectionItem<SdtTextRecognitionResult_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTextRecognitionResult_error_RESTInterface( ) : base()
      {
      }

      public SdtTextRecognitionResult_error_RESTInterface( SdtTextRecognitionResult_error psdt ) : base(psdt)
      {
      }


      #region Rest Properties
      [DataMember( Name = "requestId" , Order = 0 )]
      public string gxTpr_Requestid
      {
         get {
            return sdt.gxTpr_Requestid ;
         }

         set {
            sdt.gxTpr_Requestid = value;
         }

      }

      [DataMember( Name = "code" , Order = 1 )]
      public string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = value;
         }

      }

      [DataMember( Name = "message" , Order = 2 )]
      public string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = value;
         }

      }

      /// <summary>
      /// With EmitDefaultValue false, a null from the getter leaves details out. For example, an
      /// error with zero detail items yields null here and no details key is written. An error with
      /// one item yields a wrapper collection over the live list.
      /// </summary>
      [DataMember( Name = "details" , Order = 3 , EmitDefaultValue = false)]
      public GxGenericCollection<GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtTextRecognitionResult_error_detailsItem_RESTInterface> gxTpr_Details
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Details_GxSimpleCollection_Json())
            return new GxGenericCollection<GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing.SdtTextRecognitionResult_error_detailsItem_RESTInterface>(sdt.gxTpr_Details) ;
            else
            {
            return null;
            }
         }

         // Copies the incoming items into the wrapped object's collection, which gxTpr_Details
         // creates first if it is absent.
         set {
            value.LoadCollection(sdt.gxTpr_Details);
         }

      }


      #endregion

      /// <summary>
      /// Casts the base class's Sdt; every member above reads and writes through it.
      /// </summary>
      public SdtTextRecognitionResult_error sdt
      {
         get {
            return (SdtTextRecognitionResult_error)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before data-contract members are set. That serializer does not call constructors, so
      /// this makes sure a wrapped object exists for the setters to write into. The object comes
      /// from the parameterless constructor and so has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTextRecognitionResult_error() ;
         }
      }
   }
}
