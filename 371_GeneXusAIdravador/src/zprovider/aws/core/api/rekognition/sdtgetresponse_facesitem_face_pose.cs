/*
 * Holds the head pose of a detected face as three decimal angles, Pitch, Roll and Yaw, and
 * serializes them three ways. ToJSON builds the JSON form, string-typed properties carry the XML
 * and SOAP elements, and the companion wrapper class exposes a REST data contract in the fixed
 * order Pitch, Roll, Yaw. Each angle keeps one decimal backing field and one typed setter that
 * flags it dirty. The wrapper and the string properties only convert text to and from these
 * fields.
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
using System.Globalization;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   [XmlSerializerFormat]
   [XmlRoot(ElementName = "GetResponse.FacesItem.Face.Pose")]
   [XmlType(TypeName = "GetResponse.FacesItem.Face.Pose" , Namespace = "DravaDor" )]
   [Serializable]
   public class SdtGetResponse_FacesItem_Face_Pose : GxUserType
   {
      public SdtGetResponse_FacesItem_Face_Pose( )
      {
      }

      public SdtGetResponse_FacesItem_Face_Pose( IGxContext context )
      {
         this.context = context;
         initialize();
      }
      static Hashtable mapper;
      /// <summary>
      /// The map is created empty on first use and never filled in this class, so any lookup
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
         // Delegates with true, although the overload below ignores the flag, so both calls
         // produce the same three properties.
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // Property names passed here must stay in step with the XML element names and the REST
         // data-member names.
         AddObjectProperty("Pitch", gxTpr_Pitch, false);


         AddObjectProperty("Roll", gxTpr_Roll, false);


         AddObjectProperty("Yaw", gxTpr_Yaw, false);
         return;
      }

      #region Properties

      /// <summary>
      /// XML and SOAP read and write Pitch through this string property, since the decimal property
      /// is marked XmlIgnore.
      /// </summary>
      [SoapElement(ElementName="Pitch")]
      [XmlElement(ElementName="Pitch")]
      public string gxTpr_Pitch_double
      {
         get {
            // Invariant culture fixes the decimal separator as a period, so an angle of -12.5 is
            // written as -12.5 regardless of server locale.
            return System.Convert.ToString(gxTv_SdtGetResponse_FacesItem_Face_Pose_Pitch, CultureInfo.InvariantCulture);
         }

         set {
            // Assigns the field directly, so deserializing XML does not mark Pitch dirty, whereas
            // assigning gxTpr_Pitch does.
            gxTv_SdtGetResponse_FacesItem_Face_Pose_Pitch =NumberUtil.Val( value);
         }

      }
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Pitch
      {
         get {
            return gxTv_SdtGetResponse_FacesItem_Face_Pose_Pitch;
         }

         set {
            gxTv_SdtGetResponse_FacesItem_Face_Pose_Pitch = value;
            // Dirty flags use the serialized member name, matching the name given to
            // AddObjectProperty.
            SetDirty("Pitch");
         }

      }

      [SoapElement(ElementName="Roll")]
      [XmlElement(ElementName="Roll")]
      public string gxTpr_Roll_double
      {
         get {
            return System.Convert.ToString(gxTv_SdtGetResponse_FacesItem_Face_Pose_Roll, CultureInfo.InvariantCulture);
         }

         set {
            // Like the Pitch string setter, this bypasses SetDirty.
            gxTv_SdtGetResponse_FacesItem_Face_Pose_Roll =NumberUtil.Val( value);
         }

      }
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Roll
      {
         get {
            return gxTv_SdtGetResponse_FacesItem_Face_Pose_Roll;
         }

         set {
            gxTv_SdtGetResponse_FacesItem_Face_Pose_Roll = value;
            SetDirty("Roll");
         }

      }

      [SoapElement(ElementName="Yaw")]
      [XmlElement(ElementName="Yaw")]
      public string gxTpr_Yaw_double
      {
         get {
            return System.Convert.ToString(gxTv_SdtGetResponse_FacesItem_Face_Pose_Yaw, CultureInfo.InvariantCulture);
         }

         set {
            // Like the Pitch string setter, this bypasses SetDirty.
            gxTv_SdtGetResponse_FacesItem_Face_Pose_Yaw =NumberUtil.Val( value);
         }

      }
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Yaw
      {
         get {
            return gxTv_SdtGetResponse_FacesItem_Face_Pose_Yaw;
         }

         set {
            gxTv_SdtGetResponse_FacesItem_Face_Pose_Yaw = value;
            SetDirty("Yaw");
         }

      }

      #endregion

      /// <summary>
      /// Fixed at true, so JSON serialization is always enabled for this type.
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
      /// The getter and setter share one static field, so assigning TypeInfo on any instance
      /// changes it for all instances of the class.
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

      /// <summary>
      /// Decimal fields hold the angles exactly as parsed, without binary floating-point rounding.
      /// </summary>
      protected decimal gxTv_SdtGetResponse_FacesItem_Face_Pose_Pitch;
      protected decimal gxTv_SdtGetResponse_FacesItem_Face_Pose_Roll;
      protected decimal gxTv_SdtGetResponse_FacesItem_Face_Pose_Yaw;

      #endregion

   }

   /// <summary>
   /// REST wrapper; the Order values fix the output sequence Pitch, Roll, Yaw.
   /// </summary>
   [DataContract(Name = @"GetResponse.FacesItem.Face.Pose", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtGetResponse_FacesItem_Face_Pose_RESTInterface : GxGenericCollectionItem<SdtGetResponse_FacesItem_Face_Pose>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtGetResponse_FacesItem_Face_Pose_RESTInterface() : base()
      {
      }

      public SdtGetResponse_FacesItem_Face_Pose_RESTInterface( SdtGetResponse_FacesItem_Face_Pose psdt ) : base(psdt)
      {
      }
      #region Properties

      [DataMember( Name = "Pitch", Order = 0 )]
      public string gxTpr_Pitch
      {
         get {
            // A pitch of -12.5 becomes -12.50000: five decimals in a 10-character field, with
            // leading spaces trimmed.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Pitch, 10, 5));
         }

         set {
            // Uses a period as the decimal separator, and goes through the typed setter so Pitch
            // is flagged dirty.
            sdt.gxTpr_Pitch = NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name = "Roll", Order = 1 )]
      public string gxTpr_Roll
      {
         get {
            // Same fixed five-decimal text form as Pitch.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Roll, 10, 5));
         }

         set {
            sdt.gxTpr_Roll = NumberUtil.Val( value, ".");
         }
      }

      [DataMember( Name = "Yaw", Order = 2 )]
      public string gxTpr_Yaw
      {
         get {
            // Same fixed five-decimal text form as Pitch.
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Yaw, 10, 5));
         }

         set {
            sdt.gxTpr_Yaw = NumberUtil.Val( value, ".");
         }
      }

      #endregion

      public SdtGetResponse_FacesItem_Face_Pose sdt
      {
         get {
            return (SdtGetResponse_FacesItem_Face_Pose)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// The serializer skips constructors, so this hook creates the wrapped pose before the Pitch,
      /// Roll and Yaw setters forward into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtGetResponse_FacesItem_Face_Pose() ;
         }
      }
   }
}
