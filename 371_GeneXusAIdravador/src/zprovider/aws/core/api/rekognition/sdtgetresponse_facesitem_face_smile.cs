/*
 * Holds the smile attribute of a detected face, a decimal confidence and a boolean value. It
 * serializes the attribute to JSON through ToJSON, to XML and SOAP through a string view of the
 * confidence, and to a REST data contract through the companion wrapper class. The wrapper owns no
 * fields and forwards each property to the wrapped object. The wrapped object must therefore exist
 * before deserialization assigns any member.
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
   [XmlRoot(ElementName = "GetResponse.FacesItem.Face.Smile")]
   [XmlType(TypeName = "GetResponse.FacesItem.Face.Smile" , Namespace = "DravaDor" )]
   [Serializable]
   public class SdtGetResponse_FacesItem_Face_Smile : GxUserType
   {
      public SdtGetResponse_FacesItem_Face_Smile( )
      {
      }

      public SdtGetResponse_FacesItem_Face_Smile( IGxContext context )
      {
         this.context = context;
         initialize();
      }
      static Hashtable mapper;
      /// <summary>
      /// The shared map is created lazily and left empty by this class, so the result is null for
      /// every name asked.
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
         // Calls the flagged overload with true. That overload ignores the flag, so the state
         // option changes nothing here.
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // Names given here match the XML element names and REST data-member names, so all three
         // forms agree.
         AddObjectProperty("Confidence", gxTpr_Confidence, false);


         AddObjectProperty("Value", gxTpr_Value, false);
         return;
      }

      #region Properties

      /// <summary>
      /// This string property, not the decimal one, is what XML and SOAP serialize as Confidence.
      /// </summary>
      [SoapElement(ElementName="Confidence")]
      [XmlElement(ElementName="Confidence")]
      public string gxTpr_Confidence_double
      {
         get {
            // Invariant culture keeps the period separator, so 64.3 is written as 64.3 on any
            // server locale.
            return System.Convert.ToString(gxTv_SdtGetResponse_FacesItem_Face_Smile_Confidence, CultureInfo.InvariantCulture);
         }

         set {
            // Assigns the field straight away, skipping the dirty flag that the decimal setter
            // raises.
            gxTv_SdtGetResponse_FacesItem_Face_Smile_Confidence =NumberUtil.Val( value);
         }

      }
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtGetResponse_FacesItem_Face_Smile_Confidence;
         }

         set {
            gxTv_SdtGetResponse_FacesItem_Face_Smile_Confidence = value;
            // Records the change under the member's serialized name.
            SetDirty("Confidence");
         }

      }

      [SoapElement(ElementName="Value")]
      [XmlElement(ElementName="Value")]
      public bool gxTpr_Value
      {
         get {
            return gxTv_SdtGetResponse_FacesItem_Face_Smile_Value;
         }

         set {
            gxTv_SdtGetResponse_FacesItem_Face_Smile_Value = value;
            SetDirty("Value");
         }

      }

      #endregion

      /// <summary>
      /// Hard-wired to true, so JSON serialization of this type is never switched off.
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
      /// The backing field is static, so one type-information object serves every smile instance.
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

      protected decimal gxTv_SdtGetResponse_FacesItem_Face_Smile_Confidence;
      protected bool gxTv_SdtGetResponse_FacesItem_Face_Smile_Value;

      #endregion

   }

   /// <summary>
   /// REST view of the smile object; Order places Confidence before Value.
   /// </summary>
   [DataContract(Name = @"GetResponse.FacesItem.Face.Smile", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtGetResponse_FacesItem_Face_Smile_RESTInterface : GxGenericCollectionItem<SdtGetResponse_FacesItem_Face_Smile>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGetResponse_FacesItem_Face_Smile_RESTInterface() : base()
      {
      }

      public SdtGetResponse_FacesItem_Face_Smile_RESTInterface( SdtGetResponse_FacesItem_Face_Smile psdt ) : base(psdt)
      {
      }
      #region Properties

      [DataMember( Name = "Confidence", Order = 0 )]
      public string gxTpr_Confidence
      {
         get {
            // A confidence of 64.3 is sent as 64.30000: five decimals in a 10-character field,
            // leading spaces trimmed.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
         }

         set {
            // The period is the required decimal separator. The typed setter then marks Confidence
            // dirty.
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
            // Passes straight through to the typed setter, which flags Value dirty.
            sdt.gxTpr_Value = value;
         }
      }

      #endregion

      public SdtGetResponse_FacesItem_Face_Smile sdt
      {
         get {
            return (SdtGetResponse_FacesItem_Face_Smile)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// The serializer builds this wrapper without a constructor. The hook creates the wrapped
      /// smile object so the setters have a target.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGetResponse_FacesItem_Face_Smile() ;
         }
      }
   }
}
