/*
 * Holds a translation dataset: a numeric Id, a short Total and a lazily created collection of
 * SdtTranslationDataset_Item entries. ToJSON always writes Id and Total, and writes Items only
 * when the collection exists. XML serialization puts each entry in an "Item" element inside
 * "Items". A flag field records whether Items was explicitly set to null, while IsNull and the
 * JSON check test the field itself.
 */
using System;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Collections;
using GeneXus.Application;
using GeneXus.Utils;

namespace Jalnora.NormeTra
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "TranslationDataset")]
   [XmlType(TypeName = "TranslationDataset", Namespace = "Jalnora.NormeTra")]
   [Serializable]
   public class SdtTranslationDataset : GxUserType
   {
      /// <summary>
      /// Leaves the context null and skips initialize, so Items_N starts false here but true with
      /// the context constructor.
      /// </summary>
      public SdtTranslationDataset()
      {
      }

      public SdtTranslationDataset(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      override public string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      override public void ToJSON()
      {
         ToJSON(true);
         return;
      }

      override public void ToJSON(bool includeState)
      {
         AddObjectProperty("Id", gxTpr_Id, false);
         AddObjectProperty("Total", gxTpr_Total, false);
         // Reads the field rather than gxTpr_Items, so serializing does not create an empty
         // collection.
         if (gxTv_SdtTranslationDataset_Items != null)
         {
            AddObjectProperty("Items", gxTv_SdtTranslationDataset_Items, false);
         }
      }

      [XmlElement(ElementName = "Id"), SoapElement(ElementName = "Id")]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtTranslationDataset_Id;
         }

         set {
            gxTv_SdtTranslationDataset_Id = (long)(value);
            SetDirty("Id");
         }

      }

      [XmlElement(ElementName = "Total"), SoapElement(ElementName = "Total")]
      public short gxTpr_Total
      {
         get {
            return gxTv_SdtTranslationDataset_Total;
         }

         set {
            gxTv_SdtTranslationDataset_Total = (short)(value);
            SetDirty("Total");
         }

      }

      [XmlArray(ElementName = "Items"), SoapElement(ElementName = "Items"), XmlArrayItem(ElementName = "Item", IsNullable = false)]
      public GXBaseCollection<SdtTranslationDataset_Item> gxTpr_Items
      {
         get {
            // The first read builds an empty collection, named "TranslationDataset.Item" and bound
            // to this.context. Later reads return that same instance.
            if ( gxTv_SdtTranslationDataset_Items == null )
            {
               gxTv_SdtTranslationDataset_Items = new GXBaseCollection<SdtTranslationDataset_Item>(this.context, "TranslationDataset.Item", "");
            }
            return gxTv_SdtTranslationDataset_Items;
         }

         set {
            // Clears the null flag even when the value assigned is null.
            gxTv_SdtTranslationDataset_Items_N = false;
            gxTv_SdtTranslationDataset_Items = value;
            SetDirty("Items");
         }

      }

      public void gxTv_SdtTranslationDataset_Items_SetNull()
      {
         gxTv_SdtTranslationDataset_Items_N = true;
         gxTv_SdtTranslationDataset_Items = null;
      }

      /// <summary>
      /// Tests the field, not the Items_N flag, so a collection set to null through the setter also
      /// reports true.
      /// </summary>
      public bool gxTv_SdtTranslationDataset_Items_IsNull()
      {
         return (gxTv_SdtTranslationDataset_Items==null) ;
      }

      /// <summary>
      /// Returns false for a missing or empty collection: Count 0 gives false, Count 2 gives true.
      /// </summary>
      public bool ShouldSerializegxTpr_Items_GxSimpleCollection_Json()
      {
         if (gxTv_SdtTranslationDataset_Items == null)
         {
            return false;
         }
         if (gxTv_SdtTranslationDataset_Items.Count == 0)
         {
            return false;
         }
         return true;
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      public void initialize()
      {
         // Only the null flag is set. Id and Total keep their default of 0, and Items stays null
         // until it is first read.
         gxTv_SdtTranslationDataset_Items_N = true;
         return  ;
      }

      protected bool gxTv_SdtTranslationDataset_Items_N;
      static Hashtable mapper;
      protected long gxTv_SdtTranslationDataset_Id;
      protected short gxTv_SdtTranslationDataset_Total;
      protected GXBaseCollection<SdtTranslationDataset_Item> gxTv_SdtTranslationDataset_Items = null;
   }
}
