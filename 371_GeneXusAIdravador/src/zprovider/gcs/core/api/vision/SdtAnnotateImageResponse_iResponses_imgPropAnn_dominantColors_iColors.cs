/*
 * Holds one entry of the dominantColors list: a nested color object plus two decimals, score and
 * pixelFraction. Each decimal is stored once and exposed three ways: as a decimal property for
 * code, as an invariant-culture string for XML, and as a fixed-format string on the REST class.
 * The color object is created on first read and tracked with a null flag, like the parent objects,
 * while the two numbers have no null state and default to zero. JSON output always carries both
 * numbers and adds color only when it exists.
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
   [XmlRoot(ElementName = "AnnotateImageResponse.iResponses.imgPropAnn.dominantColors.iColors")]
   [XmlType(TypeName = "AnnotateImageResponse.iResponses.imgPropAnn.dominantColors.iColors" , Namespace = "DravaDor" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors : GxUserType
   {
      public SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors( )
      {
      }

      public SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors( IGxContext context )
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
      /// score and pixelFraction are written unconditionally, so an entry that never received
      /// values still sends 0 for both; color is skipped only when its field is null.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         if ( gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Color != null )
         {
            AddObjectProperty("color", gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Color, false);
         }
         AddObjectProperty("score", gxTpr_Score, false);
         AddObjectProperty("pixelFraction", gxTpr_Pixelfraction, false);
         return  ;
      }
      [SoapElement(ElementName="color")]
      [XmlElement(ElementName="color")]
      public SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color gxTpr_Color
      {
         // Reading creates an empty color, clears the null flag and marks it dirty, so once read
         // the color is always emitted, even if its components were never set.
         get {
            if ( gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Color == null )
            {
               gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Color = new SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color(context);
            }
            gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Color_N = false;
            SetDirty("Color");
            return gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Color ;
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Color_N = false;
            gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Color = value;
            SetDirty("Color");
         }

      }

      /// <summary>
      /// Clears the field and raises the flag together.
      /// </summary>
      public void gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Color_SetNull( )
      {
         gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Color_N = true;
         gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Color = null;
      }

      public bool gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Color_IsNull( )
      {
         return (gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Color==null) ;
      }
      public bool ShouldSerializegxTpr_Color_Json()
      {
         // The color type always answers true from ShouldSerializeSdtJson, so this comes down to a
         // null check on the field.
         return (gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Color != null) && (gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Color.ShouldSerializeSdtJson()) ;
      }

      /// <summary>
      /// The XML view of score formats with the invariant culture, so the decimal point is a period
      /// whatever the locale, and 0.75 gives "0.75"; the setter parses through NumberUtil.Val and,
      /// unlike gxTpr_Score, does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="score")]
      [XmlElement(ElementName="score")]
      public string gxTpr_Score_double
      {
         get {
            return Convert.ToString( gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Score, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Score = NumberUtil.Val( value);
         }
      }
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Score
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Score ;
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Score = value;
            SetDirty("Score");
         }

      }

      [SoapElement(ElementName="pixelFraction")]
      [XmlElement(ElementName="pixelFraction")]
      public string gxTpr_Pixelfraction_double
      {
         get {
            return Convert.ToString( gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Pixelfraction, CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Pixelfraction = NumberUtil.Val( value);
         }
      }
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Pixelfraction
      {
         get {
            return gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Pixelfraction ;
         }

         set {
            gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Pixelfraction = value;
            SetDirty("Pixelfraction");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         // An entry always counts as having content, because its two numbers have no absent state.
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
         // Only the color flag needs setting, since the decimals start at zero by default.
         gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Color_N = true;
         return  ;
      }

      protected bool gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Color_N;
      protected decimal gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Score ;
      protected decimal gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Pixelfraction ;
      protected SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color gxTv_SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_Color = null;
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      private static Hashtable mapper;
   }

   [DataContract(Name = @"AnnotateImageResponse.iResponses.imgPropAnn.dominantColors.iColors", Namespace = "DravaDor")]
   [GxJsonSerialization("wrapped")]
   public class SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_RESTInterface : GxGenericCollectionItem<SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_RESTInterface(  ) : base()
      {
      }

      public SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_RESTInterface( SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors psdt ) : base(psdt)
      {
      }

      [DataMember( Name = "color", Order = 0 , EmitDefaultValue = false )]
      public SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color_RESTInterface gxTpr_Color
      {
         get {
            // Returns null only when the color field is null, and EmitDefaultValue = false then
            // omits color; score and pixelFraction carry no such option, so they are always
            // present.
            if ( sdt.ShouldSerializegxTpr_Color_Json())
               return new SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors_color_RESTInterface(sdt.gxTpr_Color) ;
            else
               return null;
         }

         set {
            // value must be non-null because its sdt is read.
            sdt.gxTpr_Color = value.sdt;
         }

      }

      [DataMember( Name = "score", Order = 1 )]
      public string gxTpr_Score
      {
         get {
            // Formats to 10 positions with 5 decimals and trims the left padding, so 0.75 becomes
            // "0.75000" and 0 becomes "0.00000".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Score, 10, 5)) ;
         }

         set {
            // Parses with "." as the decimal separator, matching the getter's output, and assigns
            // through gxTpr_Score, so the field is marked dirty.
            sdt.gxTpr_Score = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "pixelFraction", Order = 2 )]
      public string gxTpr_Pixelfraction
      {
         get {
            // Uses the same 10-position, 5-decimal format as score, so 0.125 becomes "0.12500".
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Pixelfraction, 10, 5)) ;
         }

         set {
            // Parses with "." as the separator and assigns through gxTpr_Pixelfraction, which
            // marks the field dirty.
            sdt.gxTpr_Pixelfraction = NumberUtil.Val( value, ".");
         }

      }




      public SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors sdt
      {
         get {
            return (SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Needed because DataContract deserialization skips constructors; the default inner
         // object is created before the member setters run.
         if ( sdt == null )
         {
            sdt = new SdtAnnotateImageResponse_iResponses_imgPropAnn_dominantColors_iColors() ;
         }
      }
   }
}
