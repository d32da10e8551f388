/*
 * Holds one item with three optional parts: a Prop object, a Bbox object and a Symb collection.
 * Each part is created lazily on first read and paired with an _N flag that initialize sets and
 * the setters clear. ToJSON writes a part whenever its field is non-null. The ShouldSerialize
 * checks used by the REST wrapper are stricter: they ask each nested object whether it has content
 * of its own, and whether the collection has any items. The item as a whole has content if any one
 * part does. The REST wrapper below maps the JSON names "property", "boundingBox" and "symbols"
 * onto these parts through its sdt property.
 */
using System;
using GeneXus.Application;
using GeneXus.Builtin;
using GeneXus.Data;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebServices;
using GeneXus.Xml;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   [XmlRoot(ElementName="AnnFullTextPage.blocksItem.parItem.wordsItem")]
   [XmlType(TypeName="AnnFullTextPage.blocksItem.parItem.wordsItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem : GxUserType
   {
      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem( )
      {
      }

      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Maps JSON names to property suffixes: "property" gives "Prop", "boundingBox" gives "Bbox",
      /// "symbols" gives "Symb", and any other name gives null. The table is built on the first
      /// call and shared by all instances.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new System.Collections.Hashtable();
            mapper["property"] = "Prop";
            mapper["boundingBox"] = "Bbox";
            mapper["symbols"] = "Symb";
         }
         return (string)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Each part is emitted only when its field is non-null, in the fixed order property,
      /// boundingBox, symbols. A nested object that exists but has no content of its own is still
      /// written here.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Prop != null )
         {
            AddObjectProperty("property", gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Prop, false);
         }
         if ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Bbox != null )
         {
            AddObjectProperty("boundingBox", gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Bbox, false);
         }
         if ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Symb != null )
         {
            AddObjectProperty("symbols", gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Symb, false);
         }
         return  ;
      }

      [SoapElement(ElementName="prop" )]
      [XmlElement(ElementName="prop"  )]
      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop gxTpr_Prop
      {
         // A read creates an empty Prop with this instance's context if none exists, clears the _N
         // flag and marks Prop dirty. Even a read-only access therefore makes the part present for
         // ToJSON.
         get {
            if ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Prop == null )
            {
               gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Prop = new SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop(context);
            }
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Prop_N = false;
            SetDirty("Prop");
            return gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Prop ;
         }

         set {
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Prop_N = false;
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Prop = value;
            SetDirty("Prop");
         }

      }

      /// <summary>
      /// After this call, ToJSON skips the part until a later read or set recreates it.
      /// </summary>
      public void gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Prop_SetNull( )
      {
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Prop_N = true;
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Prop = null;
         return  ;
      }

      /// <summary>
      /// Checks the field reference only, not the _N flag.
      /// </summary>
      public bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Prop_IsNull( )
      {
         return (gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Prop==null) ;
      }

      /// <summary>
      /// Reads the field rather than gxTpr_Prop, so the check never creates the object. It returns
      /// true only when Prop exists and reports content of its own. For example, a Prop whose
      /// detectedLanguages collection is empty gives false.
      /// </summary>
      public bool ShouldSerializegxTpr_Prop_Json()
      {
         if ( ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Prop != null ) && ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Prop.ShouldSerializeSdtJson() ) )
         {
            return true ;
         }
         return false ;
      }

      [XmlElement(ElementName="bBox"  )]
      [SoapElement(ElementName="bBox" )]
      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox gxTpr_Bbox
      {
         // Uses the same lazy creation as Prop: a read builds an empty Bbox with this context,
         // clears _N and marks Bbox dirty.
         get {
            if ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Bbox == null )
            {
               gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Bbox = new SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox(context);
            }
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Bbox_N = false;
            SetDirty("Bbox");
            return gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Bbox ;
         }

         set {
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Bbox_N = false;
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Bbox = value;
            SetDirty("Bbox");
         }

      }

      /// <summary>
      /// Returns Bbox to the absent state that initialize starts from.
      /// </summary>
      public void gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Bbox_SetNull( )
      {
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Bbox_N = true;
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Bbox = null;
         return  ;
      }

      public bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Bbox_IsNull( )
      {
         return (gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Bbox==null) ;
      }

      /// <summary>
      /// True only when Bbox exists and its own ShouldSerializeSdtJson returns true.
      /// </summary>
      public bool ShouldSerializegxTpr_Bbox_Json()
      {
         if ( ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Bbox != null ) && ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Bbox.ShouldSerializeSdtJson() ) )
         {
            return true ;
         }
         return false ;
      }

      [XmlArray(ElementName="symb"  )]
      [SoapElement(ElementName="symb" )]
      [XmlArrayItem(ElementName="symbItem" , IsNullable=false )]
      public GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem> gxTpr_Symb
      {
         // Lazily creates the symbol collection and marks Symb dirty. Unlike the Prop and Bbox
         // getters, it leaves Symb's _N flag unchanged.
         get {
            if ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Symb == null )
            {
               gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Symb = new GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem>( context, "AnnFullTextPage.blocksItem.parItem.wordsItem.symbItem", "");
            }
            SetDirty("Symb");
            return gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Symb;
         }
         set {
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Symb_N = false;
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Symb = value;
            SetDirty("Symb");
         }

      }

      /// <summary>
      /// Drops the collection and sets _N; the next read of gxTpr_Symb creates a new empty one.
      /// </summary>
      public void gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Symb_SetNull( )
      {
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Symb_N = true;
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Symb = null;
         return  ;
      }

      public bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Symb_IsNull( )
      {
         return (gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Symb==null) ;
      }

      /// <summary>
      /// A null field gives false and Count 0 gives false, so an empty collection counts as nothing
      /// to send.
      /// </summary>
      public bool ShouldSerializegxTpr_Symb_GxSimpleCollection_Json()
      {
         if ( ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Symb != null ) && ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Symb.Count > 0 ) )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Evaluates left to right and stops at the first true, so the Bbox and Symb checks run only
      /// when Prop has no content. For example, an empty Prop, no Bbox and two symbols still give
      /// true.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return ShouldSerializegxTpr_Prop_Json() ||  ShouldSerializegxTpr_Bbox_Json() ||  ShouldSerializegxTpr_Symb_GxSimpleCollection_Json() ;
         ;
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

      /// <summary>
      /// Marks all three parts as null. The context constructor calls this, but the parameterless
      /// one does not, so its flags stay false.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Prop_N = true;
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Bbox_N = true;
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Symb_N = true;
         return  ;
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      private static System.Collections.Hashtable mapper;
      protected bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Prop_N;
      protected bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Bbox_N;
      protected bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Symb_N;
      protected SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Prop=null  ;
      protected SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Bbox=null  ;
      protected GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem> gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_Symb=null  ;

   }

   [DataContract(Name="AnnFullTextPage.blocksItem.parItem.wordsItem", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_RESTInterface : GxGenericCollectionItem<SdtAnnFullTextPage_blocksItem_parItem_wordsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_RESTInterface( ) : base()
      {
      }

      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_RESTInterface( SdtAnnFullTextPage_blocksItem_parItem_wordsItem psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember(Name="property", Order=0, EmitDefaultValue=false)]
      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_RESTInterface gxTpr_Prop
      {
         // Returns null unless Prop has content, and with EmitDefaultValue=false "property" is
         // then left out. On every read, a fresh wrapper is built over the existing Prop.
         get {
            if ( sdt.ShouldSerializegxTpr_Prop_Json() )
               return new SdtAnnFullTextPage_blocksItem_parItem_wordsItem_prop_RESTInterface(sdt.gxTpr_Prop) ;
            else
               return null ;
         }
         // Takes the object held by the incoming wrapper's sdt and assigns it through gxTpr_Prop,
         // which clears Prop's _N flag and marks it dirty.
         set {
            sdt.gxTpr_Prop = value.sdt;
         }

      }

      [DataMember(Name="boundingBox", Order=1, EmitDefaultValue=false)]
      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_RESTInterface gxTpr_Bbox
      {
         // Follows the same rule as property: the getter returns null unless Bbox reports content,
         // so "boundingBox" is otherwise omitted.
         get {
            if ( sdt.ShouldSerializegxTpr_Bbox_Json() )
               return new SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_RESTInterface(sdt.gxTpr_Bbox) ;
            else
               return null ;
         }
         set {
            sdt.gxTpr_Bbox = value.sdt;
         }

      }

      [DataMember(Name="symbols", Order=2, EmitDefaultValue=false)]
      public GxGenericCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_RESTInterface> gxTpr_Symb
      {
         // Null when the symbol collection is absent or empty, which drops "symbols" from the
         // output.
         get {
            if ( sdt.ShouldSerializegxTpr_Symb_GxSimpleCollection_Json() )
               return new  GxGenericCollection<SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_RESTInterface>(sdt.gxTpr_Symb) ;
            else
               return null ;
         }

         // gxTpr_Symb creates the target collection on demand, so LoadCollection always has one to
         // fill.
         set {
            value.LoadCollection(sdt.gxTpr_Symb);
         }
      }


      #endregion

      /// <summary>
      /// Typed access to the base Sdt; all the REST properties above go through it.
      /// </summary>
      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem sdt
      {
         get {
            return (SdtAnnFullTextPage_blocksItem_parItem_wordsItem)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Data-contract deserialization bypasses constructors, so this hook runs before any member
      /// is set. It supplies an item built with the parameterless constructor, giving the setters
      /// above a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnFullTextPage_blocksItem_parItem_wordsItem() ;
         }
      }
   }
}
