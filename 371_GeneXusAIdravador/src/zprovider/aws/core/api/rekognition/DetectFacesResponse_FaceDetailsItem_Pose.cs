/*
 * Holds three decimal head angles, Pitch, Roll and Yaw, and moves them between XML/SOAP, GeneXus
 * JSON and a REST data contract. Each angle is exposed twice in the main class: a string property
 * that XML binds to, printing and parsing the number as text, and a decimal property hidden from
 * XML whose setter marks that field dirty. ToJSON writes the three decimals in a fixed order. The
 * REST wrapper keeps no data; its three string members format and parse the values of a wrapped
 * main-class instance.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Reflection;
using GeneXus.Attributes;
using System.Runtime.Serialization;
using System.Collections;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Runtime.Serialization.Json;
using GeneXus.Web.Security;

namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   [XmlRoot(ElementName="DetectFacesResponse.FaceDetailsItem.Pose")]
   [XmlType(TypeName="DetectFacesResponse.FaceDetailsItem.Pose" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtDetectFacesResponse_FaceDetailsItem_Pose : GxUserType
   {
      /// <summary>
      /// Leaves the context unset and all three angles at their default of zero.
      /// </summary>
      public SdtDetectFacesResponse_FaceDetailsItem_Pose( )
      {
      }

      public SdtDetectFacesResponse_FaceDetailsItem_Pose(  IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// The static Hashtable is created on first call and shared by every instance; since this
      /// class adds no entries, the lookup returns null for any name.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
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
      /// Properties are added Pitch, Roll, Yaw; includeState does not change what is written.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Pitch", gxTpr_Pitch, false);


         AddObjectProperty("Roll", gxTpr_Roll, false);


         AddObjectProperty("Yaw", gxTpr_Yaw, false);
      }

      /// <summary>
      /// Getter uses InvariantCulture so the decimal separator is a dot in any locale (-12.5m gives
      /// "-12.5"); the setter stores the parsed value directly, without SetDirty.
      /// </summary>
      [SoapElement(ElementName="Pitch")]
      [XmlElement(ElementName="Pitch")]
      public string gxTpr_Pitch_double
      {
         get {
            return  Convert.ToString(gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_Pitch, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_Pitch =  NumberUtil.Val(value);
         }

      }

      /// <summary>
      /// Excluded from XML so the element Pitch is bound only once, by the string property; the
      /// setter flags Pitch as changed.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Pitch
      {
         get {
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_Pitch ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_Pitch = value;
            SetDirty("Pitch");
         }

      }

      /// <summary>
      /// Same text conversion as Pitch: invariant-culture output, NumberUtil.Val on input, no dirty
      /// flag on the XML path.
      /// </summary>
      [SoapElement(ElementName="Roll")]
      [XmlElement(ElementName="Roll")]
      public string gxTpr_Roll_double
      {
         get {
            return  Convert.ToString(gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_Roll, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_Roll =  NumberUtil.Val(value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Roll
      {
         get {
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_Roll ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_Roll = value;
            SetDirty("Roll");
         }

      }

      /// <summary>
      /// Same text conversion as Pitch and Roll, applied to the Yaw field.
      /// </summary>
      [SoapElement(ElementName="Yaw")]
      [XmlElement(ElementName="Yaw")]
      public string gxTpr_Yaw_double
      {
         get {
            return  Convert.ToString(gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_Yaw, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_Yaw =  NumberUtil.Val(value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Yaw
      {
         get {
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_Yaw ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_Yaw = value;
            SetDirty("Yaw");
         }

      }

      public override bool ShouldSerializeSdtJson( )
      {
          return true;
      }

      #region Dirty
      #endregion

      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      public void initialize( )
      {
         return  ;
      }

      #region Declaration

      static Hashtable mapper;

      [SoapIgnore]
      [XmlIgnore]
      static GXTypeInfo _typeProps;

      /// <summary>
      /// All three start at zero, so an instance that was never filled prints "0" for each angle in
      /// XML.
      /// </summary>
      protected Decimal gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_Pitch ;
      protected Decimal gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_Roll ;
      protected Decimal gxTv_SdtDetectFacesResponse_FaceDetailsItem_Pose_Yaw ;
      #endregion
   }

   [DataContract(Name="DetectFacesResponse.FaceDetailsItem.Pose", Namespace="DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtDetectFacesResponse_FaceDetailsItem_Pose_RESTInterface : GxGenericCollectionItem<SdtDetectFacesResponse_FaceDetailsItem_Pose>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDetectFacesResponse_FaceDetailsItem_Pose_RESTInterface() : base()
      {
      }

      public SdtDetectFacesResponse_FaceDetailsItem_Pose_RESTInterface( SdtDetectFacesResponse_FaceDetailsItem_Pose psdt ) : base(psdt)
      {
      }

      #region IGxJSONSerializable

      /// <summary>
      /// Formats with five decimals in a ten-character field and trims the left padding: -12.34567
      /// is nine characters, padded to ten, then trimmed back to "-12.34567"; the setter parses
      /// with a dot as the separator.
      /// </summary>
      [DataMember( Name = "Pitch" , Order = 0 )]
      public string gxTpr_Pitch
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Pitch, 10, 5));
         }

         set {
            sdt.gxTpr_Pitch = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "Roll" , Order = 1 )]
      public string gxTpr_Roll
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Roll, 10, 5));
         }

         set {
            sdt.gxTpr_Roll = NumberUtil.Val( value, ".");
         }

      }

      [DataMember( Name = "Yaw" , Order = 2 )]
      public string gxTpr_Yaw
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Yaw, 10, 5));
         }

         set {
            sdt.gxTpr_Yaw = NumberUtil.Val( value, ".");
         }

      }

      #endregion

      public SdtDetectFacesResponse_FaceDetailsItem_Pose sdt
      {
         get {
            return (SdtDetectFacesResponse_FaceDetailsItem_Pose)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Deserialization does not call constructors, so this supplies an empty Pose before the
      /// Pitch, Roll and Yaw setters write into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDetectFacesResponse_FaceDetailsItem_Pose() ;
         }
      }

   }

}
