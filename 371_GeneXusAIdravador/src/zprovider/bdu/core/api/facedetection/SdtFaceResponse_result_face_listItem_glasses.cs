/*
 * Holds one glasses result: a text type and a decimal probability. It can be serialized as
 * XML/SOAP elements, as JSON through AddObjectProperty, or through a DataContract REST wrapper.
 * The decimal field holds the value. The XML property converts it to and from an invariant-culture
 * string, while the REST property uses a five-decimal string. Typed setters record changes with
 * SetDirty. The REST wrapper delegates both members to the SDT it holds, and creates that SDT
 * ahead of DataContract deserialization.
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
   [XmlRoot(ElementName="FaceResponse.result.face_listItem.glasses")]
   [XmlType(TypeName="FaceResponse.result.face_listItem.glasses" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtFaceResponse_result_face_listItem_glasses : GxUserType
   {
      /// <summary>
      /// Type starts as an empty string so reads before any assignment do not return null;
      /// Probability defaults to zero.
      /// </summary>
      public SdtFaceResponse_result_face_listItem_glasses( )
      {
         /* Constructor for serialization */
         gxTv_SdtFaceResponse_result_face_listItem_glasses_Type = "";
      }

      /// <summary>
      /// With a context, initialize sets Type to the same empty string the parameterless
      /// constructor uses.
      /// </summary>
      public SdtFaceResponse_result_face_listItem_glasses( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      #region Json

      /// <summary>
      /// Uses a static table, created on first use and shared by all instances. Because the class
      /// never adds entries, the result is null for any name.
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
      /// includeState has no effect here; the output always holds type followed by probability.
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
            return gxTv_SdtFaceResponse_result_face_listItem_glasses_Type ;
         }

         set {
            gxTv_SdtFaceResponse_result_face_listItem_glasses_Type = (string)(value);
            SetDirty("Type");
         }

      }

      /// <summary>
      /// This string view is the only form of probability that XML and SOAP see. The invariant
      /// culture keeps the decimal separator a dot, e.g. 0.1 reads as 0.1.
      /// </summary>
      [XmlElement(ElementName="probability"   )]
      [SoapElement(ElementName="probability" )]
      public string gxTpr_Probability_double
      {
         get {
            return System.Convert.ToString( gxTv_SdtFaceResponse_result_face_listItem_glasses_Probability, System.Globalization.CultureInfo.InvariantCulture);
         }
         // Stores the parsed value without calling SetDirty, unlike the typed decimal setter.
         set {
            gxTv_SdtFaceResponse_result_face_listItem_glasses_Probability =NumberUtil.Val( value);
         }
      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Probability
      {
         get {
            return gxTv_SdtFaceResponse_result_face_listItem_glasses_Probability ;
         }

         // Marks Probability dirty on every assignment, including when the value is unchanged.
         set {
            gxTv_SdtFaceResponse_result_face_listItem_glasses_Probability = (decimal)(value);
            SetDirty("Probability");
         }

      }

      #endregion

      #region Type info methods

      /// <summary>
      /// Static backing field: type information set through one instance applies to all instances.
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
      /// Only Type is reset; Probability is not touched.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFaceResponse_result_face_listItem_glasses_Type = "";
	      }

      #region Private variables

      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtFaceResponse_result_face_listItem_glasses_Type ;
      protected decimal gxTv_SdtFaceResponse_result_face_listItem_glasses_Probability ;

      #endregion

   }

   #region Rest interface



   /// <summary>
   /// Exposes the SDT to DataContract serialization; the Order values emit type first and
   /// probability second.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContract(Name="FaceResponse.result.face_listItem.glasses" , Namespace="DravaDor")]
   public class SdtFaceResponse_result_face_listItem_glasses_RESTInterface : GxGenericCollectionItem<SdtFaceResponse_result_face_listItem_glasses>, IRequiresSessionState
   {
      public SdtFaceResponse_result_face_listItem_glasses_RESTInterface( ) : base()
      {
      }

      public SdtFaceResponse_result_face_listItem_glasses_RESTInterface( SdtFaceResponse_result_face_listItem_glasses psdt ) : base(psdt)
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
      /// StringUtil.Str pads to width 10 with 5 decimals and LTrim strips the leading spaces, so
      /// 0.6 goes out as 0.60000. Input is parsed with "." as the decimal separator.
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
      /// Reinterprets the base Sdt as this SDT type; the cast needs the base to hold this exact
      /// type.
      /// </summary>
      public SdtFaceResponse_result_face_listItem_glasses sdt
      {
         get {
            return (SdtFaceResponse_result_face_listItem_glasses)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract builds the object without a constructor, so this fills in a wrapped SDT
      /// first; otherwise the setters would hit a null sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFaceResponse_result_face_listItem_glasses() ;
         }
      }

      
   }
   #endregion
}
