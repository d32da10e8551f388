/*
 * Defines a two-level serializable result object: a numeric status plus an optional error that
 * carries a message and a type string. Each level serializes to XML/SOAP through GxUserType and to
 * DataContract JSON through a matching RESTInterface wrapper. The wrappers hold no data of their
 * own: every property reads and writes the wrapped Sdt instance, and the error wrapper is built on
 * demand around the inner error object. The error counts as absent while its reference is null,
 * which decides whether ToJSON and the REST wrapper emit it. So merely reading gxTpr_Error on the
 * outer object is enough to make an error appear in output.
 */
using System;
using System.ServiceModel;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Xml;
using GeneXus;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Metadata;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils.batch
{
   [XmlRoot(ElementName="BatchResponse")]
   [XmlType(TypeName="BatchResponse" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtBatchResponse : GxUserType
   {
      public SdtBatchResponse( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Used when a context is available; unlike the parameterless constructor it runs initialize,
      /// so the error's null flag starts as true.
      /// </summary>
      public SdtBatchResponse( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The static mapper is created on first call and never filled, so every lookup returns null
      /// and no JSON name is translated for this type.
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
      /// includeState is ignored, and status is written even when zero; for example, a new instance
      /// serializes as status 0 with no error key.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("status", gxTpr_Status, false);
         // Only the reference is tested, not the _N flag, so an error that was merely read through
         // gxTpr_Error is emitted even if its fields are empty.
         if ( gxTv_SdtBatchResponse_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtBatchResponse_Error, false);
         }
      }

      [SoapElement(ElementName="status" )]
      [XmlElement(ElementName="status"   )]
      public short gxTpr_Status
      {
         get {
            return gxTv_SdtBatchResponse_Status ;
         }

         set {
            gxTv_SdtBatchResponse_Status = value;
            SetDirty("Status");
         }

      }

      [SoapElement(ElementName="error" )]
      [XmlElement(ElementName="error"   )]
      public SdtBatchResponse_error gxTpr_Error
      {
         // Reading has side effects: a missing error is created with this instance's context, the
         // null flag is cleared and the property is marked dirty. Code that only wants to test for
         // an error should call gxTv_SdtBatchResponse_Error_IsNull instead.
         get {
            if ( gxTv_SdtBatchResponse_Error == null )
            {
               gxTv_SdtBatchResponse_Error = new SdtBatchResponse_error(context);
            }
            gxTv_SdtBatchResponse_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtBatchResponse_Error ;
         }

         set {
            gxTv_SdtBatchResponse_Error_N = false;
            gxTv_SdtBatchResponse_Error = value;
            SetDirty("Error");
         }

      }

      /// <summary>
      /// Clears both the flag and the reference, so the error drops out of ToJSON and the REST
      /// wrapper until it is set or read again.
      /// </summary>
      public void gxTv_SdtBatchResponse_Error_SetNull( )
      {
         gxTv_SdtBatchResponse_Error_N = true;
         gxTv_SdtBatchResponse_Error = null;
         return  ;
      }

      /// <summary>
      /// Decided by the reference alone, ignoring the _N flag, and unlike the getter it never
      /// creates an error.
      /// </summary>
      public bool gxTv_SdtBatchResponse_Error_IsNull( )
      {
         if ( gxTv_SdtBatchResponse_Error == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// True exactly when an error exists, because the error type's ShouldSerializeSdtJson always
      /// returns true.
      /// </summary>
      public bool ShouldSerializegxTpr_Error_Json( )
      {
         return (gxTv_SdtBatchResponse_Error != null && gxTv_SdtBatchResponse_Error.ShouldSerializeSdtJson()) ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      /// <summary>
      /// Backed by a static field, so a value set through any instance is shared by all instances
      /// of this type.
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
      /// Only marks the error as null; status keeps its default of 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtBatchResponse_Error_N = true;
         return  ;
      }

      private static Hashtable mapper ;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      protected short gxTv_SdtBatchResponse_Status ;
      protected bool gxTv_SdtBatchResponse_Error_N ;
      protected SdtBatchResponse_error gxTv_SdtBatchResponse_Error=null ;
   }

   /// <summary>
   /// JSON view of SdtBatchResponse: every member forwards to the wrapped object held by the base
   /// class, and Order puts status before error.
   /// </summary>
   [DataContractAttribute(Name="BatchResponse", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtBatchResponse_RESTInterface : GxGenericCollectionItem<SdtBatchResponse>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtBatchResponse_RESTInterface( ) : base()
      {
      }

      public SdtBatchResponse_RESTInterface( SdtBatchResponse psdt ) : base(psdt)
      {
      }

      [DataMember( Name="status", Order=0)]
      public short gxTpr_Status
      {
         get {
            return sdt.gxTpr_Status ;
         }

         set {
            sdt.gxTpr_Status = value;
         }

      }

      /// <summary>
      /// EmitDefaultValue=false, together with the null returned below, leaves the error key out of
      /// the JSON when no error exists.
      /// </summary>
      [DataMember( Name="error", Order=1, EmitDefaultValue=false)]
      public SdtBatchResponse_error_RESTInterface gxTpr_Error
      {
         get {
            // Checked first because calling sdt.gxTpr_Error directly would create an empty error
            // and force it into the output.
            if (sdt.ShouldSerializegxTpr_Error_Json())
            { return new SdtBatchResponse_error_RESTInterface( sdt.gxTpr_Error) ;}
            else { return null; }
         }

         set {
            sdt.gxTpr_Error = value.sdt;
         }

      }

      /// <summary>
      /// Typed view of the base class's Sdt object; every property of this wrapper depends on it
      /// being set.
      /// </summary>
      public SdtBatchResponse sdt
      {
         get {
            return (SdtBatchResponse)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so this supplies a wrapped object
      /// before the setters write into it; an existing object is kept.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtBatchResponse() ;
         }
      }

   }

   [XmlRoot(ElementName="BatchResponse.error")]
   [XmlType(TypeName="BatchResponse.error" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtBatchResponse_error : GxUserType
   {
      /// <summary>
      /// Sets both strings to empty, so a serializer-created instance never holds null text, the
      /// same state initialize gives the context constructor.
      /// </summary>
      public SdtBatchResponse_error( )
      {
         /* Constructor for serialization */
         gxTv_SdtBatchResponse_error_Message = "";
         gxTv_SdtBatchResponse_error_Type = "";
      }

      public SdtBatchResponse_error( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Maps the JSON key __type to the property name Type, so incoming __type values land in
      /// gxTpr_Type; every other key returns null.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
            mapper["__type"] = "Type";
         }
         return (String)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
         return  ;
      }

      /// <summary>
      /// Both members are always written, even when empty, and Type goes out under __type, while
      /// XML and SOAP use the name type.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("message", gxTpr_Message, false);
         AddObjectProperty("__type", gxTpr_Type, false);
      }

      [SoapElement(ElementName="message" )]
      [XmlElement(ElementName="message"   )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtBatchResponse_error_Message ;
         }

         set {
            gxTv_SdtBatchResponse_error_Message = value;
            SetDirty("Message");
         }

      }

      [SoapElement(ElementName="type" )]
      [XmlElement(ElementName="type"   )]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtBatchResponse_error_Type ;
         }

         set {
            gxTv_SdtBatchResponse_error_Type = value;
            SetDirty("Type");
         }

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
         gxTv_SdtBatchResponse_error_Message = "";
         gxTv_SdtBatchResponse_error_Type = "";
         return  ;
      }

      private static Hashtable mapper ;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;
      protected string gxTv_SdtBatchResponse_error_Message ;
      protected string gxTv_SdtBatchResponse_error_Type ;
   }

   /// <summary>
   /// JSON view of the error; neither member sets EmitDefaultValue=false, so message and __type
   /// appear in every serialized error.
   /// </summary>
   [DataContractAttribute(Name="BatchResponse.error", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtBatchResponse_error_RESTInterface : GxGenericCollectionItem<SdtBatchResponse_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtBatchResponse_error_RESTInterface( ) : base()
      {
      }

      public SdtBatchResponse_error_RESTInterface( SdtBatchResponse_error psdt ) : base(psdt)
      {
      }

      [DataMember( Name="message", Order=0)]
      public string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = value;
         }

      }

      [DataMember( Name="__type", Order=1)]
      public string gxTpr_Type
      {
         get {
            return sdt.gxTpr_Type ;
         }

         set {
            sdt.gxTpr_Type = value;
         }

      }

      public SdtBatchResponse_error sdt
      {
         get {
            return (SdtBatchResponse_error)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Supplies the wrapped error object before DataContract deserialization sets message and
      /// __type.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtBatchResponse_error() ;
         }
      }

   }

}
