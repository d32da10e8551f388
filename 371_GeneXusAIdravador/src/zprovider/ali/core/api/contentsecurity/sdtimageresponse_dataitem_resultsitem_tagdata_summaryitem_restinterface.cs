/*
 * Exposes one tag summary item to data-contract serialization by forwarding each member to the
 * wrapped SdtImageResponse_dataItem_resultsItem_tagData_summaryItem. The four text members pass
 * through unchanged. The rate is carried as a string and converted at this boundary, so the
 * underlying object keeps a decimal. This type is the element type of the summary collection
 * exposed by the tagData REST wrapper.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
   [GxJsonSerialization("wrapped")]
   [DataContract(Name = @"ImageResponse.dataItem.resultsItem.tagData.summaryItem", Namespace = "DravaDor")]
   public class SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_RESTInterface : GxGenericCollectionItem<SdtImageResponse_dataItem_resultsItem_tagData_summaryItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_RESTInterface( ) : base()
      {
      }
      public SdtImageResponse_dataItem_resultsItem_tagData_summaryItem_RESTInterface( SdtImageResponse_dataItem_resultsItem_tagData_summaryItem psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name = "cnCategory", Order = 0 )]
      public  string gxTpr_Cncategory
      {
         get {
            return  sdt.gxTpr_Cncategory ;
         }

         set {
            // Assigning through the underlying setter marks the member dirty there; the same holds
            // for the other string members.
            sdt.gxTpr_Cncategory = (string)(value);
         }

      }

      [DataMember( Name = "enCategory", Order = 1 )]
      public  string gxTpr_Encategory
      {
         get {
            return  sdt.gxTpr_Encategory ;
         }

         set {
            sdt.gxTpr_Encategory = (string)(value);
         }

      }

      [DataMember( Name = "rate", Order = 2 )]
      public  string gxTpr_Rate
      {
         get {
            // Five fixed decimals with the left padding trimmed, so a rate of 0.85 is sent as
            // 0.85000.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Rate, 10, 5));
         }

         set {
            // Parsed with "." as the separator and stored through gxTpr_Rate, which marks Rate
            // dirty.
            sdt.gxTpr_Rate = (decimal)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "tagCnName", Order = 3 )]
      public  string gxTpr_Tagcnname
      {
         get {
            return  sdt.gxTpr_Tagcnname ;
         }

         set {
            sdt.gxTpr_Tagcnname = (string)(value);
         }

      }

      [DataMember( Name = "tagEnName", Order = 4 )]
      public  string gxTpr_Tagenname
      {
         get {
            return  sdt.gxTpr_Tagenname ;
         }

         set {
            sdt.gxTpr_Tagenname = (string)(value);
         }

      }
      #endregion

      public SdtImageResponse_dataItem_resultsItem_tagData_summaryItem sdt
      {
         get {
            return (SdtImageResponse_dataItem_resultsItem_tagData_summaryItem)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Makes sure sdt exists before deserialized values are assigned, since the deserializer
      /// skips constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtImageResponse_dataItem_resultsItem_tagData_summaryItem() ;
         }
      }
   }
}
