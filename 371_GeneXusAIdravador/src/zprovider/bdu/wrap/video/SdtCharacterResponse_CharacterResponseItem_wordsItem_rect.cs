/*
 * Describes a word's bounding box as four decimal pixel values: left offset, top offset, width and
 * height. They can be read and written as decimals, as invariant-culture strings for XML/SOAP, and
 * as fixed-format strings through the REST wrapper. The box has no optional members. `ToJSON`
 * writes all four values, and `ShouldSerializeSdtJson` is always true. A parent word item
 * therefore includes any rectangle object it holds, even one whose values are all zero.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Utils;
using System.ServiceModel;
using GeneXus.Application;


namespace GeneXus.AI.dravador.zprovider.bdu.wrap.video
{
   /// <summary>
   /// The XML type and root names follow the nesting path
   /// CharacterResponse.CharacterResponseItem.wordsItem.rect.
   /// </summary>
   [XmlType(TypeName =  "CharacterResponse.CharacterResponseItem.wordsItem.rect" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "CharacterResponse.CharacterResponseItem.wordsItem.rect")]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtCharacterResponse_CharacterResponseItem_wordsItem_rect : GxUserType
   {
      /// <summary>
      /// No field needs setting here, because all four decimals start at 0.
      /// </summary>
      public SdtCharacterResponse_CharacterResponseItem_wordsItem_rect( )
      {
         /* Constructor for serialization */

      }

      /// <summary>
      /// Stores the context. `initialize` makes no changes, so the four values stay 0.
      /// </summary>
      public SdtCharacterResponse_CharacterResponseItem_wordsItem_rect(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// The map is never filled, so this returns null for any name.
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
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Writes all four values unconditionally, in left, top, width, height order, so a zero value
      /// is still emitted.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("leftOffsetInPixel", gxTpr_Leftoffsetinpixel, false);


         AddObjectProperty("topOffsetInPixel", gxTpr_Topoffsetinpixel, false);


         AddObjectProperty("widthInPixel", gxTpr_Widthinpixel, false);


         AddObjectProperty("heightInPixel", gxTpr_Heightinpixel, false);

         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="leftOffsetInPixel")]
      [XmlElement(ElementName="leftOffsetInPixel")]
      public string gxTpr_Leftoffsetinpixel_double
      {
         get {
            return System.Convert.ToString(gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_Leftoffsetinpixel, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_Leftoffsetinpixel= NumberUtil.Val( value);;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Leftoffsetinpixel
      {
         get {
            return gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_Leftoffsetinpixel;
         }

         set {
            gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_Leftoffsetinpixel = value;
            SetDirty("Leftoffsetinpixel");
         }

      }

      [SoapElement(ElementName="topOffsetInPixel")]
      [XmlElement(ElementName="topOffsetInPixel")]
      public string gxTpr_Topoffsetinpixel_double
      {
         get {
            return System.Convert.ToString(gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_Topoffsetinpixel, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_Topoffsetinpixel= NumberUtil.Val( value);;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Topoffsetinpixel
      {
         get {
            return gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_Topoffsetinpixel;
         }

         set {
            gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_Topoffsetinpixel = value;
            SetDirty("Topoffsetinpixel");
         }

      }

      [SoapElement(ElementName="widthInPixel")]
      [XmlElement(ElementName="widthInPixel")]
      public string gxTpr_Widthinpixel_double
      {
         get {
            return System.Convert.ToString(gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_Widthinpixel, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_Widthinpixel= NumberUtil.Val( value);;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Widthinpixel
      {
         get {
            return gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_Widthinpixel;
         }

         set {
            gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_Widthinpixel = value;
            SetDirty("Widthinpixel");
         }

      }

      [SoapElement(ElementName="heightInPixel")]
      [XmlElement(ElementName="heightInPixel")]
      public string gxTpr_Heightinpixel_double
      {
         get {
            return System.Convert.ToString(gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_Heightinpixel, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_Heightinpixel= NumberUtil.Val( value);;
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Heightinpixel
      {
         get {
            return gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_Heightinpixel;
         }

         set {
            gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_Heightinpixel = value;
            SetDirty("Heightinpixel");
         }

      }

      /// <summary>
      /// Returns true whatever the values are. `ShouldSerializegxTpr_Rect_Json` in the word item
      /// depends on this.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Has nothing to reset, because the decimal fields already default to 0.
      /// </summary>
      public void initialize( )
      {




         return  ;
      }



      #endregion

      #region Declaration

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;
      /// <summary>
      /// These four backing fields hold the pixel values. They are written by both the string
      /// properties and the decimal properties.
      /// </summary>
      protected decimal gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_Leftoffsetinpixel;
      protected decimal gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_Topoffsetinpixel;
      protected decimal gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_Widthinpixel;
      protected decimal gxTv_SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_Heightinpixel;









      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
           _typeProps = value;
         }

      }

      #endregion
   }
   #region Rest interface
   /// <summary>
   /// Unlike the word item's wrapper, this one is marked "default" rather than "wrapped".
   /// </summary>
   [DataContractAttribute(Name = @"CharacterResponse.CharacterResponseItem.wordsItem.rect", Namespace = @"DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_RESTInterface : GxGenericCollectionItem<SdtCharacterResponse_CharacterResponseItem_wordsItem_rect>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_RESTInterface( ) : base()
      {
      }

      public SdtCharacterResponse_CharacterResponseItem_wordsItem_rect_RESTInterface( SdtCharacterResponse_CharacterResponseItem_wordsItem_rect psdt ) : base(psdt)
      {
      }

      #region Rest Properties
      [DataMemberAttribute(Name="leftOffsetInPixel", Order=0)]
      public  string gxTpr_Leftoffsetinpixel
      {
         get {
            // The REST form is formatted with width 10 and 5 decimals, then left-trimmed, so a
            // left offset of 12 becomes "12.00000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Leftoffsetinpixel, 10, 5));
         }

         set {
            // Parsing always uses "." as the decimal separator, so "12.5" sets 12.5 regardless of
            // culture. The same holds for the three setters below.
            sdt.gxTpr_Leftoffsetinpixel = NumberUtil.Val( value, ".");
         }

      }

      [DataMemberAttribute(Name="topOffsetInPixel", Order=1)]
      public  string gxTpr_Topoffsetinpixel
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Topoffsetinpixel, 10, 5));
         }

         set {
            sdt.gxTpr_Topoffsetinpixel = NumberUtil.Val( value, ".");
         }

      }

      [DataMemberAttribute(Name="widthInPixel", Order=2)]
      public  string gxTpr_Widthinpixel
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Widthinpixel, 10, 5));
         }

         set {
            sdt.gxTpr_Widthinpixel = NumberUtil.Val( value, ".");
         }

      }

      [DataMemberAttribute(Name="heightInPixel", Order=3)]
      public  string gxTpr_Heightinpixel
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Heightinpixel, 10, 5));
         }

         set {
            sdt.gxTpr_Heightinpixel = NumberUtil.Val( value, ".");
         }

      }

      #endregion

      #region Rest REST_IPSDT
      public SdtCharacterResponse_CharacterResponseItem_wordsItem_rect sdt
      {
         get {
            return (SdtCharacterResponse_CharacterResponseItem_wordsItem_rect)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Creates the rectangle before deserialization, so the four setters have a target.
      /// </summary>
      [OnDeserializing]
      private void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtCharacterResponse_CharacterResponseItem_wordsItem_rect() ;
         }
      }
      #endregion
   }
   #endregion
}
