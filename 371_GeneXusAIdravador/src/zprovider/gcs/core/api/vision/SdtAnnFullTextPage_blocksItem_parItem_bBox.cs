/*
 * Holds a collection of vertex items under the JSON key "vertices" and exposes it to two
 * serializers. The class itself serves the XML, SOAP and ToJSON paths. The REST wrapper below
 * serves the data-contract path by reading and writing the same instance through its sdt property.
 * The collection is created lazily on the first read of gxTpr_Vert, and a separate _N flag records
 * whether it was explicitly nulled. ToJSON skips the collection only when it is absent, while the
 * REST getter also skips it when it is empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Builtin;
using GeneXus.Metadata;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http.Client;
using GeneXus.Encryption;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Xml.Schema;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   [XmlRoot(ElementName="AnnFullTextPage.blocksItem.parItem.bBox")]
   [XmlType(TypeName="AnnFullTextPage.blocksItem.parItem.bBox" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   [GxJsonName("boundingBox")]
   public class SdtAnnFullTextPage_blocksItem_parItem_bBox : GxUserType
   {
      public SdtAnnFullTextPage_blocksItem_parItem_bBox( )
      {
      }

      /// <summary>
      /// The context is stored before initialize runs so that lazy creation of the collection can
      /// pass it on. The parameterless constructor skips both steps, so its instances have no
      /// context and the _N flag keeps its default of false.
      /// </summary>
      public SdtAnnFullTextPage_blocksItem_parItem_bBox(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Translates a JSON member name into a property suffix: "vertices" gives "Vert", and any
      /// other name gives null because a Hashtable returns null for a missing key. The table is
      /// static, built on the first call and shared by all instances.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
            mapper["vertices"] = "Vert";
         }
         return (string)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// includeState is not consulted. The collection is written only when the field is non-null,
      /// so an instance whose collection was never read, or was SetNull, emits no "vertices"
      /// member. A collection that was created but is still empty is written.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_Vert != null )
         {
            AddObjectProperty("vertices", gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_Vert, false);
         }
         return  ;
      }

      [SoapElement(ElementName="vert" )]
      [XmlArray(ElementName="vert" )]
      [XmlArrayItem(ElementName="vertItem" , IsNullable=false )]
      public GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem> gxTpr_Vert
      {
         // A read creates an empty collection if none exists and marks Vert dirty even when
         // nothing changes. Unlike the setter, it leaves the _N flag as it was.
         get {
            if ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_Vert == null )
            {
               gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_Vert = new GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem>( context, "AnnFullTextPage.blocksItem.parItem.bBox.vertItem", "");
            }
            SetDirty("Vert");
            return gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_Vert;
         }
         set {
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_Vert_N = false;
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_Vert = value;
            SetDirty("Vert");
         }

      }

      /// <summary>
      /// Clears the collection and sets _N. A later read of gxTpr_Vert creates a fresh empty one.
      /// </summary>
      public void gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_Vert_SetNull( )
      {
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_Vert_N = true;
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_Vert = null;
         return  ;
      }

      /// <summary>
      /// Looks only at the field reference, not at the _N flag.
      /// </summary>
      public bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_Vert_IsNull( )
      {
         return (gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_Vert==null) ;
      }

      /// <summary>
      /// Reads the field rather than gxTpr_Vert, so the check never creates the collection or marks
      /// it dirty. For example, a null field gives false, Count 0 gives false and Count 3 gives
      /// true.
      /// </summary>
      public bool ShouldSerializegxTpr_Vert_GxSimpleCollection_Json()
      {
         if ( ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_Vert != null ) && ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_Vert.Count > 0 ) )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// The whole box counts as having content only when its single collection holds at least one
      /// item.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return ShouldSerializegxTpr_Vert_GxSimpleCollection_Json() ;
         ;
      }

      /// <summary>
      /// Backed by a static field, so every instance shares one type-info value.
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

      public void initialize( )
      {
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_Vert_N = true;
         return  ;
      }

      protected bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_Vert_N;
      protected GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem> gxTv_SdtAnnFullTextPage_blocksItem_parItem_bBox_Vert=null  ;

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      private static System.Collections.Hashtable mapper;
   }

   [DataContract(Name="AnnFullTextPage.blocksItem.parItem.bBox", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   [GxJsonName("boundingBox")]
   public class SdtAnnFullTextPage_blocksItem_parItem_bBox_RESTInterface : GxGenericCollectionItem<SdtAnnFullTextPage_blocksItem_parItem_bBox>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnFullTextPage_blocksItem_parItem_bBox_RESTInterface( ) : base()
      {
      }

      public SdtAnnFullTextPage_blocksItem_parItem_bBox_RESTInterface( SdtAnnFullTextPage_blocksItem_parItem_bBox psdt ) : base(psdt)
      {
      }

      [DataMember(Name="vertices", Order=0, EmitDefaultValue=false)]
      public GxGenericCollection<SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem_RESTInterface> gxTpr_Vert
      {
         // Returns null when the collection is absent or empty, and with EmitDefaultValue=false
         // the data-contract serializer then omits "vertices". Otherwise it wraps the current
         // collection in a new generic collection on every read.
         get {
            if ( sdt.ShouldSerializegxTpr_Vert_GxSimpleCollection_Json() )
               return new  GxGenericCollection<SdtAnnFullTextPage_blocksItem_parItem_bBox_vertItem_RESTInterface>(sdt.gxTpr_Vert) ;
            else
               return null ;
         }

         // The gxTpr_Vert getter creates the target collection if needed, so LoadCollection
         // receives a non-null collection to fill from the incoming value.
         set {
            value.LoadCollection(sdt.gxTpr_Vert);
         }

      }

      /// <summary>
      /// Typed view over the base Sdt; both REST members read and write through it.
      /// </summary>
      public SdtAnnFullTextPage_blocksItem_parItem_bBox sdt
      {
         get {
            return (SdtAnnFullTextPage_blocksItem_parItem_bBox)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// The data-contract serializer does not run constructors, so without this hook sdt would be
      /// null when the property setters run. The replacement is built with the parameterless
      /// constructor and therefore has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnFullTextPage_blocksItem_parItem_bBox() ;
         }
      }

   }

}
