/*
 * Holds the list of corner points of a word's bounding box and writes it as JSON, XML or SOAP. The
 * vertex collection is created on first read. ToJSON writes it under "vertices" only when it
 * exists, and ShouldSerializeSdtJson treats the box as worth writing only when that list has at
 * least one item. The _N flag records an explicit null: initialize and SetNull set it, the setter
 * clears it, and SetNull also drops the list.
 */
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GxClasses.Helpers;
using GeneXus.Metadata;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision{
   /// <summary>
   /// XML and SOAP names use the dotted path form, while JSON output names this type boundingBox.
   /// </summary>
   [XmlRoot(ElementName="AnnFullTextPage.blocksItem.parItem.wordsItem.bBox")]
   [XmlType(TypeName="AnnFullTextPage.blocksItem.parItem.wordsItem.bBox", Namespace ="DravaDor")]
   [GxJsonName("boundingBox")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox : GxUserType
   {
      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox( )
      {
      }

      /// <summary>
      /// Keeps the context so a lazily created vertex collection can be built with it, then runs
      /// initialize to mark the list as null.
      /// </summary>
      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// The map is built once and shared by all instances; it has no entries, so every lookup
      /// returns null and no JSON name is renamed.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// includeState does not change the output; a missing list writes nothing, while an existing
      /// but empty list is still written.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         if ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_Vertices != null )
         {
            AddObjectProperty("vertices", gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_Vertices, false);
         }
   }

      [SoapElement(ElementName="vertices")]
      [XmlArray(ElementName="vertices")]
      [XmlArrayItemAttribute(ElementName="verticesItem", IsNullable=false)]
      public GXBaseCollection<GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem> gxTpr_Vertices
      {
         // Reading creates an empty collection when none exists and marks Vertices dirty on every
         // read, but leaves the _N flag unchanged.
         get {
            if ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_Vertices == null )
            {
               gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_Vertices = new GXBaseCollection<GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem>( context, "AnnFullTextPage.blocksItem.parItem.wordsItem.bBox.verticesItem", "");
            }
            SetDirty("Vertices");
            return gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_Vertices ;
         }

         set {
            // The flag is cleared even when the assigned value is null, so only SetNull records an
            // explicit null.
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_Vertices_N = false;
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_Vertices = value;
            SetDirty("Vertices");
         }

      }

      public void gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_Vertices_SetNull()
      {
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_Vertices_N = true;
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_Vertices = null;
      }

      /// <summary>
      /// Checks the reference, not the _N flag, so it is true after SetNull and also before
      /// gxTpr_Vertices is first read.
      /// </summary>
      public bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_Vertices_IsNull()
      {
         return (gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_Vertices==null) ;
      }
      public bool ShouldSerializegxTpr_Vertices_GxSimpleCollection_Json()
      {
         return (gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_Vertices != null) && (gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_Vertices.Count > 0) ;
      }




      /// <summary>
      /// Static, so one type description is shared by every instance of this class.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      static GXTypeInfo _typeProps;
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }
  
      #endregion

      /// <summary>
      /// Example: a box whose list holds 0 items returns false, and one with 4 corners returns
      /// true.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return ShouldSerializegxTpr_Vertices_GxSimpleCollection_Json() ;
      }

      public void initialize( )
      {
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_Vertices_N = true;
         return  ;
      }

      #region Declaration
      protected bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_Vertices_N;
      protected GXBaseCollection<GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_verticesItem> gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_bBox_Vertices = null;
      #endregion
   }
}
