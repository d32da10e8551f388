/*
 * Holds one recognition result item: a list of alternatives and an end-time string, exchanged as
 * JSON, XML or SOAP. The alternatives list is created on first read of its property, which marks
 * it dirty. Both constructors start the end time as an empty string. ToJSON always writes
 * resultEndTime but writes alternatives only once the list exists. ShouldSerializeSdtJson is
 * always true, so every item in a parent collection is emitted.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext
{
   [XmlRoot(ElementName="RecognitionResult.resultsItem")]
   [XmlType(TypeName="RecognitionResult.resultsItem" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtRecognitionResult_resultsItem : GxUserType
   {
      public SdtRecognitionResult_resultsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtRecognitionResult_resultsItem_Resultendtime = "";
      }

      /// <summary>
      /// Stores the context first, so the lazily created alternatives list receives it.
      /// </summary>
      public SdtRecognitionResult_resultsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Created empty on first use and shared by all instances, so JsonMap returns null for every
      /// name.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // An alternatives list that was only read, never filled, is non-null and is still
         // written, though empty.
         if ( gxTv_SdtRecognitionResult_resultsItem_Alternatives != null )
         {
            AddObjectProperty("alternatives", gxTv_SdtRecognitionResult_resultsItem_Alternatives, false);
         }
         // Written every time, as an empty string when no end time was set.
         AddObjectProperty("resultEndTime", gxTpr_Resultendtime, false);
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName = "alternatives" )]
      [XmlArray(ElementName = "alternatives"   )]
      [XmlArrayItemAttribute( ElementName= "alternativesItem" , IsNullable=false )]
      public GXBaseCollection<SdtRecognitionResult_resultsItem_alternativesItem> gxTpr_Alternatives
      {
         // The first read builds the list with the item type name and context; every read, not
         // just the first, marks Alternatives dirty.
         get {
            if ( gxTv_SdtRecognitionResult_resultsItem_Alternatives == null )
            {
               gxTv_SdtRecognitionResult_resultsItem_Alternatives = new GXBaseCollection<SdtRecognitionResult_resultsItem_alternativesItem>(context, "RecognitionResult.resultsItem.alternativesItem", "");
            }
            SetDirty("Alternatives");
            return gxTv_SdtRecognitionResult_resultsItem_Alternatives ;
         }

         // Any assignment, null included, clears the null flag.
         set {
            gxTv_SdtRecognitionResult_resultsItem_Alternatives_N = false;
            gxTv_SdtRecognitionResult_resultsItem_Alternatives = value;
            SetDirty("Alternatives");
         }

      }
      public void gxTv_SdtRecognitionResult_resultsItem_Alternatives_SetNull()
      {
         gxTv_SdtRecognitionResult_resultsItem_Alternatives_N = true;
         gxTv_SdtRecognitionResult_resultsItem_Alternatives = null;
      }

      public bool gxTv_SdtRecognitionResult_resultsItem_Alternatives_IsNull()
      {
         return gxTv_SdtRecognitionResult_resultsItem_Alternatives == null;
      }
      /// <summary>
      /// True only for a list holding at least one alternative.
      /// </summary>
      public bool ShouldSerializegxTpr_Alternatives_GxSimpleCollection_Json()
      {
         return gxTv_SdtRecognitionResult_resultsItem_Alternatives != null && gxTv_SdtRecognitionResult_resultsItem_Alternatives.Count > 0;
      }


      [  SoapElement( ElementName = "resultEndTime" )]
      [  XmlElement( ElementName = "resultEndTime"   )]
      public string gxTpr_Resultendtime
      {
         get {
            return gxTv_SdtRecognitionResult_resultsItem_Resultendtime ;
         }

         set {
            gxTv_SdtRecognitionResult_resultsItem_Resultendtime = value;
            SetDirty("Resultendtime");
         }

      }

      #endregion

      /// <summary>
      /// Always true: an item is serialized even with no alternatives and an empty end time.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      #region GXSoapAttributes
      #endregion

      #region Mode

      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get{
            return _typeProps;
         }
         set{
            _typeProps = value;
         }
      }
      #endregion

      #region Initialization

      /// <summary>
      /// Flags alternatives as null and clears the end time; the list itself is left for the getter
      /// to create.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtRecognitionResult_resultsItem_Alternatives_N = true;
         gxTv_SdtRecognitionResult_resultsItem_Resultendtime = "";
         return  ;
      }
      #endregion

      #region Declaration

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;

      protected  bool gxTv_SdtRecognitionResult_resultsItem_Alternatives_N;
      protected GXBaseCollection<SdtRecognitionResult_resultsItem_alternativesItem> gxTv_SdtRecognitionResult_resultsItem_Alternatives = null ;

      protected  string gxTv_SdtRecognitionResult_resultsItem_Resultendtime;
      #endregion
   }
}
