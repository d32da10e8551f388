/*
 * Models one labeling result: a text label, a decimal confidence and an entity id.
 * SdtLabelImages_resultItem stores confidence as a decimal but exposes it in two ways. One is a
 * string form for XML and SOAP, formatted with the invariant culture. The other is the decimal
 * itself, hidden from XML and used by ToJSON and the REST wrapper.
 * SdtLabelImages_resultItem_RESTInterface passes text and entity id straight through and converts
 * confidence to and from a fixed-format string.
 */
using System ;
using System.Collections;
using System.Data.SqlTypes;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Web.SessionState;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.mlk.core.definition
{
   [XmlRoot(ElementName = "LabelImages.resultItem")]
   [XmlType(TypeName =  "LabelImages.resultItem" , Namespace =  "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtLabelImages_resultItem : GxUserType
   {
      /// <summary>
      /// Created lazily by JsonMap and never filled here, so lookups return null.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Strings start empty. Confidence keeps the decimal default of zero on both construction
      /// paths.
      /// </summary>
      public SdtLabelImages_resultItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtLabelImages_resultItem_Text = "";
         gxTv_SdtLabelImages_resultItem_Entityid = "";
      }

      public SdtLabelImages_resultItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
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
      /// All three members are always written; confidence goes in as its decimal value, not as a
      /// string.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("text", gxTpr_Text, false);

         AddObjectProperty("confidence", gxTpr_Confidence, false);

         AddObjectProperty("entityId", gxTpr_Entityid, false);
         return;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName = "text" )]
      [XmlElement(ElementName = "text"   )]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtLabelImages_resultItem_Text ;
         }

         set {
            gxTv_SdtLabelImages_resultItem_Text = value;
            SetDirty("Text");
         }

      }

      /// <summary>
      /// XML and SOAP carry confidence under this string property. The invariant culture keeps a
      /// point as the decimal separator regardless of the server culture, so 0.875 is written as
      /// 0.875 even where a comma is the local separator.
      /// </summary>
      [SoapElement(ElementName = "confidence" )]
      [XmlElement(ElementName = "confidence" )]
      public string gxTpr_Confidence_double
      {
         get {
            return Convert.ToString( gxTv_SdtLabelImages_resultItem_Confidence, CultureInfo.InvariantCulture) ;
         }

         set {
            // Parses the incoming text back into the decimal field with NumberUtil.Val.
            gxTv_SdtLabelImages_resultItem_Confidence = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Decimal view used by code and JSON. XmlIgnore keeps it from clashing with the string
      /// element also named confidence.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtLabelImages_resultItem_Confidence ;
         }

         set {
            gxTv_SdtLabelImages_resultItem_Confidence = value;
            SetDirty("Confidence");
         }

      }

      [SoapElement(ElementName = "entityId" )]
      [XmlElement(ElementName = "entityId" )]
      public string gxTpr_Entityid
      {
         get {
            return gxTv_SdtLabelImages_resultItem_Entityid ;
         }

         set {
            gxTv_SdtLabelImages_resultItem_Entityid = value;
            SetDirty("Entityid");
         }

      }

      #endregion

      public override bool ShouldSerializeSdtJson( )
      {
         return true;
      }


      #region Static type variables
      [SoapIgnore]
      [XmlIgnore]
      static GXTypeInfo _typeProps ;
      override protected GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }
         set {
            _typeProps = value;
         }
      }
      #endregion
      #region Declaration
		protected string		gxTv_SdtLabelImages_resultItem_Text ;
		protected decimal		gxTv_SdtLabelImages_resultItem_Confidence ;
		protected string		gxTv_SdtLabelImages_resultItem_Entityid ;

      /// <summary>
      /// Confidence is not reset here and stays at its default of zero.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtLabelImages_resultItem_Text = "";
         gxTv_SdtLabelImages_resultItem_Entityid = "";
         return  ;
      }
      #endregion
   }

   [DataContractAttribute(Name = "LabelImages.resultItem" , Namespace =  "DravaDor" )]
   [GxJsonSerialization("wrapped")]
   public  class SdtLabelImages_resultItem_RESTInterface : GxGenericCollectionItem<SdtLabelImages_resultItem>, IRequiresSessionState
   {
      public SdtLabelImages_resultItem_RESTInterface( ) : base()
      {
      }

      public SdtLabelImages_resultItem_RESTInterface( SdtLabelImages_resultItem psdt ) : base(psdt)
      {
      }

      #region Properties

      [DataMember(Name="text", Order=0)]
      public  string gxTpr_Text
      {
         get {
            return sdt.gxTpr_Text ;
         }

         set {
            sdt.gxTpr_Text = value;
         }

      }

      [DataMember(Name="confidence", Order=1)]
      public  string gxTpr_Confidence
      {
         get {
            // StringUtil.Str formats to a width of 10 with 5 decimals, and LTrim then removes the
            // leading padding that the fixed width leaves.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5)) ;
         }

         set {
            // Parses with an explicit "." separator argument, so incoming text is read the same
            // way whatever the server culture.
            sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
         }

      }

      [DataMember(Name="entityId", Order=2)]
      public  string gxTpr_Entityid
      {
         get {
            return sdt.gxTpr_Entityid ;
         }

         set {
            sdt.gxTpr_Entityid = value;
         }

      }

      #endregion

      /// <summary>
      /// Typed view of the base Sdt slot, cast to SdtLabelImages_resultItem.
      /// </summary>
      public SdtLabelImages_resultItem sdt
      {
         get {
            return (SdtLabelImages_resultItem)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtLabelImages_resultItem() ;
         }
      }
   }
}
