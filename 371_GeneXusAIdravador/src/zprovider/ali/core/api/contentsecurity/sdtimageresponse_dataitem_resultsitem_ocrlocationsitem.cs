/*
 * Holds one location entry of an image result: a text string and four decimal values h, w, x and
 * y, with no optional or nested members. Each decimal has a code-facing property that marks it
 * dirty and a string twin for XML/SOAP. The string twin writes the value in the invariant culture
 * and parses it with NumberUtil.Val without marking it dirty. ToJSON writes all five members
 * unconditionally, and instances are the items of the parent result's ocrLocations collection.
 */
using System;
using System.Collections;
using System.Globalization;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using System.Web.Services;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Http;
using System.Xml;
using System.Web.SessionState;
using GxClasses.Web;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.contentsecurity
{
   [XmlRoot(ElementName="ImageResponse.dataItem.resultsItem.ocrLocationsItem")]
   [XmlType(TypeName="ImageResponse.dataItem.resultsItem.ocrLocationsItem", Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat( )]
   public class SdtImageResponse_dataItem_resultsItem_ocrLocationsItem : GxUserType
   {
      /// <summary>
      /// Serializer constructor: only text is set to empty, and context stays unset.
      /// </summary>
      public SdtImageResponse_dataItem_resultsItem_ocrLocationsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_Text = "";

      }

      /// <summary>
      /// Keeps the context and calls initialize, which resets text to empty.
      /// </summary>
      public SdtImageResponse_dataItem_resultsItem_ocrLocationsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Created empty on first JsonMap call and shared by all instances; nothing here adds
      /// entries, so JsonMap returns null for any non-null name.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Static type info, shared by every instance through TypeInfo.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes h, text, w, x and y in that order with no null checks, since the decimals cannot be
      /// null and text starts as an empty string.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("h", gxTpr_H, false);

         AddObjectProperty("text", gxTpr_Text, false);

         AddObjectProperty("w", gxTpr_W, false);

         AddObjectProperty("x", gxTpr_X, false);

         AddObjectProperty("y", gxTpr_Y, false);

      }

      /// <summary>
      /// XML string form of h, e.g. 12.5 becomes "12.5" whatever the current culture; the setter
      /// parses with NumberUtil.Val and does not call SetDirty, unlike gxTpr_H.
      /// </summary>
      [XmlElement(ElementName="h")]
      [SoapElement(ElementName="h")]
      public string gxTpr_H_double
      {
         get {
            return Convert.ToString( gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_H, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_H =  NumberUtil.Val( value);
         }
      }
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_H
      {
         get {
            return gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_H ;
         }
         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_H = value;
            SetDirty("H");
         }
      }


      [SoapElement(ElementName="text")]
      [XmlElement(ElementName="text")]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_Text ;
         }
         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_Text = value;
            SetDirty("Text");
         }
      }


      /// <summary>
      /// w, x and y follow the same pairing of a string property and a decimal property as h.
      /// </summary>
      [SoapElement(ElementName="w")]
      [XmlElement(ElementName="w")]
      public string gxTpr_W_double
      {
         get {
            return Convert.ToString( gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_W, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_W =  NumberUtil.Val( value);
         }
      }
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_W
      {
         get {
            return gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_W ;
         }
         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_W = value;
            SetDirty("W");
         }
      }


      [XmlElement(ElementName="x")]
      [SoapElement(ElementName="x")]
      public string gxTpr_X_double
      {
         get {
            return Convert.ToString( gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_X, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_X =  NumberUtil.Val( value);
         }
      }
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_X
      {
         get {
            return gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_X ;
         }
         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_X = value;
            SetDirty("X");
         }
      }


      [XmlElement(ElementName="y")]
      [SoapElement(ElementName="y")]
      public string gxTpr_Y_double
      {
         get {
            return Convert.ToString( gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_Y, CultureInfo.InvariantCulture);
         }
         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_Y =  NumberUtil.Val( value);
         }
      }
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Y
      {
         get {
            return gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_Y ;
         }
         set {
            gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_Y = value;
            SetDirty("Y");
         }
      }


      /// <summary>
      /// Always true, so an item is never treated as empty, even when every value is zero and text
      /// is empty.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }




      /// <summary>
      /// The decimals default to 0 and initialize never resets them; only text gets an explicit
      /// starting value.
      /// </summary>
      protected decimal gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_H ;
      protected string gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_Text ;
      protected decimal gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_W ;
      protected decimal gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_X ;
      protected decimal gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_Y ;


      /// <summary>
      /// Backed by the static _typeProps, so a value set here applies to all instances.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      /// <summary>
      /// Resets only text to an empty string; h, w, x and y keep their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtImageResponse_dataItem_resultsItem_ocrLocationsItem_Text = "";

         return  ;
      }
   }

}
