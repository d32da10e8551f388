/*
 * Represents the eyeglasses attribute of a detected face, a boolean value with a decimal
 * confidence, together with a REST wrapper that exposes the same instance through a data contract.
 * Values live in two protected fields. The typed setters flag changes with SetDirty, and XML
 * carries confidence as an invariant-culture string. The REST class formats confidence as
 * fixed-decimal text and parses it back with a "." separator, passing the boolean through
 * unchanged.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Http.Server;
using System.Web.SessionState;
using GeneXus.WebControls;
using System.Xml.Serialization;

using System.ServiceModel;

namespace GeneXus.AI.dravador.zprovider.aws.core.api.rekognition
{
   [XmlType(TypeName =  "DetectFacesResponse.FaceDetailsItem.Eyeglasses" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "DetectFacesResponse.FaceDetailsItem.Eyeglasses")]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses : GxUserType
   {
      /// <summary>
      /// Used by serializers; nothing needs defaulting, since Confidence starts at zero and Value
      /// at false.
      /// </summary>
      public SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Keeps the context and calls initialize, which has no fields to reset for this type.
      /// </summary>
      public SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Lazily created, process-wide table; this class never adds entries to it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Returns the mapped name for a JSON key; with the table left empty, every lookup returns
      /// null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      /// <summary>
      /// Same output as ToJSON(true).
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds Confidence and then Value to the JSON object in that order.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Confidence", gxTpr_Confidence, false);
         AddObjectProperty("Value", gxTpr_Value, false);
         return  ;
      }

      /// <summary>
      /// String form of Confidence for XML and SOAP, formatted with the invariant culture. Its
      /// setter bypasses SetDirty by writing the field directly.
      /// </summary>
      [XmlElement(ElementName="Confidence")]
      [SoapElement(ElementName="Confidence")]
      public string gxTpr_Confidence_double
      {
         get {
            return Convert.ToString(this.gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses_Confidence, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses_Confidence = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Kept out of XML so that only the string form is written; assigning marks Confidence dirty.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses_Confidence ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses_Confidence = value;
            SetDirty("Confidence");
         }

      }

      /// <summary>
      /// Boolean, so XML writes it natively and no string twin is needed; the setter marks Value
      /// dirty.
      /// </summary>
      [XmlElement(ElementName="Value")]
      [SoapElement(ElementName="Value")]
      public bool gxTpr_Value
      {
         get {
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses_Value ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses_Value = value;
            SetDirty("Value");
         }

      }

      /// <summary>
      /// Always opts this type into SDT JSON serialization.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
          return true;
      }



      #region Json
      /// <summary>
      /// One TypeInfo per class, not per instance, because the backing field is static.
      /// </summary>
      private static GeneXus.Utils.GXTypeInfo _typeProps ;
      [ System.Xml.Serialization.XmlIgnore]
      [ System.Xml.Serialization.SoapIgnore]
      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }
      #endregion
      /// <summary>
      /// Leaves both fields as they are, so an instance built with a context starts with zero
      /// confidence and false.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #region Declaration


      protected decimal gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses_Confidence;

      protected bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses_Value;
      #endregion
   }

   /// <summary>
   /// Data-contract wrapper over the eyeglasses item, marked for default JSON serialization.
   /// </summary>
   [DataContract(Name =  "DetectFacesResponse.FaceDetailsItem.Eyeglasses" , Namespace = "DravaDor" )]
   [GxJsonSerializationAttribute("default")]
   public class SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses_RESTInterface : GxGenericCollectionItem<SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses_RESTInterface( ) : base()
      {
      }

      public SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses_RESTInterface( SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses psdt ) : base(psdt)
      {
      }
      #region WebMethods

      #endregion
      #region WebMethods

      #endregion
      #region WebMethods

      #endregion


      /// <summary>
      /// Emits Confidence as Str text of width 10 with 5 decimals, left-trimmed, so 99.9 becomes
      /// "99.90000". Input is read with "." as the decimal point before it is stored on the wrapped
      /// item.
      /// </summary>
      [DataMember( Name = "Confidence" , Order = 0 )]
      public  string gxTpr_Confidence
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
         }

         set {
            sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// Bool passed straight through to the wrapped item, unlike Confidence, which crosses as
      /// text.
      /// </summary>
      [DataMember( Name = "Value" , Order = 1 )]
      public  bool gxTpr_Value
      {
         get {
            return sdt.gxTpr_Value ;
         }

         set {
            sdt.gxTpr_Value = value;
         }

      }

      /// <summary>
      /// Creates the wrapped item before members are deserialized, because the data-contract
      /// serializer skips constructors and sdt would otherwise be null.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses() ;
         }
      }

      /// <summary>
      /// Typed view of the base class's Sdt; the cast assumes the base holds an eyeglasses item.
      /// </summary>
      public SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses sdt
      {
         get {
            return (SdtDetectFacesResponse_FaceDetailsItem_Eyeglasses)Sdt;
         }

         set {
            Sdt = value;
         }

      }

   }

}
