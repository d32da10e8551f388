/*
 * Holds one race result: a text type and a decimal probability. It offers the data as XML/SOAP
 * elements, as JSON built with AddObjectProperty, and through a DataContract REST wrapper. The
 * decimal field is the stored value. XML and SOAP use an invariant-culture string of it, and REST
 * uses a five-decimal string. Typed setters call SetDirty with the property name. The wrapper
 * holds the SDT and forwards type and probability to it, creating the SDT before DataContract
 * deserialization populates it.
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
   [XmlRoot(ElementName="FaceResponse.result.face_listItem.race")]
   [XmlType(TypeName="FaceResponse.result.face_listItem.race" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtFaceResponse_result_face_listItem_race : GxUserType
   {
      /// <summary>
      /// Type begins as an empty string rather than null; Probability is zero until assigned.
      /// </summary>
      public SdtFaceResponse_result_face_listItem_race( )
      {
         /* Constructor for serialization */
         gxTv_SdtFaceResponse_result_face_listItem_race_Type = "";
      }

      /// <summary>
      /// Sets the context, then initialize gives Type the empty default also used by the
      /// parameterless constructor.
      /// </summary>
      public SdtFaceResponse_result_face_listItem_race( IGxContext context )
      {
         this.context = context;	
         initialize();
      }

      #region Json

      /// <summary>
      /// Lazily creates a static table shared by all instances. Nothing here adds to it, so the
      /// lookup always yields null.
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
      /// Ignores includeState and always emits type, then probability.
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
            return gxTv_SdtFaceResponse_result_face_listItem_race_Type ;
         }

         set {
            gxTv_SdtFaceResponse_result_face_listItem_race_Type = (string)(value);
            SetDirty("Type");
         }

      }

      /// <summary>
      /// XML and SOAP see probability only through this string, because the decimal property is
      /// ignored by both. The invariant culture keeps the output as, for example, 0.33 on every
      /// locale.
      /// </summary>
      [XmlElement(ElementName="probability"   )]
      [SoapElement(ElementName="probability" )]
      public string gxTpr_Probability_double
      {
         get {
            return System.Convert.ToString( gxTv_SdtFaceResponse_result_face_listItem_race_Probability, System.Globalization.CultureInfo.InvariantCulture);
         }
         // Parsed input goes straight into the field, without the SetDirty call the decimal setter
         // makes.
         set {
            gxTv_SdtFaceResponse_result_face_listItem_race_Probability =NumberUtil.Val( value);
         }
      }

      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Probability
      {
         get {
            return gxTv_SdtFaceResponse_result_face_listItem_race_Probability ;
         }

         // Marks Probability dirty on every assignment, even when unchanged.
         set {
            gxTv_SdtFaceResponse_result_face_listItem_race_Probability = (decimal)(value);
            SetDirty("Probability");
         }

      }

      #endregion

      #region Type info methods

      /// <summary>
      /// The static backing field makes the type information shared across all instances.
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
      /// Resets Type only; Probability is not changed.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtFaceResponse_result_face_listItem_race_Type = "";
	      }

      #region Private variables

      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtFaceResponse_result_face_listItem_race_Type ;
      protected decimal gxTv_SdtFaceResponse_result_face_listItem_race_Probability ;

      #endregion

   }

   #region Rest interface



   /// <summary>
   /// DataContract wrapper for the SDT; the Order values place type before probability.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContract(Name="FaceResponse.result.face_listItem.race" , Namespace="DravaDor")]
   public class SdtFaceResponse_result_face_listItem_race_RESTInterface : GxGenericCollectionItem<SdtFaceResponse_result_face_listItem_race>, IRequiresSessionState
   {
      public SdtFaceResponse_result_face_listItem_race_RESTInterface( ) : base()
      {
      }

      public SdtFaceResponse_result_face_listItem_race_RESTInterface( SdtFaceResponse_result_face_listItem_race psdt ) : base(psdt)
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
      /// Formatted to width 10 with 5 decimals and then left-trimmed, so 0.9 is sent as 0.90000.
      /// The setter parses with "." as the decimal separator.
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
      /// Casts the base Sdt to this SDT type; the base must hold that type.
      /// </summary>
      public SdtFaceResponse_result_face_listItem_race sdt
      {
         get {
            return (SdtFaceResponse_result_face_listItem_race)Sdt;
         }

         set {
            Sdt = value;
         }
      }

      /// <summary>
      /// Because DataContract deserialization does not call constructors, this supplies a wrapped
      /// SDT before the type and probability setters write through sdt.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtFaceResponse_result_face_listItem_race() ;
         }
      }

      
   }
   #endregion
}
