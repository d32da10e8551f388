/*
 * Holds one RGB color as three decimals: red, green and blue. As with the score fields of an
 * iColors entry, each value lives in one field and is exposed as a decimal property, as an
 * invariant-culture string for XML and as a fixed five-decimal string on the REST class. There is
 * no null flag and no nested object, so initialize has nothing to do. JSON output always carries
 * all three components, zero included.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reorg;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.vision
{
   [XmlRoot(ElementName = "AnnotateImageResponse.iResponses.imgPropAnn.dominantColors.iColors.color")]
   [XmlType(TypeName = "AnnotateImageResponse.iResponses.imgPropAnn.dominantColors.iColors.color" , Namespace = "DravaDor" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color : GxUserType
   {
      public SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color( )
      {
      }

      public SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The static mapper stays empty, so every key maps to null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)(mapper[value]);
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
      }

      /// <summary>
      /// All three components are written even when zero, so a color that was only created by
      /// reading the parent's property, and never filled, sends red, green and blue as 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("red", gxTpr_Red, false);
         AddObjectProperty("green", gxTpr_Green, false);
         AddObjectProperty("blue", gxTpr_Blue, false);
         return  ;
      }
      /// <summary>
      /// The XML view of red uses the invariant culture to keep a period as the decimal point, so
      /// 12.5 gives "12.5"; the setter parses through NumberUtil.Val and writes the field without
      /// SetDirty, unlike gxTpr_Red.
      /// </summary>
      [SoapElement(ElementName="red")]
      [XmlElement(ElementName="red")]
      public string gxTpr_Red_double
      {
         get {
            return Convert.ToString( gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color_Red, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color_Red = NumberUtil.Val( value);
         }
      }
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Red
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color_Red ;
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color_Red = value;
            SetDirty("Red");
         }

      }

      [SoapElement(ElementName="green")]
      [XmlElement(ElementName="green")]
      public string gxTpr_Green_double
      {
         get {
            return Convert.ToString( gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color_Green, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color_Green = NumberUtil.Val( value);
         }
      }
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Green
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color_Green ;
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color_Green = value;
            SetDirty("Green");
         }

      }

      [SoapElement(ElementName="blue")]
      [XmlElement(ElementName="blue")]
      public string gxTpr_Blue_double
      {
         get {
            return Convert.ToString( gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color_Blue, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color_Blue = NumberUtil.Val( value);
         }
      }
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Blue
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color_Blue ;
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color_Blue = value;
            SetDirty("Blue");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         // Always true, because a color with no optional members always has something to send;
         // this is what lets an iColors entry emit its color whenever the field is set.
         return true;
      }



      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }
         set {
            _typeProps = value;
         }
      }

      public void initialize( )
      {
         // Nothing needs resetting, since the three decimals default to zero.
         return  ;
      }

      protected decimal gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color_Red ;
      protected decimal gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color_Green ;
      protected decimal gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color_Blue ;
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      private static Hashtable mapper;
   }

   [DataContract(Name = @"AnnotateImageResponse.iResponses.imgPropAnn.dominantColors.iColors.color", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color_RESTInterface(  ) : base()
      {
      }

      public SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color_RESTInterface( SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "red", Order = 0 )]
      public string gxTpr_Red
      {
         get {
            // Formats to 10 positions with 5 decimals and trims the left padding, so 128 becomes
            // "128.00000"; green and blue use the same format.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Red, 10, 5)) ;
         }

         set {
            // Parses with "." as the separator and assigns through gxTpr_Red, so unlike the XML
            // string setter it marks the field dirty.
            sdt.gxTpr_Red = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "green", Order = 1 )]
      public string gxTpr_Green
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Green, 10, 5)) ;
         }

         set {
            // Parses green the same way as red, through the dirty-marking property.
            sdt.gxTpr_Green = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "blue", Order = 2 )]
      public string gxTpr_Blue
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Blue, 10, 5)) ;
         }

         set {
            // Parses blue the same way as red, through the dirty-marking property.
            sdt.gxTpr_Blue = NumberUtil.Val( value, ".");
         }

      }




      public SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color sdt
      {
         get {
            return (SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Needed because DataContract deserialization skips constructors; without it the sdt
         // getter would return null when the red, green and blue setters run.
         if ( sdt == null )
         {
            sdt = new SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color() ;
         }
      }
   }
}
