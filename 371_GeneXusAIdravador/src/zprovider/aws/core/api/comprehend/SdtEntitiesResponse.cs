/*
 * Holds an entities result as two optional parts, a collection of entity items and an error
 * object, and maps them to XML, SOAP and JSON. The main class builds each part on first read with
 * its stored context and calls SetDirty for every property it touches. Its ShouldSerialize methods
 * decide what appears in JSON: the collection only when it has items, and the error only when the
 * error object reports content of its own. The REST wrapper class below exposes the same two
 * members through data-contract attributes, returns null for parts that should be left out, and
 * writes incoming values into the wrapped instance.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using System.ServiceModel;
using System.Reflection;
using System.Runtime.Serialization.Json;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.comprehend {
   [XmlRootAttribute(ElementName="EntitiesResponse")]
   [XmlTypeAttribute(TypeName="EntitiesResponse" , Namespace="DravaDor" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtEntitiesResponse : GxUserType
   {
      /// <summary>
      /// This constructor stores no context and does not call initialize, so both null flags keep
      /// their default false until a setter or SetNull changes them.
      /// </summary>
      public SdtEntitiesResponse( )
      {
      }

      /// <summary>
      /// The stored context is passed to the parts created lazily by the getters; initialize then
      /// marks both parts as null.
      /// </summary>
      public SdtEntitiesResponse( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      /// <summary>
      /// Looks the name up in a static table shared by every instance. The table is created empty
      /// on the first call and nothing in this class adds entries, so here each lookup returns
      /// null.
      /// </summary>
      public override String JsonMap( String value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (String)(mapper[value]) ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// Writes only parts whose fields are non-null, and includeState is not read. A getter read
      /// leaves a part non-null even when it is empty, so an empty collection is written here,
      /// unlike in the ShouldSerialize path.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtEntitiesResponse_Entities != null )
         {
            AddObjectProperty("Entities", gxTv_SdtEntitiesResponse_Entities, false);

         }
         if ( gxTv_SdtEntitiesResponse_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtEntitiesResponse_Error, false);
         }
         return  ;
      }

      [SoapElement(ElementName="Entities" )]
      [XmlArray(ElementName="Entities"   )]
      [XmlArrayItemAttribute(ElementName="EntitiesItem" , IsNullable=false )]
      public GXBaseCollection<SdtEntitiesResponse_EntitiesItem> gxTpr_Entities
      {
         // A read creates an empty collection when none exists and marks the property dirty, so
         // even read-only access makes the field non-null; unlike the error getter, it does not
         // clear the null flag.
         get {
            if ( gxTv_SdtEntitiesResponse_Entities == null )
            {
               gxTv_SdtEntitiesResponse_Entities = new GXBaseCollection<SdtEntitiesResponse_EntitiesItem>( context, "EntitiesResponse.EntitiesItem", "");
            }
            SetDirty("Entities");
            return gxTv_SdtEntitiesResponse_Entities ;
         }

         set {
            gxTv_SdtEntitiesResponse_Entities_N = false;
            gxTv_SdtEntitiesResponse_Entities = value;
            SetDirty("Entities");
         }

      }

      /// <summary>
      /// Clears both the flag and the reference; the next getter read recreates an empty
      /// collection.
      /// </summary>
      public void gxTv_SdtEntitiesResponse_Entities_SetNull( )
      {
         gxTv_SdtEntitiesResponse_Entities_N = true;
         gxTv_SdtEntitiesResponse_Entities = null;
      }

      /// <summary>
      /// Answers from the reference alone, not from the null flag.
      /// </summary>
      public bool gxTv_SdtEntitiesResponse_Entities_IsNull( )
      {
         if (gxTv_SdtEntitiesResponse_Entities == null)
            return true ;
         return false ;
      }
      /// <summary>
      /// An empty collection counts as absent: with zero items this returns false and the REST
      /// wrapper leaves Entities out.
      /// </summary>
      public bool ShouldSerializegxTpr_Entities_GxSimpleCollection_Json()
      {
         return gxTv_SdtEntitiesResponse_Entities != null && gxTv_SdtEntitiesResponse_Entities.Count > 0 ;
      }

      [SoapElement(ElementName="error" )]
      [XmlElement(ElementName="error" )]
      public SdtEntitiesResponse_error gxTpr_Error
      {
         // Built on first read with the stored context, like the collection, but a read here also
         // clears the null flag.
         get {
            if ( gxTv_SdtEntitiesResponse_Error == null )
            {
               gxTv_SdtEntitiesResponse_Error = new SdtEntitiesResponse_error(context);
            }
            gxTv_SdtEntitiesResponse_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtEntitiesResponse_Error ;
         }

         set {
            gxTv_SdtEntitiesResponse_Error_N = false;
            gxTv_SdtEntitiesResponse_Error = value;
            SetDirty("Error");
         }

      }

      public void gxTv_SdtEntitiesResponse_Error_SetNull( )
      {
         gxTv_SdtEntitiesResponse_Error_N = true;
         gxTv_SdtEntitiesResponse_Error = null;
      }

      public bool gxTv_SdtEntitiesResponse_Error_IsNull( )
      {
         if (gxTv_SdtEntitiesResponse_Error == null)
            return true ;
         return false ;
      }

      /// <summary>
      /// Defers to the error object's own check, so an error created by a read but never filled is
      /// not emitted.
      /// </summary>
      public bool ShouldSerializegxTpr_Error_Json()
      {
         return (gxTv_SdtEntitiesResponse_Error != null) && (gxTv_SdtEntitiesResponse_Error.ShouldSerializeSdtJson()) ;
      }

      /// <summary>
      /// The whole object goes to JSON when at least one of its two parts would be emitted.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return ShouldSerializegxTpr_Entities_GxSimpleCollection_Json() || ShouldSerializegxTpr_Error_Json()  ;
      }

      /// <summary>
      /// Backed by a static field, so setting it affects every instance.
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

      public void  initialize( )
      {
         gxTv_SdtEntitiesResponse_Entities_N = true;
         gxTv_SdtEntitiesResponse_Error_N = true;

         return  ;
      }

      #region Private fields
      [XmlIgnoreAttribute]
      [SoapIgnoreAttribute()]
      static GXTypeInfo _typeProps;
      protected bool gxTv_SdtEntitiesResponse_Entities_N ;
      protected bool gxTv_SdtEntitiesResponse_Error_N ;

      protected GXBaseCollection<SdtEntitiesResponse_EntitiesItem> gxTv_SdtEntitiesResponse_Entities = null  ;
      protected SdtEntitiesResponse_error gxTv_SdtEntitiesResponse_Error = null ;
      #endregion

      static System.Collections.Hashtable mapper;
   }
}

namespace GeneXus.AI.dravador.zprovider.aws.core.api.comprehend
{
   /// <summary>
   /// Data-contract view of an EntitiesResponse that keeps the instance in the base class's Sdt.
   /// Both members use EmitDefaultValue false, so a getter that returns null leaves the member out
   /// of the JSON.
   /// </summary>
   [DataContractAttribute(Name=@"EntitiesResponse", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public  class SdtEntitiesResponse_RESTInterface : GxGenericCollectionItem<SdtEntitiesResponse>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtEntitiesResponse_RESTInterface( ) : base()
      {	
      }

      public SdtEntitiesResponse_RESTInterface( SdtEntitiesResponse psdt ) : base(psdt)
      {	
      }

      #region Rest Properties
      [DataMemberAttribute(Name="Entities", Order=0, EmitDefaultValue=false)]
      public  GxGenericCollection<SdtEntitiesResponse_EntitiesItem_RESTInterface> gxTpr_Entities
      {
         // Wraps the collection only when it has items; otherwise it returns null and the member
         // is dropped.
         get {
            if (sdt.ShouldSerializegxTpr_Entities_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtEntitiesResponse_EntitiesItem_RESTInterface>(sdt.gxTpr_Entities);
            return null;
         }

         // Loads the incoming items into the wrapped object's collection; reading gxTpr_Entities
         // first creates that collection if it was null.
         set {
           value.LoadCollection(sdt.gxTpr_Entities);
         }

      }

      [DataMemberAttribute(Name="error", Order=1, EmitDefaultValue=false)]
      public SdtEntitiesResponse_error_RESTInterface gxTpr_Error
      {
         get {
            if (sdt.ShouldSerializegxTpr_Error_Json())
               return new SdtEntitiesResponse_error_RESTInterface(sdt.gxTpr_Error) ;
            return null;
         }

         // Stores the incoming wrapper's inner object itself, so the wrapper and this instance
         // share it.
         set {
            sdt.gxTpr_Error = value.sdt;
         }

      }

      #endregion

      public SdtEntitiesResponse sdt
      {
         get {
            return (SdtEntitiesResponse)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Runs before data-contract deserialization fills the members, because both setters
      /// dereference sdt. The new instance comes from the parameterless constructor and so has no
      /// context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new GeneXus.AI.dravador.zprovider.aws.core.api.comprehend.SdtEntitiesResponse() ;
         }
      }

   }
}
