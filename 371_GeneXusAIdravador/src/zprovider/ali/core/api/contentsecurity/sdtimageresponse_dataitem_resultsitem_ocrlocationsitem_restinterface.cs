/*
 * Exposes an OCR location item (h, text, w, x, y) to data-contract serialization by wrapping a
 * SdtImageResponse_dataItem_resultsItem_ocrLocationsItem kept in the base class's Sdt. Every REST
 * property reads and writes straight through the typed sdt accessor, so the wrapper keeps no
 * values of its own. The four numeric members are exchanged as strings: getters format the
 * underlying decimal, and setters parse text back into it with a period as the decimal separator.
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
   [DataContract(Name = @"ImageResponse.dataItem.resultsItem.ocrLocationsItem", Namespace = "DravaDor")]
   public class SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_RESTInterface : GxGenericCollectionItem<SdtImageResponse_dataItem_resultsItem_ocrLocationsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_RESTInterface( ) : base()
      {
      }
      public SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_RESTInterface( SdtImageResponse_dataItem_resultsItem_ocrLocationsItem psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMember( Name = "h", Order = 0 )]
      public  string gxTpr_H
      {
         get {
            // Formats to width 10 with 5 decimals, then trims the left padding, so a height of
            // 12.5 goes out as 12.50000 rather than a space-padded string; w, x and y use the same
            // formatting.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_H, 10, 5));
         }

         set {
            // Parses with "." as the decimal separator whatever the culture, so "12.5" becomes
            // 12.5m; the other numeric setters parse the same way.
            sdt.gxTpr_H = (decimal)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "text", Order = 1 )]
      public  string gxTpr_Text
      {
         get {
            return  sdt.gxTpr_Text ;
         }

         set {
            sdt.gxTpr_Text = (string)(value);
         }

      }

      [DataMember( Name = "w", Order = 2 )]
      public  string gxTpr_W
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_W, 10, 5));
         }

         set {
            sdt.gxTpr_W = (decimal)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "x", Order = 3 )]
      public  string gxTpr_X
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5));
         }

         set {
            sdt.gxTpr_X = (decimal)(NumberUtil.Val( value, "."));
         }

      }

      [DataMember( Name = "y", Order = 4 )]
      public  string gxTpr_Y
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y, 10, 5));
         }

         set {
            sdt.gxTpr_Y = (decimal)(NumberUtil.Val( value, "."));
         }

      }
      #endregion

      /// <summary>
      /// Typed view over the base class's Sdt, which every REST property above goes through.
      /// </summary>
      public SdtImageResponse_dataItem_resultsItem_ocrLocationsItem sdt
      {
         get {
            return (SdtImageResponse_dataItem_resultsItem_ocrLocationsItem)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Data-contract deserialization does not run constructors, so this hook creates an empty
      /// item before any property setter dereferences sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtImageResponse_dataItem_resultsItem_ocrLocationsItem() ;
         }
      }
   }
}
