/*
 * Holds one face-shape result: a text type and a decimal probability. It offers the same data
 * three ways: XML/SOAP elements, JSON built through AddObjectProperty, and a DataContract REST
 * wrapper. The decimal field is the stored value. The XML path reads and writes it as an
 * invariant-culture string, and the REST path as a fixed five-decimal string. Setting either typed
 * property calls SetDirty with the property name. The REST wrapper forwards every read and write
 * to the object it wraps, and creates that object before DataContract deserialization fills it.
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
   [XmlRoot(ElementName="FaceResponse.result.face_listItem.face_shape")]
   [XmlType(TypeName="FaceResponse.result.face_listItem.face_shape" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtFaceResponse_result_face_listItem_face_shape : GxUserType
   {
      /// <summary>
      /// Gives Type an empty string so it is never null before a serializer sets it; Probability
      /// keeps the decimal default of zero.
      /// </summary>
      public SdtFaceResponse_result_face_listItem_face_shape( )
      {
         /* Constructor for serialization */
         gxTv_SdtFaceResponse_result_face_listItem_face_shape_Type = "";
      }

      /// <summary>
      /// Used when a GeneXus context is available; initialize then applies the same empty-string
      /// default for Type as the parameterless constructor.
      /// </summary>
      public SdtFaceResponse_result_face_listItem_face_shape( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      #region Json

      /// <summary>
      /// Looks the name up in one static table shared by all instances, created on the first call.
      /// Nothing in this class adds entries, so the lookup yields null for any name.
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
      /// includeState is not read here; both fields are written on every call, type first and then
      /// probability.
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
            return gxTv_SdtFaceResponse_result_face_listItem_face_shape_Type ;
         }

         set {
            gxTv_SdtFaceResponse_result_face_listItem_face_shape_Type = (string)(value);
            SetDirty("Type");
         }

      }

      /// <summary>
      /// XML and SOAP carry probability through this string view, because the decimal property
      /// below is ignored by both. The getter formats with the invariant culture, so 0.5 reads as
      /// 0.5 whatever the server locale.
      /// </summary>
      [XmlElement(ElementName="probability"   )]
      [SoapElement(ElementName="probability" )]
      public string gxTpr_Probability_double
      {
         get {
            return System.Convert.ToString( gxTv_SdtFaceResponse_result_face_listItem_face_shape_Probability, System.Globalization.CultureInfo.InvariantCulture);
         }
         // Parses with NumberUtil.Val and stores straight into the field, so unlike the decimal
         // setter it does not call SetDirty.
         set {
            gxTv_SdtFaceResponse_result_face_listItem_face_shape_Probability =NumberUtil.Val( value);
         }
      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Probability
      {
         get {
            return gxTv_SdtFaceResponse_result_face_listItem_face_shape_Probability ;
         }

         // Every assignment marks Probability dirty, even when the new value equals the old one.
         set {
            gxTv_SdtFaceResponse_result_face_listItem_face_shape_Probability = (decimal)(value);
            SetDirty("Probability");
         }

      }

      #endregion

      #region Type info methods

      /// <summary>
      /// Backed by a static field, so a value set through any instance is seen by every instance of
      /// this class.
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
      /// Only resets Type; Probability keeps its current value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFaceResponse_result_face_listItem_face_shape_Type = "";
	      }

      #region Private variables

      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtFaceResponse_result_face_listItem_face_shape_Type ;
      protected decimal gxTv_SdtFaceResponse_result_face_listItem_face_shape_Probability ;

      #endregion

   }

   #region Rest interface



   /// <summary>
   /// Wraps the SDT for DataContract serialization; the DataMember Order values put type before
   /// probability.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContract(Name="FaceResponse.result.face_listItem.face_shape" , Namespace="DravaDor")]
   public class SdtFaceResponse_result_face_listItem_face_shape_RESTInterface : GxGenericCollectionItem<SdtFaceResponse_result_face_listItem_face_shape>, IRequiresSessionState
   {
      public SdtFaceResponse_result_face_listItem_face_shape_RESTInterface( ) : base()
      {
      }

      public SdtFaceResponse_result_face_listItem_face_shape_RESTInterface( SdtFaceResponse_result_face_listItem_face_shape psdt ) : base(psdt)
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
      /// Sent as text: StringUtil.Str formats to width 10 with 5 decimals and LTrim removes the
      /// leading padding, so 0.98 becomes 0.98000. The setter parses with "." as the decimal
      /// separator, whatever the culture.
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
      /// Typed view of the base Sdt object; the cast requires the base to hold this SDT type.
      /// </summary>
      public SdtFaceResponse_result_face_listItem_face_shape sdt
      {
         get {
            return (SdtFaceResponse_result_face_listItem_face_shape)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so this creates the wrapped object
      /// before the setters above write into it; without it they would dereference null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFaceResponse_result_face_listItem_face_shape() ;
         }
      }

      
   }
   #endregion
}
