/*
 * Holds two numeric scores from an image analysis, clip-art type and line-drawing type, as
 * decimals. SdtAnalysis_imageType exposes each score twice: a decimal property for code, whose
 * setter marks the record dirty, and a string property for XML and SOAP that converts to and from
 * text. SdtAnalysis_imageType_RESTInterface wraps one record and publishes both scores to REST as
 * formatted strings, parsing strings back on input.
 */
using System;
using System.Collections;
using System.Web.Services;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Reflection;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Security;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.computervision
{
   [XmlRoot(ElementName="Analysis.imageType")]
   [XmlType(TypeName="Analysis.imageType" , Namespace="DravaDor" )]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtAnalysis_imageType : GxUserType
   {
      /// <summary>
      /// Needs no setup: both decimal fields start at 0.
      /// </summary>
      public SdtAnalysis_imageType( )
      {
      }

      public SdtAnalysis_imageType(IGxContext context)
      {
         this.context = context;	
         initialize();
      }

      static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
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
      /// Writes the decimal values themselves, not their text forms.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("clipArtType", gxTpr_Cliparttype, false);

         AddObjectProperty("lineDrawingType", gxTpr_Linedrawingtype, false);
      }

      /// <summary>
      /// XML and SOAP text of the clip-art score; the invariant culture fixes a point as decimal
      /// separator, so 0.25 gives "0.25". The setter parses with NumberUtil.Val and, unlike the
      /// decimal setter, does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="clipArtType")]
      [XmlElement(ElementName="clipArtType")]
      public string gxTpr_Cliparttype_double
      {
         get {
            return Convert.ToString( gxTv_SdtAnalysis_imageType_Cliparttype, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtAnalysis_imageType_Cliparttype =  NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Cliparttype
      {
         get {
            return gxTv_SdtAnalysis_imageType_Cliparttype ;
         }

         set {
            gxTv_SdtAnalysis_imageType_Cliparttype = value;
            SetDirty("Cliparttype");
         }

      }

      /// <summary>
      /// Same text conversion for the line-drawing score; its setter also skips SetDirty.
      /// </summary>
      [SoapElement(ElementName="lineDrawingType")]
      [XmlElement(ElementName="lineDrawingType")]
      public string gxTpr_Linedrawingtype_double
      {
         get {
            return Convert.ToString( gxTv_SdtAnalysis_imageType_Linedrawingtype, System.Globalization.CultureInfo.InvariantCulture) ;
         }

         set {
            gxTv_SdtAnalysis_imageType_Linedrawingtype =  NumberUtil.Val( value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Linedrawingtype
      {
         get {
            return gxTv_SdtAnalysis_imageType_Linedrawingtype ;
         }

         set {
            gxTv_SdtAnalysis_imageType_Linedrawingtype = value;
            SetDirty("Linedrawingtype");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }

      #nullable disable
      /// <summary>
      /// Static backing field, shared by every instance of this class.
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

      [NonSerializedAttribute]
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;

      protected decimal gxTv_SdtAnalysis_imageType_Cliparttype  ;
      protected decimal gxTv_SdtAnalysis_imageType_Linedrawingtype  ;

      /// <summary>
      /// Nothing to reset, so the context constructor leaves both scores at 0.
      /// </summary>
      public void initialize( )
      {
      }
   }

   #nullable disable
   [DataContract(Name=@"Analysis.imageType", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtAnalysis_imageType_RESTInterface : GxGenericCollectionItem<SdtAnalysis_imageType>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtAnalysis_imageType_RESTInterface( ) : base()
      {
      }

      public SdtAnalysis_imageType_RESTInterface( SdtAnalysis_imageType psdt ) : base(psdt)
      {
      }

      #nullable enable
      /// <summary>
      /// REST text of the clip-art score: Str formats with length 10 and 5 decimals and LTrim drops
      /// the leading padding, so 0.25 is sent as "0.25000", unlike the XML text. The setter parses
      /// with "." named as the decimal separator.
      /// </summary>
      [DataMember(Name="clipArtType", Order=0)]
      #nullable disable
      public  string gxTpr_Cliparttype
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Cliparttype, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Cliparttype = NumberUtil.Val( value, ".");
         }

      }

      #nullable enable
      /// <summary>
      /// Same formatting and parsing for the line-drawing score.
      /// </summary>
      [DataMember(Name="lineDrawingType", Order=1)]
      #nullable disable
      public  string gxTpr_Linedrawingtype
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Linedrawingtype, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Linedrawingtype = NumberUtil.Val( value, ".");
         }

      }


      public SdtAnalysis_imageType sdt
      {
         get {
            return (SdtAnalysis_imageType)Sdt ;
         }

         set {
            Sdt = value ;
         }

      }

      /// <summary>
      /// Attaches a fresh record before deserialization sets members, so the forwarding setters
      /// never reach a null record.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtAnalysis_imageType() ;
         }
      }
   }
   #nullable restore
}
