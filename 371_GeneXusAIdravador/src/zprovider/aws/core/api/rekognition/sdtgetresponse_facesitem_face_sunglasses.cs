/*
 * Holds the sunglasses attribute of a detected face, a decimal confidence with a boolean value,
 * and provides its JSON, XML/SOAP and REST representations. JSON comes from ToJSON. XML and SOAP
 * go through a string view of the confidence that writes the field directly. REST goes through a
 * wrapper class that formats the confidence as fixed five-decimal text and writes through the
 * typed setters. Because the wrapper forwards every member, deserialization first ensures a
 * wrapped object exists.
 */
using GeneXus.Utils;
using GeneXus.Xml;
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.Services;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Http.Server;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Http.Client;
using System.Net.Http;
using System.Globalization;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "GetResponse.FacesItem.Face.Sunglasses")]
   [XmlType(TypeName = "GetResponse.FacesItem.Face.Sunglasses" , Namespace = "DravaDor" )]
   [Serializable]
   public class SdtGetResponse_FacesItem_Face_Sunglasses : GxUserType
   {
      public SdtGetResponse_FacesItem_Face_Sunglasses( )
      {
      }

      public SdtGetResponse_FacesItem_Face_Sunglasses( IGxContext context )
      {
         this.context = context;
         initialize();
      }
      static Hashtable mapper;
      /// <summary>
      /// Creates the map on first call; with no entries ever added in this class, any lookup
      /// returns null.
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
         // The true argument has no effect, since the overload below does not consult
         // includeState.
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // Confidence then Value, the same names and order as the REST data contract below.
         AddObjectProperty("Confidence", gxTpr_Confidence, false);


         AddObjectProperty("Value", gxTpr_Value, false);
         return;
      }

      #region Properties

      /// <summary>
      /// XML and SOAP only see this string form of Confidence; the decimal property is excluded
      /// from XML.
      /// </summary>
      [SoapElement(ElementName="Confidence")]
      [XmlElement(ElementName="Confidence")]
      public string gxTpr_Confidence_double
      {
         get {
            // Uses invariant culture so 99.9 is written with a period, as 99.9, whatever the
            // server culture.
            return System.Convert.ToString(gxTv_SdtGetResponse_FacesItem_Face_Sunglasses_Confidence, CultureInfo.InvariantCulture);
         }

         set {
            // Writes the field without SetDirty, so values read from XML are not flagged as
            // changed.
            gxTv_SdtGetResponse_FacesItem_Face_Sunglasses_Confidence =NumberUtil.Val( value);
         }

      }
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtGetResponse_FacesItem_Face_Sunglasses_Confidence;
         }

         set {
            gxTv_SdtGetResponse_FacesItem_Face_Sunglasses_Confidence = value;
            // The dirty mark uses the serialized member name.
            SetDirty("Confidence");
         }

      }

      [SoapElement(ElementName="Value")]
      [XmlElement(ElementName="Value")]
      public bool gxTpr_Value
      {
         get {
            return gxTv_SdtGetResponse_FacesItem_Face_Sunglasses_Value;
         }

         set {
            gxTv_SdtGetResponse_FacesItem_Face_Sunglasses_Value = value;
            SetDirty("Value");
         }

      }

      #endregion

      /// <summary>
      /// Always returns true, enabling JSON serialization unconditionally.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #region Initialization

      public void initialize( )
      {
         return  ;
      }


     #region Static Type Properties 
  
      /// <summary>
      /// Static backing means the type information is common to all sunglasses instances.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps;
         }

         set {
            _typeProps = value;
         }
      }

      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps;

      #endregion


      #endregion

      #region Declaration

      protected decimal gxTv_SdtGetResponse_FacesItem_Face_Sunglasses_Confidence;
      protected bool gxTv_SdtGetResponse_FacesItem_Face_Sunglasses_Value;

      #endregion

   }

   /// <summary>
   /// REST wrapper that exposes the sunglasses object with Confidence as text and Value as a
   /// boolean.
   /// </summary>
   [DataContract(Name = @"GetResponse.FacesItem.Face.Sunglasses", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtGetResponse_FacesItem_Face_Sunglasses_RESTInterface : GxGenericCollectionItem<SdtGetResponse_FacesItem_Face_Sunglasses>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGetResponse_FacesItem_Face_Sunglasses_RESTInterface() : base()
      {
      }

      public SdtGetResponse_FacesItem_Face_Sunglasses_RESTInterface( SdtGetResponse_FacesItem_Face_Sunglasses psdt ) : base(psdt)
      {
      }
      #region Properties

      [DataMember( Name = "Confidence", Order = 0 )]
      public string gxTpr_Confidence
      {
         get {
            // 99.9 becomes 99.90000: the number is laid out with five decimals in ten characters,
            // then left-trimmed.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
         }

         set {
            // Requires a period as decimal separator and sets through the typed setter, so
            // Confidence is marked dirty.
            sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name = "Value", Order = 1 )]
      public bool gxTpr_Value
      {
         get {
            return sdt.gxTpr_Value;
         }

         set {
            // Goes through the typed setter, which marks Value dirty.
            sdt.gxTpr_Value = value;
         }
      }

      #endregion

      public SdtGetResponse_FacesItem_Face_Sunglasses sdt
      {
         get {
            return (SdtGetResponse_FacesItem_Face_Sunglasses)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Since the serializer does not run a constructor, this creates the wrapped object before
      /// members are assigned; otherwise the setters would hit null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGetResponse_FacesItem_Face_Sunglasses() ;
         }
      }
   }
}
