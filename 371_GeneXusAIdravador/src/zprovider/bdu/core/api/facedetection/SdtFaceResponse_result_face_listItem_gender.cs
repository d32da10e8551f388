/*
 * Holds one gender result: a text type and a decimal probability. It offers the data as XML/SOAP
 * elements, as JSON assembled with AddObjectProperty, and through a DataContract REST wrapper. The
 * decimal field is the stored value. XML sees it as an invariant-culture string, and REST sees it
 * as a string with five decimals. Typed setters call SetDirty with the property name. The wrapper
 * holds the SDT and forwards each property to it, creating the SDT before DataContract
 * deserialization writes into it.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection;
using Microsoft.Win32;
using System.Xml.Schema;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using System.Globalization;
using System.Web.SessionState;
using System.ServiceModel;
using System.Runtime.Serialization.Json;

namespace GeneXus.AI.dravador.zprovider.bdu.core.api.facedetection
{
   [XmlRoot(ElementName="FaceResponse.result.face_listItem.gender")]
   [XmlType(TypeName="FaceResponse.result.face_listItem.gender" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtFaceResponse_result_face_listItem_gender : GxUserType
   {
      /// <summary>
      /// Starts Type as an empty string rather than null; Probability stays at zero until set.
      /// </summary>
      public SdtFaceResponse_result_face_listItem_gender( )
      {
         /* Constructor for serialization */
         gxTv_SdtFaceResponse_result_face_listItem_gender_Type = "";
      }

      /// <summary>
      /// Stores the context and then runs initialize, which gives Type the same empty default as
      /// the parameterless constructor.
      /// </summary>
      public SdtFaceResponse_result_face_listItem_gender( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      #region Json

      /// <summary>
      /// The static table is created lazily and shared by all instances. This class never fills it,
      /// so every name maps to null.
      /// </summary>
      public override  string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// The includeState flag is ignored; type and probability are always added, in that order.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("type", gxTpr_Type, false);


         AddObjectProperty("probability", gxTpr_Probability, false);
         return  ;
      }
      #endregion

      #region Properties

      [SoapElement(ElementName="type" )]
      [XmlElement(ElementName="type"   )]
      public  string gxTpr_Type
      {
         get {
            return gxTv_SdtFaceResponse_result_face_listItem_gender_Type ;
         }

         set {
            gxTv_SdtFaceResponse_result_face_listItem_gender_Type = (string)(value);
            SetDirty("Type");
         }

      }

      /// <summary>
      /// XML and SOAP read probability only through this string, since the decimal property is
      /// marked to be ignored. Formatting uses the invariant culture, so the separator is always a
      /// dot.
      /// </summary>
      [SoapElement(ElementName="probability" )]
      [XmlElement(ElementName="probability"   )]
      public string gxTpr_Probability_double
      {
         get {
            return System.Convert.ToString( gxTv_SdtFaceResponse_result_face_listItem_gender_Probability, System.Globalization.CultureInfo.InvariantCulture);
         }
         // Writes the parsed number directly to the field, bypassing SetDirty, unlike the decimal
         // setter below.
         set {
            gxTv_SdtFaceResponse_result_face_listItem_gender_Probability =NumberUtil.Val( value);
         }
      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Probability
      {
         get {
            return gxTv_SdtFaceResponse_result_face_listItem_gender_Probability ;
         }

         // SetDirty runs on every assignment, whether or not the value changed.
         set {
            gxTv_SdtFaceResponse_result_face_listItem_gender_Probability = (decimal)(value);
            SetDirty("Probability");
         }

      }

      #endregion

      #region Type info methods

      /// <summary>
      /// The backing field is static, so this type information is shared by every instance of the
      /// class.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }
         set {
            _typeProps = value ;
         }
      }

      #endregion

      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }


      /// <summary>
      /// Resets only Type; Probability is left as it is.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFaceResponse_result_face_listItem_gender_Type = "";
	      }

      #region Private variables

      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtFaceResponse_result_face_listItem_gender_Type ;
      protected decimal gxTv_SdtFaceResponse_result_face_listItem_gender_Probability ;

      #endregion

   }

   #region Rest interface



   /// <summary>
   /// DataContract wrapper around the SDT; Order 0 and 1 fix type before probability in the output.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContract(Name="FaceResponse.result.face_listItem.gender" , Namespace="DravaDor")]
   public class SdtFaceResponse_result_face_listItem_gender_RESTInterface : GxGenericCollectionItem<SdtFaceResponse_result_face_listItem_gender>, IRequiresSessionState
   {
      public SdtFaceResponse_result_face_listItem_gender_RESTInterface( ) : base()
      {
      }

      public SdtFaceResponse_result_face_listItem_gender_RESTInterface( SdtFaceResponse_result_face_listItem_gender psdt ) : base(psdt)
      {
      }

      #region Rest Properties


      [DataMember(Name="type", Order=0)]
      public  string gxTpr_Type
      {
         get {
            return sdt.gxTpr_Type ;
         }

         set {
            sdt.gxTpr_Type = (string)value;
         }
      }

      /// <summary>
      /// The getter formats to width 10 with 5 decimals and trims the left padding, so 0.75 is sent
      /// as 0.75000. The setter reads text using "." as the decimal separator.
      /// </summary>
      [DataMember(Name="probability", Order=1)]
      public  string gxTpr_Probability
      {
         get {
            return  StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Probability, 10, 5)) ;
         }

         set {
            sdt.gxTpr_Probability = NumberUtil.Val( value, ".");
         }
      }


      #endregion

      /// <summary>
      /// Casts the base Sdt to this SDT type; the cast fails if the base holds another type.
      /// </summary>
      public SdtFaceResponse_result_face_listItem_gender sdt
      {
         get {
            return (SdtFaceResponse_result_face_listItem_gender)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Runs before DataContract fills members, which happens without a constructor call. It makes
      /// sure the property setters have a wrapped object to write to.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFaceResponse_result_face_listItem_gender() ;
         }
      }

      
   }
   #endregion
}
