/*
 * Models a region made of a bounding-box string and a collection of line items, plus a REST
 * wrapper for data-contract serialization. The line collection stays null until its getter is read
 * or a collection is assigned. ToJSON writes "lines" whenever the field is non-null, while the
 * wrapper emits it only when the collection holds at least one item. Reading gxTpr_Lines has side
 * effects: it creates an empty collection and marks "Lines" dirty, after which ToJSON includes an
 * empty "lines" property.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision
{
   /// <summary>
   /// One text region of a recognition result: its bounding box plus an optional list of lines,
   /// serialized under the "Recognition.regionsItem" name in the DravaDor namespace.
   /// </summary>
   [XmlRoot(ElementName="Recognition.regionsItem")]
   [XmlType(TypeName="Recognition.regionsItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtRecognition_regionsItem : GxUserType
   {
      /// <summary>
      /// The serializer constructor clears only the bounding box. The lines field keeps its null
      /// initializer and the null flag keeps its default of false, whereas the context constructor
      /// sets that flag to true through initialize.
      /// </summary>
      public SdtRecognition_regionsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtRecognition_regionsItem_Boundingbox = "";
      }

      public SdtRecognition_regionsItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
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
      }

      /// <summary>
      /// The bounding box is always written. Lines are written whenever the collection object
      /// exists, even when it has zero items.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("boundingBox", gxTpr_Boundingbox, false);
         if ( gxTv_SdtRecognition_regionsItem_Lines != null )
         {
            AddObjectProperty("lines", gxTv_SdtRecognition_regionsItem_Lines, false);
         }
         return  ;
      }

      [SoapElement(ElementName="boundingBox" )]
      [XmlElement(ElementName="boundingBox"   )]
      public string gxTpr_Boundingbox
      {
         get {
            return gxTv_SdtRecognition_regionsItem_Boundingbox ;
         }

         set {
            gxTv_SdtRecognition_regionsItem_Boundingbox = value;
            SetDirty("Boundingbox");
         }

      }

      [SoapElement(ElementName="lines" )]
      [XmlArray(ElementName="lines"  )]
      [XmlArrayItem(ElementName="linesItem"   , IsNullable=false)]
      public GXBaseCollection<SdtRecognition_regionsItem_linesItem> gxTpr_Lines
      {
         // On first read, creates the collection with the item type name
         // "Recognition.regionsItem.linesItem" and the current context. It marks "Lines" dirty on
         // every read, not only when creating the collection.
         get {
            if ( gxTv_SdtRecognition_regionsItem_Lines == null )
            {
               gxTv_SdtRecognition_regionsItem_Lines = new GXBaseCollection<SdtRecognition_regionsItem_linesItem>(context, "Recognition.regionsItem.linesItem", "");
            }
            SetDirty("Lines");
            return gxTv_SdtRecognition_regionsItem_Lines ;
         }

         // Assigning clears the null flag even when the value assigned is null. In that case
         // IsNull still reports true, because it tests only the reference.
         set {
            gxTv_SdtRecognition_regionsItem_Lines_N = false;
            gxTv_SdtRecognition_regionsItem_Lines = value;
            SetDirty("Lines");
         }

      }

      /// <summary>
      /// Drops the collection and sets the null flag. The next read of gxTpr_Lines builds a new,
      /// empty collection.
      /// </summary>
      public void gxTv_SdtRecognition_regionsItem_Lines_SetNull( )
      {
         gxTv_SdtRecognition_regionsItem_Lines_N = true;
         gxTv_SdtRecognition_regionsItem_Lines = null;
         return  ;
      }

      /// <summary>
      /// Decides solely from the collection reference; the flag field is not consulted.
      /// </summary>
      public bool gxTv_SdtRecognition_regionsItem_Lines_IsNull( )
      {
         if ( gxTv_SdtRecognition_regionsItem_Lines == null )
         {
            return true ;
         }
         return false ;
      }

      /// <summary>
      /// Gives true only for an existing collection holding one or more items. For example, a
      /// region whose collection exists with zero lines gives false, so the REST wrapper leaves
      /// "lines" out.
      /// </summary>
      public bool ShouldSerializegxTpr_Lines_GxSimpleCollection_Json( )
      {
         if ( gxTv_SdtRecognition_regionsItem_Lines != null && gxTv_SdtRecognition_regionsItem_Lines.Count > 0 )
         {
            return true ;
         }
         return false ;
      }

      public override bool ShouldSerializeSdtJson( )
      {
         return true ;
      }

      protected override GXTypeInfo TypeInfo
      {
         get{
            return _typeProps ;
         }

         set{
            _typeProps = value ;
         }

      }

      public void initialize( )
      {
         gxTv_SdtRecognition_regionsItem_Boundingbox = "";
         gxTv_SdtRecognition_regionsItem_Lines_N = true;
         return  ;
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtRecognition_regionsItem_Boundingbox ;
      protected bool gxTv_SdtRecognition_regionsItem_Lines_N ;
      protected GXBaseCollection<SdtRecognition_regionsItem_linesItem> gxTv_SdtRecognition_regionsItem_Lines=null  ;
   }

   /// <summary>
   /// Data-contract view pairing boundingBox (order 0) with lines (order 1), both backed by the
   /// wrapped region.
   /// </summary>
   [DataContract(Name="Recognition.regionsItem", Namespace="DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtRecognition_regionsItem_RESTInterface : GxGenericCollectionItem<SdtRecognition_regionsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtRecognition_regionsItem_RESTInterface( ) : base()
      {
      }

      public SdtRecognition_regionsItem_RESTInterface( SdtRecognition_regionsItem psdt ) : base(psdt)
      {
      }

      [DataMember(Name="boundingBox", Order=0)]
      public  string gxTpr_Boundingbox
      {
         get {
            return sdt.gxTpr_Boundingbox ;
         }

         set {
            sdt.gxTpr_Boundingbox = value;
         }

      }

      [DataMember(Name="lines", Order=1, EmitDefaultValue=false)]
      public GxGenericCollection<SdtRecognition_regionsItem_linesItem_RESTInterface> gxTpr_Lines
      {
         // Returns null instead of an empty collection when there is nothing to send. Together
         // with EmitDefaultValue=false, this omits the member from the output. Each call builds a
         // new wrapper collection around the region's items.
         get {
            if (sdt.ShouldSerializegxTpr_Lines_GxSimpleCollection_Json())
               return new GxGenericCollection<SdtRecognition_regionsItem_linesItem_RESTInterface>(sdt.gxTpr_Lines);
            else
               return null;
         }

         // Copies the incoming items into the region's collection through LoadCollection. Reading
         // sdt.gxTpr_Lines here creates that collection first if it is missing.
         set {
            value.LoadCollection(sdt.gxTpr_Lines);
         }

      }

      public SdtRecognition_regionsItem sdt
      {
         get {
            return (SdtRecognition_regionsItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Makes sure a region instance exists before the boundingBox and lines setters run during
      /// deserialization.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtRecognition_regionsItem() ;
         }
      }

   }

}
