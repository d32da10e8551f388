/*
 * Data type for a trigger listing: an "examples" array of text items plus a "pagination" object.
 * It serializes to XML/SOAP through the attributes and to JSON through ToJSON. Each member has a
 * null flag alongside its value, and reading a member creates it on demand. The paired
 * RESTInterface class wraps an instance for DataContract serialization and emits only the members
 * the ShouldSerialize checks allow.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Xml;
using System.Xml;
namespace GeneXus.Programs.chatbot.flows.watsonflows
{
   [XmlRoot(ElementName="WatsonListTriggers")]
   [XmlType(TypeName="WatsonListTriggers" , Namespace="Chatbot" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtWatsonListTriggers : GxUserType
   {
      public SdtWatsonListTriggers( )
      {
         /* Constructor for serialization */
      }

      public SdtWatsonListTriggers(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      [SoapElement(ElementName="examples")]
      [XmlArray(ElementName="examples")]
      [XmlArrayItemAttribute(ElementName="examplesItem" , IsNullable=false)]
      public GXBaseCollection<SdtWatsonListTriggers_examplesItem> gxTpr_Examples
      {
         // The first read creates an empty collection, and every read marks Examples dirty, so
         // even read-only access records a change. Unlike the Pagination getter, it leaves the
         // null flag as it was.
         get {
            if ( gxTv_SdtWatsonListTriggers_Examples == null )
            {
               gxTv_SdtWatsonListTriggers_Examples = new GXBaseCollection<SdtWatsonListTriggers_examplesItem>( context, "WatsonListTriggers.examplesItem", "");
            }
            SetDirty("Examples");
            return gxTv_SdtWatsonListTriggers_Examples ;
         }

         // Assigning clears the null flag, even when the assigned value is null.
         set {
            gxTv_SdtWatsonListTriggers_Examples_N = false;
            gxTv_SdtWatsonListTriggers_Examples = value;
            SetDirty("Examples");
         }

      }

      public void gxTv_SdtWatsonListTriggers_Examples_SetNull( )
      {
         gxTv_SdtWatsonListTriggers_Examples_N = true;
         gxTv_SdtWatsonListTriggers_Examples = null;
         return  ;
      }

      /// <summary>
      /// Tests only the reference, not the _N flag.
      /// </summary>
      public bool gxTv_SdtWatsonListTriggers_Examples_IsNull( )
      {
         return (gxTv_SdtWatsonListTriggers_Examples==null) ;
      }

      /// <summary>
      /// Examples are emitted only when the collection holds at least one item, so both null and
      /// empty are omitted.
      /// </summary>
      public bool ShouldSerializegxTpr_Examples_GxSimpleCollection_Json( )
      {
         return (gxTv_SdtWatsonListTriggers_Examples!=null && gxTv_SdtWatsonListTriggers_Examples.Count>0) ;
      }

      [SoapElement(ElementName="pagination")]
      [XmlElement(ElementName="pagination")]
      public SdtWatsonListTriggers_pagination gxTpr_Pagination
      {
         get {
            // The first read creates the object and, unlike Examples, also clears the null flag.
            if ( gxTv_SdtWatsonListTriggers_Pagination == null )
            {
               gxTv_SdtWatsonListTriggers_Pagination = new SdtWatsonListTriggers_pagination(context);
            }
            gxTv_SdtWatsonListTriggers_Pagination_N = false;
            SetDirty("Pagination");
            return gxTv_SdtWatsonListTriggers_Pagination ;
         }

         set {
            gxTv_SdtWatsonListTriggers_Pagination_N = false;
            gxTv_SdtWatsonListTriggers_Pagination = value;
            SetDirty("Pagination");
         }

      }

      public void gxTv_SdtWatsonListTriggers_Pagination_SetNull( )
      {
         gxTv_SdtWatsonListTriggers_Pagination_N = true;
         gxTv_SdtWatsonListTriggers_Pagination = null;
         return  ;
      }

      public bool gxTv_SdtWatsonListTriggers_Pagination_IsNull( )
      {
         return (gxTv_SdtWatsonListTriggers_Pagination==null) ;
      }

      /// <summary>
      /// The pagination type's ShouldSerializeSdtJson always returns true, so in practice this only
      /// tests for null.
      /// </summary>
      public bool ShouldSerializegxTpr_Pagination_Json( )
      {
         return (gxTv_SdtWatsonListTriggers_Pagination != null && gxTv_SdtWatsonListTriggers_Pagination.ShouldSerializeSdtJson()) ;
      }

      /// <summary>
      /// The object counts as worth emitting when either member qualifies. With neither set, a
      /// parent can skip it.
      /// </summary>
      public override bool ShouldSerializeSdtJson( )
      {
         return ShouldSerializegxTpr_Examples_GxSimpleCollection_Json()||ShouldSerializegxTpr_Pagination_Json()
         ;
      }

      /// <summary>
      /// The static map is created lazily and shared by every instance. Nothing is added to it
      /// here, so every lookup returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// includeState is not used. Members are added whenever they are non-null, so an empty
      /// examples collection is still written here, unlike under the ShouldSerialize checks.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         if ( gxTv_SdtWatsonListTriggers_Examples != null )
         {
            AddObjectProperty("examples", gxTv_SdtWatsonListTriggers_Examples, false);
         }
         if ( gxTv_SdtWatsonListTriggers_Pagination != null )
         {
            AddObjectProperty("pagination", gxTv_SdtWatsonListTriggers_Pagination, false);
         }
         return  ;
      }

      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps ; }
         set { _typeProps = value ; }
      }

      /// <summary>
      /// Both null flags start set, matching the fields' null initial values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtWatsonListTriggers_Examples_N = true;
         gxTv_SdtWatsonListTriggers_Pagination_N = true;
         return  ;
      }

      protected bool gxTv_SdtWatsonListTriggers_Examples_N;
      protected bool gxTv_SdtWatsonListTriggers_Pagination_N;
      protected GXBaseCollection<SdtWatsonListTriggers_examplesItem> gxTv_SdtWatsonListTriggers_Examples=null ;
      protected SdtWatsonListTriggers_pagination gxTv_SdtWatsonListTriggers_Pagination=null ;
      private static System.Collections.Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
   }

   [DataContract(Name="WatsonListTriggers", Namespace="Chatbot")]
   [GxJsonSerialization("default")]
   public class SdtWatsonListTriggers_RESTInterface : GxGenericCollectionItem<SdtWatsonListTriggers>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtWatsonListTriggers_RESTInterface( ) : base()
      {
      }

      public SdtWatsonListTriggers_RESTInterface( SdtWatsonListTriggers psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so this hook gives the wrapper an
      /// empty instance to fill before members are assigned.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( (object)sdt == null )
         {
            sdt = new SdtWatsonListTriggers() ;
         }
      }

      [DataMember( Name="examples", Order=0, EmitDefaultValue=false )]
      public GxGenericCollection<SdtWatsonListTriggers_examplesItem_RESTInterface> gxTpr_Examples
      {
         // Returning null lets EmitDefaultValue=false omit the member.
         get {
            if ( sdt.ShouldSerializegxTpr_Examples_GxSimpleCollection_Json())
            {
               return new GxGenericCollection<SdtWatsonListTriggers_examplesItem_RESTInterface>(sdt.gxTpr_Examples) ;
            }
            else
            {
               return null ;
            }
         }

         // Incoming items are loaded into the wrapped collection, which its getter creates if it
         // is missing.
         set {
            value.LoadCollection(sdt.gxTpr_Examples);
         }

      }

      [DataMember( Name="pagination", Order=1, EmitDefaultValue=false )]
      public SdtWatsonListTriggers_pagination_RESTInterface gxTpr_Pagination
      {
         get {
            if ( sdt.ShouldSerializegxTpr_Pagination_Json())
            {
               return new SdtWatsonListTriggers_pagination_RESTInterface(sdt.gxTpr_Pagination) ;
            }
            else
            {
               return null ;
            }
         }

         // Replaces the wrapped pagination with the object inside the incoming wrapper.
         set {
            sdt.gxTpr_Pagination = value.sdt;
         }

      }

      /// <summary>
      /// Typed view of the base Sdt, which holds the wrapped instance.
      /// </summary>
      public SdtWatsonListTriggers sdt
      {
         get {
            return (SdtWatsonListTriggers)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

   }

}
