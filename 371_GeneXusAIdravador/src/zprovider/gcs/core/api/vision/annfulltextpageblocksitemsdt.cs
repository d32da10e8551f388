/*
 * Models one text block: an optional property object, an optional bounding box, a list of
 * paragraph items created on first read, and a block-type string. Serialization tests from the
 * bottom up. Each child type has ShouldSerializeSdtJson, the block checks it through
 * ShouldSerializegxTpr_Property_Json and ShouldSerializegxTpr_Bbox_Json, and the REST wrapper
 * returns null for a child that fails. So a property without languages, or a box without vertices,
 * is left out. The block itself always serializes, and blockType is always written, as "" when
 * unset. The wrapper holds no state of its own and reads and writes through the wrapped block.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Xml;
using Newtonsoft.Json;
using System.ServiceModel;
using System.ServiceModel.Channels;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   [XmlType(TypeName =  "AnnFullTextPage.blocksItem" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "AnnFullTextPage.blocksItem")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAnnFullTextPage_blocksItem : GxUserType
   {
      /// <summary>
      /// Sets blockType to "" without a context; the child objects and the null flags stay at their
      /// defaults, null and false.
      /// </summary>
      public SdtAnnFullTextPage_blocksItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtAnnFullTextPage_blocksItem_Blocktype = "";

      }

      /// <summary>
      /// The stored context is handed to any property, box or paragraph list created later by the
      /// getters.
      /// </summary>
      public SdtAnnFullTextPage_blocksItem(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// Only "boundingBox" and "paragraphs" have entries; lookups for "property" or "blockType"
      /// return null. The table is static and built on the first call.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
            mapper["boundingBox"] = "Bbox" ;
            mapper["paragraphs"] = "Par" ;
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Adds the members in the order property, boundingBox, paragraphs, blockType. Each child is
      /// added when its field is non-null, without the emptiness tests the REST path applies, while
      /// blockType is always added. includeState is not read.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtAnnFullTextPage_blocksItem_Property != null )
         {
            AddObjectProperty("property", gxTv_SdtAnnFullTextPage_blocksItem_Property, false);
         }
         if ( gxTv_SdtAnnFullTextPage_blocksItem_Bbox != null )
         {
            AddObjectProperty("boundingBox", gxTv_SdtAnnFullTextPage_blocksItem_Bbox, false);
         }
         if ( gxTv_SdtAnnFullTextPage_blocksItem_Par != null )
         {
            AddObjectProperty("paragraphs", gxTv_SdtAnnFullTextPage_blocksItem_Par, false);
         }
         AddObjectProperty("blockType", gxTpr_Blocktype, false);
         return;
      }

      #endregion

      #region Properties

      [XmlElement(ElementName="property")]
      [SoapElement(ElementName="property" )]
      public SdtAnnFullTextPage_blocksItem_property gxTpr_Property
      {
         // Creates the child with this block's context on first read. Unlike the paragraph list,
         // it also clears the null flag, so merely reading the property marks it present.
         get {
            if ( gxTv_SdtAnnFullTextPage_blocksItem_Property == null )
            {
               gxTv_SdtAnnFullTextPage_blocksItem_Property = new SdtAnnFullTextPage_blocksItem_property(context);
            }
            gxTv_SdtAnnFullTextPage_blocksItem_Property_N = false;
            SetDirty("Property");
            return gxTv_SdtAnnFullTextPage_blocksItem_Property;
         }

         set {
            // Assigning null stores null and still clears the flag, so afterwards _N is false
            // while the IsNull method reports true.
            gxTv_SdtAnnFullTextPage_blocksItem_Property_N = false;
            gxTv_SdtAnnFullTextPage_blocksItem_Property = value;
            SetDirty("Property");
         }

      }

      /// <summary>
      /// The next read of gxTpr_Property creates a new, empty property object and clears the flag
      /// again.
      /// </summary>
      public void gxTv_SdtAnnFullTextPage_blocksItem_Property_SetNull()
      {
         gxTv_SdtAnnFullTextPage_blocksItem_Property_N = true;
         gxTv_SdtAnnFullTextPage_blocksItem_Property = null;
      }

      public bool gxTv_SdtAnnFullTextPage_blocksItem_Property_IsNull()
      {
         return gxTv_SdtAnnFullTextPage_blocksItem_Property==null ;
      }
      /// <summary>
      /// Example: a property whose language list is empty exists but fails its own test. This
      /// returns false, and the REST wrapper emits no "property" key.
      /// </summary>
      public bool ShouldSerializegxTpr_Property_Json()
      {
         return (gxTv_SdtAnnFullTextPage_blocksItem_Property != null && gxTv_SdtAnnFullTextPage_blocksItem_Property.ShouldSerializeSdtJson());
      }

      [XmlElement(ElementName="bBox")]
      [SoapElement(ElementName="bBox" )]
      public SdtAnnFullTextPage_blocksItem_bBox gxTpr_Bbox
      {
         // Same pattern as gxTpr_Property: the first read creates an empty box with this context,
         // clears the null flag and calls SetDirty.
         get {
            if ( gxTv_SdtAnnFullTextPage_blocksItem_Bbox == null )
            {
               gxTv_SdtAnnFullTextPage_blocksItem_Bbox = new SdtAnnFullTextPage_blocksItem_bBox(context);
            }
            gxTv_SdtAnnFullTextPage_blocksItem_Bbox_N = false;
            SetDirty("Bbox");
            return gxTv_SdtAnnFullTextPage_blocksItem_Bbox;
         }

         set {
            gxTv_SdtAnnFullTextPage_blocksItem_Bbox_N = false;
            gxTv_SdtAnnFullTextPage_blocksItem_Bbox = value;
            SetDirty("Bbox");
         }

      }

      public void gxTv_SdtAnnFullTextPage_blocksItem_Bbox_SetNull()
      {
         gxTv_SdtAnnFullTextPage_blocksItem_Bbox_N = true;
         gxTv_SdtAnnFullTextPage_blocksItem_Bbox = null;
      }

      public bool gxTv_SdtAnnFullTextPage_blocksItem_Bbox_IsNull()
      {
         return gxTv_SdtAnnFullTextPage_blocksItem_Bbox==null ;
      }
      /// <summary>
      /// True only for a box with at least one vertex, by way of the box's own
      /// ShouldSerializeSdtJson.
      /// </summary>
      public bool ShouldSerializegxTpr_Bbox_Json()
      {
         return (gxTv_SdtAnnFullTextPage_blocksItem_Bbox != null && gxTv_SdtAnnFullTextPage_blocksItem_Bbox.ShouldSerializeSdtJson());
      }

      [XmlArray(ElementName="par"  )]
      [XmlArrayItemAttribute(ElementName="parItem" , IsNullable=false )]
      [SoapElement(ElementName="par" )]
      public GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem> gxTpr_Par
      {
         // Creates the paragraph list on first read but, unlike the two child objects above,
         // leaves the null flag unchanged.
         get {
            if ( gxTv_SdtAnnFullTextPage_blocksItem_Par == null )
            {
               gxTv_SdtAnnFullTextPage_blocksItem_Par = new GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem>(context, "AnnFullTextPage.blocksItem.parItem", "");
            }
            SetDirty("Par");
            return gxTv_SdtAnnFullTextPage_blocksItem_Par;
         }

         set {
            gxTv_SdtAnnFullTextPage_blocksItem_Par_N = false;
            gxTv_SdtAnnFullTextPage_blocksItem_Par = value;
            SetDirty("Par");
         }

      }

      /// <summary>
      /// Clears both the list and its flag, so a later read starts with a new empty list.
      /// </summary>
      public void gxTv_SdtAnnFullTextPage_blocksItem_Par_SetNull()
      {
         gxTv_SdtAnnFullTextPage_blocksItem_Par_N = true;
         gxTv_SdtAnnFullTextPage_blocksItem_Par = null;
      }

      public bool gxTv_SdtAnnFullTextPage_blocksItem_Par_IsNull()
      {
         return gxTv_SdtAnnFullTextPage_blocksItem_Par==null ;
      }
      /// <summary>
      /// Zero paragraphs counts the same as no list for the REST output.
      /// </summary>
      public bool ShouldSerializegxTpr_Par_GxSimpleCollection_Json()
      {
         return  (gxTv_SdtAnnFullTextPage_blocksItem_Par!=null) && ((gxTv_SdtAnnFullTextPage_blocksItem_Par.Count>0))  ;
      }

      [XmlElement(ElementName="blockType")]
      [SoapElement(ElementName="blockType" )]
      public string gxTpr_Blocktype
      {
         get {
            return gxTv_SdtAnnFullTextPage_blocksItem_Blocktype; 
         }

         // Any string is stored, null included; SetDirty records the change.
         set {
            gxTv_SdtAnnFullTextPage_blocksItem_Blocktype = value;
            SetDirty("Blocktype");
         }

      }

      #endregion

      /// <summary>
      /// Always true, so a block is emitted even when all its children are absent and blockType is
      /// empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #region Initialization

      /// <summary>
      /// Flags all three children as null and sets blockType to "". The children stay null until a
      /// getter creates them.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAnnFullTextPage_blocksItem_Property_N = true;

         gxTv_SdtAnnFullTextPage_blocksItem_Bbox_N = true;

         gxTv_SdtAnnFullTextPage_blocksItem_Par_N = true;

         gxTv_SdtAnnFullTextPage_blocksItem_Blocktype = "";
         return  ;
      }

      #endregion

      #region Declaration

      protected bool gxTv_SdtAnnFullTextPage_blocksItem_Property_N;

      protected SdtAnnFullTextPage_blocksItem_property gxTv_SdtAnnFullTextPage_blocksItem_Property=null ;

      protected bool gxTv_SdtAnnFullTextPage_blocksItem_Bbox_N;

      protected SdtAnnFullTextPage_blocksItem_bBox gxTv_SdtAnnFullTextPage_blocksItem_Bbox=null ;

      protected bool gxTv_SdtAnnFullTextPage_blocksItem_Par_N;

      protected GXBaseCollection<SdtAnnFullTextPage_blocksItem_parItem> gxTv_SdtAnnFullTextPage_blocksItem_Par=null ;

      protected string gxTv_SdtAnnFullTextPage_blocksItem_Blocktype ;

   /// <summary>
   /// Backed by a static field, so setting it through one block changes it for all blocks.
   /// </summary>
   protected override GXTypeInfo TypeInfo
   {
      get
      {
         return _typeProps ;
      }
      set
      {
         _typeProps = value ;
      }
   }

   [SoapIgnore]
   [XmlIgnore]
   private static GXTypeInfo _typeProps;
      #endregion
   }
   #region Rest interface
   [DataContract(Name = @"AnnFullTextPage.blocksItem", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtAnnFullTextPage_blocksItem_RESTInterface : GxGenericCollectionItem<SdtAnnFullTextPage_blocksItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnFullTextPage_blocksItem_RESTInterface( ) : base()
      {	
      }

      public SdtAnnFullTextPage_blocksItem_RESTInterface( SdtAnnFullTextPage_blocksItem psdt ) : base(psdt)
      {	
      }

      [DataMember(Name="property", Order=0, EmitDefaultValue=false)]
      public SdtAnnFullTextPage_blocksItem_property_RESTInterface gxTpr_Property
      {
         // The check already requires a non-null property, so the getter called next returns the
         // existing child instead of creating one. A failed check yields null, which
         // EmitDefaultValue=false then omits.
         get { 
            if (sdt.ShouldSerializegxTpr_Property_Json())
               return new SdtAnnFullTextPage_blocksItem_property_RESTInterface(sdt.gxTpr_Property) ;
            else
               return null;
         }

         set { 
            // Stores the incoming wrapper's own instance, so the wrapper and the block share that
            // object. A null wrapper throws NullReferenceException on value.sdt.
            sdt.gxTpr_Property = value.sdt;
         }

      }

      [DataMember(Name="boundingBox", Order=1, EmitDefaultValue=false)]
      public SdtAnnFullTextPage_blocksItem_bBox_RESTInterface gxTpr_Bbox
      {
         get { 
            // Same rule as the property: the box is wrapped only when it has vertices, otherwise
            // "boundingBox" is omitted.
            if (sdt.ShouldSerializegxTpr_Bbox_Json())
               return new SdtAnnFullTextPage_blocksItem_bBox_RESTInterface(sdt.gxTpr_Bbox) ;
            else
               return null;
         }

         set { 
            // Shares the box held by the incoming wrapper; a null value fails on value.sdt.
            sdt.gxTpr_Bbox = value.sdt;
         }

      }

      [DataMember(Name="paragraphs", Order=2, EmitDefaultValue=false)]
      public GxGenericCollection<SdtAnnFullTextPage_blocksItem_parItem_RESTInterface> gxTpr_Par
      {
         get { 
            // Returns null for a missing or empty paragraph list, so "paragraphs" is left out of
            // the output.
            if (sdt.ShouldSerializegxTpr_Par_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtAnnFullTextPage_blocksItem_parItem_RESTInterface>(sdt.gxTpr_Par) ;
            else
               return null;
         }

         set { 
            // The block's getter provides or creates the target list before LoadCollection fills
            // it.
            value.LoadCollection(sdt.gxTpr_Par);
         }

      }

      /// <summary>
      /// Without EmitDefaultValue=false, blockType is written for every block, "" when never set.
      /// </summary>
      [DataMember(Name="blockType", Order=3)]
      public string gxTpr_Blocktype
      {
         get { 
            return sdt.gxTpr_Blocktype;
         }

         set { 
            sdt.gxTpr_Blocktype = value;
         }

      }

      public SdtAnnFullTextPage_blocksItem sdt
      {
         get { 
            return (SdtAnnFullTextPage_blocksItem)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates the wrapped block before any member setter runs, so the setters above always find
      /// a non-null sdt; this instance has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnnFullTextPage_blocksItem() ;
         }
      }
   }
   #endregion
}
