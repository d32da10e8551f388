/*
 * Represents one symbol of a recognized word: its text plus an optional property object and an
 * optional bounding box, written as JSON, XML or SOAP. Both child objects are created on first
 * read with this object's context. Reading either getter clears its _N flag and marks it dirty, so
 * merely reading a child makes ToJSON include it. ToJSON writes property and boundingBox only when
 * the child exists and always writes text. JsonMap maps the JSON name boundingBox to the member
 * name Bbox, while XML and SOAP use bBox.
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
   /// The JSON name for this type is "symbols".
   /// </summary>
   [XmlRoot(ElementName="AnnFullTextPage.blocksItem.parItem.wordsItem.symbItem")]
   [XmlType(TypeName="AnnFullTextPage.blocksItem.parItem.wordsItem.symbItem", Namespace ="DravaDor")]
   [GxJsonName("symbols")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem : GxUserType
   {
      /// <summary>
      /// Starts text as an empty string; this constructor does not call initialize, so both _N
      /// flags stay false.
      /// </summary>
      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem( )
      {
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Text = "";
      }

      public SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
            // Only the box has an entry; lookups for property, text or any other name return null.
            mapper["boundingBox"] = "Bbox" ;
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
      }

      public override void ToJSON(bool includeState)
      {
         // Checks the field directly so ToJSON does not create the child; a child that exists is
         // written without consulting ShouldSerializegxTpr_Property_Json.
         if ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Property != null )
         {
            AddObjectProperty("property", gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Property, false);
         }
         if ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Bbox != null )
         {
            AddObjectProperty("boundingBox", gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Bbox, false);
         }


         // Text is always written, even when it is an empty string.
         AddObjectProperty("text", gxTpr_Text, false);
   }

      [SoapElement(ElementName="property")]
      [XmlElement(ElementName="property")]
      public GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property gxTpr_Property
      {
         // Example: on a fresh symbol, reading gxTpr_Property builds a new property object, sets
         // _N to false and marks Property dirty, so a later ToJSON writes "property".
         get {
            if ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Property == null )
            {
               gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Property = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property(context);
            }
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Property_N = false;
            SetDirty("Property");
            return gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Property ;
         }

         set {
            // Assigning null here leaves _N false, so only SetNull records an explicit null.
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Property_N = false;
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Property = value;
            SetDirty("Property");
         }

      }

      public void gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Property_SetNull()
      {
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Property_N = true;
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Property = null;
      }

      /// <summary>
      /// Looks at the reference, not at _N, so it is true both after SetNull and before the getter
      /// is first read.
      /// </summary>
      public bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Property_IsNull()
      {
         return (gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Property==null) ;
      }
      /// <summary>
      /// The child decides whether it has anything to write; a null child is never serialized.
      /// </summary>
      public bool ShouldSerializegxTpr_Property_Json()
      {
         return  (gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Property != null) && (gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Property.ShouldSerializeSdtJson()) ;
      }

      [SoapElement(ElementName="bBox")]
      [XmlElement(ElementName="bBox")]
      public GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox gxTpr_Bbox
      {
         // Follows the same lazy creation as gxTpr_Property: the box is built with this context on
         // first read, and its _N flag is cleared.
         get {
            if ( gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Bbox == null )
            {
               gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Bbox = new GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox(context);
            }
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Bbox_N = false;
            SetDirty("Bbox");
            return gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Bbox ;
         }

         set {
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Bbox_N = false;
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Bbox = value;
            SetDirty("Bbox");
         }

      }

      public void gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Bbox_SetNull()
      {
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Bbox_N = true;
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Bbox = null;
      }

      public bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Bbox_IsNull()
      {
         return (gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Bbox==null) ;
      }
      public bool ShouldSerializegxTpr_Bbox_Json()
      {
         // Like the property check, this defers to the box's own ShouldSerializeSdtJson.
         return  (gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Bbox != null) && (gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Bbox.ShouldSerializeSdtJson()) ;
      }

      [SoapElement(ElementName="text")]
      [XmlElement(ElementName="text")]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Text; 
         }

         set {
            gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Text = value;
            SetDirty("Text");
         }

      }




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
      /// Always true, so a symbol is never dropped as empty, even with no text and no children.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         bool ret;
         ret = true;

         return ret  ;
      }

      /// <summary>
      /// Marks both children as null and resets text; the child fields themselves already start
      /// null from their declarations.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Property_N = true;
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Bbox_N = true;
         gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Text = "";
         return  ;
      }

      #region Declaration
      protected bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Property_N;
      protected bool gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Bbox_N;
      protected string gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Text;
      protected GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_property gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Property = null;
      protected GeneXus.AI.dravador.zprovider.gcs.core.api.vision.SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_bBox gxTv_SdtAnnFullTextPage_blocksItem_parItem_wordsItem_symbItem_Bbox = null;
      #endregion
   }
}
