/*
 * Models the tagData part of an image moderation result, which holds only a collection of summary
 * items, and serializes it to XML/SOAP through attributes and to JSON through ToJSON. A null flag,
 * the SetNull and IsNull methods and the ShouldSerialize checks together decide whether summary is
 * emitted. ToJSON skips it only when it is null, while the JSON predicate also requires at least
 * one element. Reading gxTpr_Summary creates an empty collection on demand and marks it dirty, so
 * a plain read changes what later null checks report.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using System.ServiceModel;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
   [XmlRoot(ElementName = "ImageResponse.dataItem.resultsItem.tagData")]
   [XmlType(TypeName = "ImageResponse.dataItem.resultsItem.tagData", Namespace = "DravaDor")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtImageResponse_dataItem_resultsItem_tagData : GxUserType
   {
      public SdtImageResponse_dataItem_resultsItem_tagData( )
      {
      }

      public SdtImageResponse_dataItem_resultsItem_tagData(IGxContext context)
      {
         this.context = context;
         initialize();
      }
      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// No entries are ever added to mapper in this class, so every lookup returns null from the
      /// Hashtable indexer.
      /// </summary>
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
         ToJSON(true);
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // A null collection is left out of the JSON entirely, but an empty collection that has
         // already been created is still added.
         if ( gxTv_SdtImageResponse_dataItem_resultsItem_tagData_Summary != null )
         {
            AddObjectProperty("summary", gxTv_SdtImageResponse_dataItem_resultsItem_tagData_Summary, false);
         }
         return;
      }
      #endregion

      #region Properties

      [XmlArrayItem(ElementName="summaryItem",IsNullable=false)]
      [SoapElement(ElementName="summary" )]
      [XmlArray(ElementName="summary" )]
      public GXBaseCollection<SdtImageResponse_dataItem_resultsItem_tagData_summaryItem> gxTpr_Summary
      {
         get {
            // Creating the collection on first read means this getter never returns null, and from
            // then on IsNull returns false.
            if ( gxTv_SdtImageResponse_dataItem_resultsItem_tagData_Summary == null )
            {
               gxTv_SdtImageResponse_dataItem_resultsItem_tagData_Summary = new GXBaseCollection<SdtImageResponse_dataItem_resultsItem_tagData_summaryItem>( context, "ImageResponse.dataItem.resultsItem.tagData.summaryItem", "");
            }
            SetDirty("Summary");
            return gxTv_SdtImageResponse_dataItem_resultsItem_tagData_Summary ;
         }

         set {
            // Assigning clears the null flag even when the assigned value is null.
            gxTv_SdtImageResponse_dataItem_resultsItem_tagData_Summary_N = false;
            gxTv_SdtImageResponse_dataItem_resultsItem_tagData_Summary = value;
            SetDirty("Summary");
         }

      }

      /// <summary>
      /// Sets both the flag and the field, so ToJSON and the ShouldSerialize checks treat summary
      /// as absent.
      /// </summary>
      public void gxTv_SdtImageResponse_dataItem_resultsItem_tagData_Summary_SetNull( )
      {
         gxTv_SdtImageResponse_dataItem_resultsItem_tagData_Summary_N = true;
         gxTv_SdtImageResponse_dataItem_resultsItem_tagData_Summary = null;
      }

      public bool gxTv_SdtImageResponse_dataItem_resultsItem_tagData_Summary_IsNull( )
      {
         // Looks only at the field, not at the _N flag.
         return (gxTv_SdtImageResponse_dataItem_resultsItem_tagData_Summary==null) ;
      }

      public bool ShouldSerializegxTpr_Summary_GxSimpleCollection_Json()
      {
         // For example, null gives false, a collection with 0 items gives false and one with 1
         // item gives true.
         if( gxTv_SdtImageResponse_dataItem_resultsItem_tagData_Summary != null && gxTv_SdtImageResponse_dataItem_resultsItem_tagData_Summary.Count > 0 )
            return true;

         return false;
      }
      public override bool ShouldSerializeSdtJson()
      {
         return ShouldSerializegxTpr_Summary_GxSimpleCollection_Json();
      }

      #endregion


      protected override GXTypeInfo TypeInfo
      {
         get{
            return _typeProps ;
         }
         set{
            _typeProps = value;
         }
      }

      public void initialize( )
      {
         // Only the context constructor calls initialize; the parameterless constructor leaves the
         // flag at its default of false.
         gxTv_SdtImageResponse_dataItem_resultsItem_tagData_Summary_N = true;
         return  ;
      }

      protected bool  gxTv_SdtImageResponse_dataItem_resultsItem_tagData_Summary_N;
      #region Private Members

      [XmlIgnore, SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected  GXBaseCollection<SdtImageResponse_dataItem_resultsItem_tagData_summaryItem> gxTv_SdtImageResponse_dataItem_resultsItem_tagData_Summary=null;
      #endregion
   }
}
