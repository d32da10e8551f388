/*
 * Holds a role response with three optional parts (ErrorResponse, RoleResult, ResponseMetadata)
 * and a nested ErrorResponse type with an Error part and a RequestId. The same data is exposed to
 * XML/SOAP serializers through attributes, to GeneXus JSON through ToJSON, and to DataContract
 * REST serialization through the *_RESTInterface wrappers, which hold the plain object and forward
 * to its properties. Property getters create a missing child on first read, clear its null flag
 * and mark it dirty. So reading a part makes it non-null, and non-null parts are what the ToJSON
 * and ShouldSerialize checks decide on.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils.iam
{
   /// <summary>
   /// Top-level response object; each part is stored in a protected field paired with a _N flag,
   /// and TypeInfo and the JSON mapper are static, so all instances share them.
   /// </summary>
   [XmlRoot(ElementName="RoleResponse" )]
   [XmlType(TypeName="RoleResponse" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtRoleResponse : GxUserType
   {
      /// <summary>
      /// Used by serializers: it does not call initialize, so context stays null and the _N flags
      /// keep their default false, unlike instances made with a context.
      /// </summary>
      public SdtRoleResponse( )
      {
         /* Constructor for serialization */
      }

      public SdtRoleResponse(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The mapper table is created empty on first use and nothing in this class adds entries, so
      /// this lookup returns null for any key.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// includeState is not used here; the fields are read directly rather than through the
      /// getters, so serializing never creates an empty child, and only non-null parts are written,
      /// in the order ErrorResponse, RoleResult, ResponseMetadata.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_SdtRoleResponse_Errorresponse != null )
         {
            AddObjectProperty("ErrorResponse", gxTv_SdtRoleResponse_Errorresponse, false);
         }
         if ( gxTv_SdtRoleResponse_Roleresult != null )
         {
            AddObjectProperty("RoleResult", gxTv_SdtRoleResponse_Roleresult, false);
         }
         if ( gxTv_SdtRoleResponse_Responsemetadata != null )
         {
            AddObjectProperty("ResponseMetadata", gxTv_SdtRoleResponse_Responsemetadata, false);
         }
      }

      [  XmlElement( ElementName="ErrorResponse")]
      [ SoapElement( ElementName = "ErrorResponse" )]
      public SdtRoleResponse_ErrorResponse gxTpr_Errorresponse
      {
         // Reading has side effects: a missing child is built with this object's context, the null
         // flag is cleared and the field is marked dirty, so after any read the part counts as
         // present for ToJSON.
         get {
            if ( gxTv_SdtRoleResponse_Errorresponse == null )
            {
               gxTv_SdtRoleResponse_Errorresponse = new SdtRoleResponse_ErrorResponse(context);
            }
            gxTv_SdtRoleResponse_Errorresponse_N = false;
            SetDirty("Errorresponse");
            return gxTv_SdtRoleResponse_Errorresponse ;
         }

         set {
            gxTv_SdtRoleResponse_Errorresponse_N = false;
            gxTv_SdtRoleResponse_Errorresponse = value;
            SetDirty("Errorresponse");
         }

      }
      /// <summary>
      /// Marks the part as explicitly null and drops the reference; IsNull below checks only the
      /// reference, not the _N flag.
      /// </summary>
      public void gxTv_SdtRoleResponse_Errorresponse_SetNull()
      {
         gxTv_SdtRoleResponse_Errorresponse_N = true;
         gxTv_SdtRoleResponse_Errorresponse = null;
      }

      public bool gxTv_SdtRoleResponse_Errorresponse_IsNull()
      {
         return (gxTv_SdtRoleResponse_Errorresponse==null) ;
      }

      /// <summary>
      /// Requires both that the child exists and that the child itself has something to serialize;
      /// an absent child gives false without being created.
      /// </summary>
      public bool ShouldSerializegxTpr_Errorresponse_Json()
      {
         return gxTv_SdtRoleResponse_Errorresponse != null && gxTv_SdtRoleResponse_Errorresponse.ShouldSerializeSdtJson() ;
      }

      [  SoapElement( ElementName = "RoleResult" )]
      [  XmlElement( ElementName="RoleResult")]
      public SdtRoleResponse_RoleResult gxTpr_Roleresult
      {
         get {
            if ( gxTv_SdtRoleResponse_Roleresult == null )
            {
               gxTv_SdtRoleResponse_Roleresult = new SdtRoleResponse_RoleResult(context);
            }
            gxTv_SdtRoleResponse_Roleresult_N = false;
            SetDirty("Roleresult");
            return gxTv_SdtRoleResponse_Roleresult ;
         }

         set {
            gxTv_SdtRoleResponse_Roleresult_N = false;
            gxTv_SdtRoleResponse_Roleresult = value;
            SetDirty("Roleresult");
         }

      }
      public void gxTv_SdtRoleResponse_Roleresult_SetNull()
      {
         gxTv_SdtRoleResponse_Roleresult_N = true;
         gxTv_SdtRoleResponse_Roleresult = null;
      }

      public bool gxTv_SdtRoleResponse_Roleresult_IsNull()
      {
         return (gxTv_SdtRoleResponse_Roleresult==null) ;
      }

      public bool ShouldSerializegxTpr_Roleresult_Json()
      {
         return gxTv_SdtRoleResponse_Roleresult != null && gxTv_SdtRoleResponse_Roleresult.ShouldSerializeSdtJson() ;
      }

      [  XmlElement( ElementName="ResponseMetadata")]
      [  SoapElement( ElementName = "ResponseMetadata" )]
      public SdtRoleResponse_ResponseMetadata gxTpr_Responsemetadata
      {
         get {
            if ( gxTv_SdtRoleResponse_Responsemetadata == null )
            {
               gxTv_SdtRoleResponse_Responsemetadata = new SdtRoleResponse_ResponseMetadata(context);
            }
            gxTv_SdtRoleResponse_Responsemetadata_N = false;
            SetDirty("Responsemetadata");
            return gxTv_SdtRoleResponse_Responsemetadata ;
         }

         set {
            gxTv_SdtRoleResponse_Responsemetadata_N = false;
            gxTv_SdtRoleResponse_Responsemetadata = value;
            SetDirty("Responsemetadata");
         }

      }
      public void gxTv_SdtRoleResponse_Responsemetadata_SetNull()
      {
         gxTv_SdtRoleResponse_Responsemetadata_N = true;
         gxTv_SdtRoleResponse_Responsemetadata = null;
      }

      public bool gxTv_SdtRoleResponse_Responsemetadata_IsNull()
      {
         return (gxTv_SdtRoleResponse_Responsemetadata==null) ;
      }

      public bool ShouldSerializegxTpr_Responsemetadata_Json()
      {
         return gxTv_SdtRoleResponse_Responsemetadata != null && gxTv_SdtRoleResponse_Responsemetadata.ShouldSerializeSdtJson() ;
      }

      /// <summary>
      /// True as soon as any one part would serialize; a freshly constructed instance with no parts
      /// read gives false.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return (ShouldSerializegxTpr_Errorresponse_Json() || ShouldSerializegxTpr_Roleresult_Json() || ShouldSerializegxTpr_Responsemetadata_Json()) ;
      }

      /// <summary>
      /// Backed by a static field, so setting it on one instance changes it for every
      /// SdtRoleResponse.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value;
         }

      }

      private static Hashtable mapper ;
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      /// <summary>
      /// True means the part is explicitly null; initialize sets all three, and every getter or
      /// setter of the matching property clears it.
      /// </summary>
      protected bool gxTv_SdtRoleResponse_Errorresponse_N ;
      protected bool gxTv_SdtRoleResponse_Roleresult_N ;
      protected bool gxTv_SdtRoleResponse_Responsemetadata_N ;
      protected SdtRoleResponse_ErrorResponse gxTv_SdtRoleResponse_Errorresponse = null ;
      protected SdtRoleResponse_RoleResult gxTv_SdtRoleResponse_Roleresult = null ;
      protected SdtRoleResponse_ResponseMetadata gxTv_SdtRoleResponse_Responsemetadata = null ;

      /// <summary>
      /// Only the context constructor calls this; it sets the null flags and leaves the child
      /// fields null until first access.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRoleResponse_Errorresponse_N = true;
         gxTv_SdtRoleResponse_Roleresult_N = true;
         gxTv_SdtRoleResponse_Responsemetadata_N = true;
         return  ;
      }

   }

   /// <summary>
   /// DataContract view of SdtRoleResponse for REST/JSON; each property forwards to the wrapped
   /// sdt, and absent parts come back as null so EmitDefaultValue=false drops them from the output.
   /// </summary>
   [DataContract(Name=@"RoleResponse", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtRoleResponse_RESTInterface : GxGenericCollectionItem<SdtRoleResponse>, IRequiresSessionState
   {
      public SdtRoleResponse_RESTInterface( ) : base()
      {
      }

      public SdtRoleResponse_RESTInterface( SdtRoleResponse psdt ) : base(psdt)
      {
      }

      [  DataMember( Name = "ErrorResponse" , Order = 0 , EmitDefaultValue = false)]
      public SdtRoleResponse_ErrorResponse_RESTInterface gxTpr_Errorresponse
      {
         // The ShouldSerialize check runs before the getter, so an empty wrapper does not force
         // the lazy creation of an ErrorResponse just by being serialized.
         get {
            if ( sdt.ShouldSerializegxTpr_Errorresponse_Json())
            {
               return new SdtRoleResponse_ErrorResponse_RESTInterface(sdt.gxTpr_Errorresponse);
            }
            else
            {
               return null;
            }
         }

         // Stores the wrapped object of the incoming wrapper into the underlying response; the
         // value must not be null, since .sdt is read from it.
         set {
            sdt.gxTpr_Errorresponse = value.sdt;
         }

      }

      [  DataMember( Name = "RoleResult" , Order = 1 , EmitDefaultValue = false)]
      public SdtRoleResponse_RoleResult_RESTInterface gxTpr_Roleresult
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Roleresult_Json())
            {
               return new SdtRoleResponse_RoleResult_RESTInterface(sdt.gxTpr_Roleresult);
            }
            else
            {
               return null;
            }
         }

         set {
            sdt.gxTpr_Roleresult = value.sdt;
         }

      }

      [  DataMember( Name = "ResponseMetadata" , Order = 2 , EmitDefaultValue = false)]
      public SdtRoleResponse_ResponseMetadata_RESTInterface gxTpr_Responsemetadata
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Responsemetadata_Json())
            {
               return new SdtRoleResponse_ResponseMetadata_RESTInterface(sdt.gxTpr_Responsemetadata);
            }
            else
            {
               return null;
            }
         }

         set {
            sdt.gxTpr_Responsemetadata = value.sdt;
         }

      }

      /// <summary>
      /// Typed access to the base class's Sdt; setters of the properties above all go through this
      /// object.
      /// </summary>
      public SdtRoleResponse sdt
      {
         get {
            return (SdtRoleResponse)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so this creates the backing object
      /// before member setters run; it uses the parameterless constructor, so that object has no
      /// context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtRoleResponse() ;
         }
      }

   }

   /// <summary>
   /// Error part of the response: an optional Error object plus a RequestId string that is never
   /// null after construction.
   /// </summary>
   [XmlRoot(ElementName="RoleResponse.ErrorResponse" )]
   [XmlType(TypeName="RoleResponse.ErrorResponse" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtRoleResponse_ErrorResponse : GxUserType
   {
      /// <summary>
      /// Unlike the parent type, this serializer constructor sets RequestId to an empty string so
      /// reads and JSON output never see null.
      /// </summary>
      public SdtRoleResponse_ErrorResponse( )
      {
         /* Constructor for serialization */
         gxTv_SdtRoleResponse_ErrorResponse_Requestid = "";
      }

      public SdtRoleResponse_ErrorResponse(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Error is written only when it exists, but RequestId is always written, read through its
      /// getter, even when it is an empty string.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_SdtRoleResponse_ErrorResponse_Error != null )
         {
            AddObjectProperty("Error", gxTv_SdtRoleResponse_ErrorResponse_Error, false);
         }
         AddObjectProperty("RequestId", gxTpr_Requestid, false);
      }

      [  SoapElement( ElementName = "Error" )]
      [  XmlElement( ElementName="Error")]
      public SdtRoleResponse_ErrorResponse_Error gxTpr_Error
      {
         get {
            if ( gxTv_SdtRoleResponse_ErrorResponse_Error == null )
            {
               gxTv_SdtRoleResponse_ErrorResponse_Error = new SdtRoleResponse_ErrorResponse_Error(context);
            }
            gxTv_SdtRoleResponse_ErrorResponse_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtRoleResponse_ErrorResponse_Error ;
         }

         set {
            gxTv_SdtRoleResponse_ErrorResponse_Error_N = false;
            gxTv_SdtRoleResponse_ErrorResponse_Error = value;
            SetDirty("Error");
         }

      }
      public void gxTv_SdtRoleResponse_ErrorResponse_Error_SetNull()
      {
         gxTv_SdtRoleResponse_ErrorResponse_Error_N = true;
         gxTv_SdtRoleResponse_ErrorResponse_Error = null;
      }

      public bool gxTv_SdtRoleResponse_ErrorResponse_Error_IsNull()
      {
         return (gxTv_SdtRoleResponse_ErrorResponse_Error==null) ;
      }

      public bool ShouldSerializegxTpr_Error_Json()
      {
         return gxTv_SdtRoleResponse_ErrorResponse_Error != null && gxTv_SdtRoleResponse_ErrorResponse_Error.ShouldSerializeSdtJson() ;
      }

      /// <summary>
      /// Plain string with no null flag; assigning marks it dirty, and a null assignment is stored
      /// as given.
      /// </summary>
      [  SoapElement( ElementName = "RequestId" )]
      [  XmlElement( ElementName="RequestId")]
      public string gxTpr_Requestid
      {
         get {
            return gxTv_SdtRoleResponse_ErrorResponse_Requestid ;
         }

         set {
            gxTv_SdtRoleResponse_ErrorResponse_Requestid = (string)(value);
            SetDirty("Requestid");
         }

      }

      /// <summary>
      /// Always true, so the parent's ShouldSerializegxTpr_Errorresponse_Json returns true whenever
      /// an ErrorResponse object exists, even if its Error and RequestId are empty; a single read
      /// of the parent's ErrorResponse getter is enough to make it appear in REST output.
      /// </summary>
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
            _typeProps = value;
         }

      }

      private static Hashtable mapper ;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      protected bool gxTv_SdtRoleResponse_ErrorResponse_Error_N ;
      protected string gxTv_SdtRoleResponse_ErrorResponse_Requestid ;
      protected SdtRoleResponse_ErrorResponse_Error gxTv_SdtRoleResponse_ErrorResponse_Error = null ;

      public void initialize( )
      {
         gxTv_SdtRoleResponse_ErrorResponse_Error_N = true;
         gxTv_SdtRoleResponse_ErrorResponse_Requestid = "";
         return  ;
      }

   }

   [DataContract(Name=@"RoleResponse.ErrorResponse", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtRoleResponse_ErrorResponse_RESTInterface : GxGenericCollectionItem<SdtRoleResponse_ErrorResponse>, IRequiresSessionState
   {
      public SdtRoleResponse_ErrorResponse_RESTInterface( ) : base()
      {
      }

      public SdtRoleResponse_ErrorResponse_RESTInterface( SdtRoleResponse_ErrorResponse psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Same pattern as the parent wrapper: null when there is no Error to serialize, so the
      /// member is omitted.
      /// </summary>
      [  DataMember( Name = "Error" , Order = 0 , EmitDefaultValue = false)]
      public SdtRoleResponse_ErrorResponse_Error_RESTInterface gxTpr_Error
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Error_Json())
            {
               return new SdtRoleResponse_ErrorResponse_Error_RESTInterface(sdt.gxTpr_Error);
            }
            else
            {
               return null;
            }
         }

         set {
            sdt.gxTpr_Error = value.sdt;
         }

      }

      /// <summary>
      /// No EmitDefaultValue=false here, so RequestId is always present in the REST output, as an
      /// empty string if it was never set.
      /// </summary>
      [DataMember( Name = "RequestId" , Order = 1 )]
      public string gxTpr_Requestid
      {
         get {
            return sdt.gxTpr_Requestid ;
         }

         set {
            sdt.gxTpr_Requestid = (string)(value);
         }

      }

      public SdtRoleResponse_ErrorResponse sdt
      {
         get {
            return (SdtRoleResponse_ErrorResponse)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Ensures a backing ErrorResponse exists before DataContract setters assign Error or
      /// RequestId into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtRoleResponse_ErrorResponse() ;
         }
      }

   }

}
