/*
 * Represents one scored label within a prediction. The score is kept as a decimal and also exposed
 * as text in two forms: invariant-culture text for XML/SOAP, and five-decimal text for the REST
 * contract, which parses incoming text with a dot separator. ToJSON writes the label and the
 * score, and the REST wrapper forwards both to the wrapped item.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.Services.Protocols;

namespace GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing
{
   /// <summary>
   /// SdtClassificationResult_predItem_resItem
   /// </summary>
   [XmlRoot(ElementName="ClassificationResult.predItem.resItem")]
   [XmlType(TypeName="ClassificationResult.predItem.resItem", Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtClassificationResult_predItem_resItem : GxUserType
   {
      /// <summary>
      /// The label starts empty; the score is a decimal field and defaults to zero.
      /// </summary>
      public SdtClassificationResult_predItem_resItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtClassificationResult_predItem_resItem_Label = "";

      }

      public SdtClassificationResult_predItem_resItem(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         // The map is never filled, so every lookup returns null.
         return (string)mapper[value] ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// includeState is not read; both members are always written, a zero score included.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("label", gxTpr_Label, false);


         AddObjectProperty("score", gxTpr_Score, false);
         return;
      }

      [SoapElement(ElementName="label" )]
      [XmlElement(ElementName="label")]
      public string gxTpr_Label
      {
         get {
            return gxTv_SdtClassificationResult_predItem_resItem_Label ;
         }

         set {
            gxTv_SdtClassificationResult_predItem_resItem_Label = value;
            SetDirty("Label");
         }
      }

      [SoapElement(ElementName="score" )]
      [XmlElement(ElementName="score")]
      public string gxTpr_Score_double
      {
         get {
            // The invariant culture keeps a dot as the decimal separator whatever the thread
            // culture is, so a score of 0.75 is written as "0.75".
            return Convert.ToString(gxTv_SdtClassificationResult_predItem_resItem_Score, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            // Parses the XML text back into the decimal with NumberUtil.Val.
            gxTv_SdtClassificationResult_predItem_resItem_Score = NumberUtil.Val( value);
         }

      }


      /// <summary>
      /// The numeric score, hidden from XML/SOAP, which use the string property above.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Score
      {
         get {
            return gxTv_SdtClassificationResult_predItem_resItem_Score ;
         }

         set {
            gxTv_SdtClassificationResult_predItem_resItem_Score = value;
            SetDirty("Score");
         }
      }

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #region GxUnknownTag
      #endregion
      #region Getter and Setter

      /// <summary>
      /// The static backing field is shared by every label item.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps ;
         }

         set { _typeProps = value; }
      }
      #endregion

      #region "Declaration"

      public void initialize( )
      {
         gxTv_SdtClassificationResult_predItem_resItem_Label = "";
      }

      protected string gxTv_SdtClassificationResult_predItem_resItem_Label ;
      protected decimal gxTv_SdtClassificationResult_predItem_resItem_Score ;
      #endregion Declaration
   }

   /// <summary>
   /// REST contract for a label; both members are forwarded to the wrapped item, and the score
   /// travels as text.
   /// </summary>
   [DataContract(Name = @"ClassificationResult.predItem.resItem", Namespace = "DravaDor")]
   [GxJsonSerializationAttribute("wrapped")]
   public class SdtClassificationResult_predItem_resItem_RESTInterface : GxGenericCollectionItem<SdtClassificationResult_predItem_resItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtClassificationResult_predItem_resItem_RESTInterface() : base()
      {
      }

      public SdtClassificationResult_predItem_resItem_RESTInterface( SdtClassificationResult_predItem_resItem psdt ) : base(psdt)
      {
      }

      [DataMember(Name="label", Order=0)]
      public string gxTpr_Label

      {
         get {
            return sdt.gxTpr_Label ;
         }

         set {
            sdt.gxTpr_Label = value;
         }

      }
      [DataMember(Name="score", Order=1)]
      public string gxTpr_Score
      {
         get {
            // Formats to width 10 with 5 decimals and strips the left padding, so a score of 0.75
            // becomes "0.75000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Score, 10, 5));
         }

         set {
            // Reads the text with "." as the decimal separator, so "0.75" parses to 0.75.
            sdt.gxTpr_Score = NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// Casts the base Sdt value to the label item type.
      /// </summary>
      public SdtClassificationResult_predItem_resItem sdt
      {
         get {
            return (SdtClassificationResult_predItem_resItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Data contract deserialization skips constructors, so an empty item is created here for
         // the setters to write into.
         if ( sdt == null )
         {
            sdt = new SdtClassificationResult_predItem_resItem() ;
         }
      }
   }
}
