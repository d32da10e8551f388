/*
 * Holds a face-detection response (a collection of face detail items, an orientation-correction
 * string and an error object) and writes it out as JSON or XML. The main type records which fields
 * were set through its null flags and SetDirty calls, and creates the collection and the error
 * object on first read. The REST wrapper exposes the same fields as data-contract members over one
 * shared instance. It emits the collection and error only when they hold content, and it creates
 * that instance before deserialization fills it.
 */
using System;
using System.Collections;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.XML;
using System.Xml.Serialization;
using System.Xml;
using System.Runtime.Serialization;
using GeneXus.Search;

namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition {
   /// <summary>
   /// SdtDetectFacesResponse
   /// </summary>
   [XmlRoot(ElementName="DetectFacesResponse")]
   [XmlType(TypeName="DetectFacesResponse" , Namespace="DravaDor" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtDetectFacesResponse : GxUserType
   {
      /// <summary>
      /// Sets only the orientation string to empty, so the context stays unset and both null flags
      /// stay false; the context constructor runs initialize instead.
      /// </summary>
      public SdtDetectFacesResponse( )
      {
         /* Constructor for serialization */
         gxTv_SdtDetectFacesResponse_Orientationcorrection = "";
      }

      public SdtDetectFacesResponse(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// Nothing in this class adds entries to the shared mapper, so a lookup returns null for any
      /// key.
      /// </summary>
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
      /// includeState is not used. FaceDetails and error are written only when their backing fields
      /// are non-null, so reading either getter beforehand makes it appear. OrientationCorrection
      /// is always written and is empty by default.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         bool hasValue;
         hasValue = ( gxTv_SdtDetectFacesResponse_Facedetails != null);
         if ( hasValue )
         {
            AddObjectProperty("FaceDetails", gxTv_SdtDetectFacesResponse_Facedetails, false);
         }
         AddObjectProperty("OrientationCorrection", gxTpr_Orientationcorrection, false);

         hasValue = ( gxTv_SdtDetectFacesResponse_Error != null);
         if ( hasValue )
         {
            AddObjectProperty("error", gxTv_SdtDetectFacesResponse_Error, false);
         }
         return;
      }


      [SoapElement(ElementName="FaceDetails")]
      [XmlArray(ElementName="FaceDetails"), XmlArrayItemAttribute(ElementName="FaceDetailsItem" , IsNullable=false )]
      public GXBaseCollection<SdtDetectFacesResponse_FaceDetailsItem> gxTpr_Facedetails
      {
         // The first read creates an empty collection, and every read calls SetDirty, so even a
         // plain read marks the field as changed.
         get {
            if ( gxTv_SdtDetectFacesResponse_Facedetails == null )
            {
               gxTv_SdtDetectFacesResponse_Facedetails = new GXBaseCollection<SdtDetectFacesResponse_FaceDetailsItem>( context, "DetectFacesResponse.FaceDetailsItem", "");
            }
            SetDirty("Facedetails");
            return gxTv_SdtDetectFacesResponse_Facedetails ;
         }
         set {
            gxTv_SdtDetectFacesResponse_Facedetails_N = false;
            gxTv_SdtDetectFacesResponse_Facedetails = value;
            SetDirty("Facedetails");
         }

      }

      public void gxTv_SdtDetectFacesResponse_Facedetails_SetNull()
      {
         gxTv_SdtDetectFacesResponse_Facedetails_N = true;
         gxTv_SdtDetectFacesResponse_Facedetails = null;
      }

      public bool gxTv_SdtDetectFacesResponse_Facedetails_IsNull()
      {
         return (gxTv_SdtDetectFacesResponse_Facedetails == null) ;
      }

      /// <summary>
      /// An existing but empty collection returns false here, which lets the REST wrapper drop
      /// FaceDetails instead of sending an empty array.
      /// </summary>
      public bool ShouldSerializegxTpr_Facedetails_GxSimpleCollection_Json()
      {
         return gxTv_SdtDetectFacesResponse_Facedetails != null && gxTv_SdtDetectFacesResponse_Facedetails.Count > 0 ;
      }

      [SoapElement(ElementName="OrientationCorrection")]
      [XmlElement(ElementName="OrientationCorrection")]
      public string gxTpr_Orientationcorrection
      {
         get {
            return gxTv_SdtDetectFacesResponse_Orientationcorrection;
         }
         set {
            gxTv_SdtDetectFacesResponse_Orientationcorrection = value;
            SetDirty("Orientationcorrection");
         }
      }

      [SoapElement(ElementName="error")]
      [XmlElement(ElementName="error")]
      public SdtDetectFacesResponse_error gxTpr_Error
      {
         get {
            if ( gxTv_SdtDetectFacesResponse_Error == null )
            {
               gxTv_SdtDetectFacesResponse_Error = new SdtDetectFacesResponse_error(context);
            }
            // Reading the error also clears its null flag and marks it dirty, so after a read it
            // counts as set even when left empty.
            gxTv_SdtDetectFacesResponse_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtDetectFacesResponse_Error ;
         }
         set {
            gxTv_SdtDetectFacesResponse_Error_N = false;
            gxTv_SdtDetectFacesResponse_Error = value;
            SetDirty("Error");
         }

      }

      public void gxTv_SdtDetectFacesResponse_Error_SetNull()
      {
         gxTv_SdtDetectFacesResponse_Error_N = true;
         gxTv_SdtDetectFacesResponse_Error = null;
      }

      public bool gxTv_SdtDetectFacesResponse_Error_IsNull()
      {
         return (gxTv_SdtDetectFacesResponse_Error == null) ;
      }

      /// <summary>
      /// The error is emitted only when it exists and its own ShouldSerializeSdtJson agrees.
      /// </summary>
      public bool ShouldSerializegxTpr_Error_Json()
      {
         return gxTv_SdtDetectFacesResponse_Error != null && gxTv_SdtDetectFacesResponse_Error.ShouldSerializeSdtJson() ;
      }

      /// <summary>
      /// Always true, so the response object itself is written even when every field is empty.
      /// </summary>
      public override Boolean ShouldSerializeSdtJson( )
      {
         return (true);
      }



      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }
         set {
            _typeProps = value;
         }
      }

      /// <summary>
      /// Flags the collection and error as null and resets the string. The backing references stay
      /// null until a getter creates them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDetectFacesResponse_Facedetails_N = true;
         gxTv_SdtDetectFacesResponse_Orientationcorrection = "";
         gxTv_SdtDetectFacesResponse_Error_N = true;
         return  ;
      }



      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      protected bool gxTv_SdtDetectFacesResponse_Facedetails_N;
      protected string gxTv_SdtDetectFacesResponse_Orientationcorrection;
      protected GXBaseCollection<SdtDetectFacesResponse_FaceDetailsItem> gxTv_SdtDetectFacesResponse_Facedetails = null;
      protected SdtDetectFacesResponse_error gxTv_SdtDetectFacesResponse_Error = null;
      protected bool gxTv_SdtDetectFacesResponse_Error_N;
   }

   [DataContract(Name="DetectFacesResponse", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtDetectFacesResponse_RESTInterface : GxGenericCollectionItem<SdtDetectFacesResponse>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDetectFacesResponse_RESTInterface( ) : base()
      {
      }

      public SdtDetectFacesResponse_RESTInterface( SdtDetectFacesResponse psdt ) : base(psdt)
      {
      }

      [DataMember(Name="FaceDetails", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtDetectFacesResponse_FaceDetailsItem_RESTInterface> gxTpr_Facedetails
      {
         get {
            // With at least one item, the getter wraps the response's collection. Otherwise it
            // returns null, which EmitDefaultValue=false turns into an omitted member.
            if (sdt.ShouldSerializegxTpr_Facedetails_GxSimpleCollection_Json())
                return new GxGenericCollection<SdtDetectFacesResponse_FaceDetailsItem_RESTInterface>(sdt.gxTpr_Facedetails);
            else
                return null;
         }
         set {
            // Items from the incoming collection are loaded into the response's own collection,
            // which the getter creates first if it does not exist yet.
            value.LoadCollection(sdt.gxTpr_Facedetails);
         }

      }

      [DataMember(Name="OrientationCorrection", Order=1)]
      public  string gxTpr_Orientationcorrection
      {
         get {
            return sdt.gxTpr_Orientationcorrection ;
         }
         set {
            sdt.gxTpr_Orientationcorrection = value;
         }
      }

      [DataMember(Name="error", Order=2, EmitDefaultValue=false)]
      public SdtDetectFacesResponse_error_RESTInterface gxTpr_Error
      {
         get {
            // Null when the error is absent or declines serialization, so the "error" member is
            // left out of the output.
            if (sdt.ShouldSerializegxTpr_Error_Json())
                return new SdtDetectFacesResponse_error_RESTInterface(sdt.gxTpr_Error);
            else
                return null;
         }
         set {
            // Stores the wrapper's inner response object directly, so the wrapper and the response
            // share one error instance.
            sdt.gxTpr_Error = value.sdt;
         }

      }

      /// <summary>
      /// Casts the base item's Sdt to this response type; every member property of the wrapper
      /// reads and writes through it.
      /// </summary>
      public SdtDetectFacesResponse sdt
      {
         get {
            return (SdtDetectFacesResponse)Sdt;
         }
         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before the serializer sets any member, so the setters above always have a response to
      /// write into. The instance comes from the parameterless constructor and therefore has no
      /// context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDetectFacesResponse() ;
         }
      }
   }

}
