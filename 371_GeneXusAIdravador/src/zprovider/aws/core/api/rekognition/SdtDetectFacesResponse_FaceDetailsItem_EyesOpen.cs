/*
 * Carries the eyes-open attribute of a detected face, a true or false value and how confident the
 * detection is, plus a REST wrapper over the same object. The main class stores both in protected
 * fields, marks them dirty through its typed setters and serializes confidence to XML as
 * invariant-culture text. The wrapper exposes confidence as fixed five-decimal text and the
 * boolean unchanged, delegating every read and write to the wrapped instance.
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
   [XmlType(TypeName =  "DetectFacesResponse.FaceDetailsItem.EyesOpen" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "DetectFacesResponse.FaceDetailsItem.EyesOpen")]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtDetectFacesResponse_FaceDetailsItem_EyesOpen : GxUserType
   {
      /// <summary>
      /// Serializer entry point; Confidence defaults to zero and Value to false without any
      /// explicit assignment.
      /// </summary>
      public SdtDetectFacesResponse_FaceDetailsItem_EyesOpen( )
      {
         /* Constructor for serialization */
      }

      /// <summary>
      /// Sets the context and runs initialize, which has nothing to reset here.
      /// </summary>
      public SdtDetectFacesResponse_FaceDetailsItem_EyesOpen( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Static table made on first use and never filled by this class.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Lookup in the shared table; because no keys are added here, the result is null for any
      /// input.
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
      /// Forwards to ToJSON(true).
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes Confidence, then Value.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Confidence", gxTpr_Confidence, false);
         AddObjectProperty("Value", gxTpr_Value, false);
         return  ;
      }

      /// <summary>
      /// XML and SOAP carry Confidence as invariant-culture text, so a locale using a comma
      /// separator still gets "0.5". Parsing back goes straight to the field without marking it
      /// dirty.
      /// </summary>
      [XmlElement(ElementName="Confidence")]
      [SoapElement(ElementName="Confidence")]
      public string gxTpr_Confidence_double
      {
         get {
            return Convert.ToString(this.gxTv_SdtDetectFacesResponse_FaceDetailsItem_EyesOpen_Confidence, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_EyesOpen_Confidence = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Decimal accessor excluded from XML so Confidence appears once; its setter records the
      /// change as dirty.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_EyesOpen_Confidence ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_EyesOpen_Confidence = value;
            SetDirty("Confidence");
         }

      }

      /// <summary>
      /// Serialized as an XML boolean; assigning marks Value dirty.
      /// </summary>
      [XmlElement(ElementName="Value")]
      [SoapElement(ElementName="Value")]
      public bool gxTpr_Value
      {
         get {
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_EyesOpen_Value ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_EyesOpen_Value = value;
            SetDirty("Value");
         }

      }

      /// <summary>
      /// Unconditionally true, so SDT JSON serialization includes this type.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
          return true;
      }



      #region Json
      /// <summary>
      /// Static, so one TypeInfo is shared by every eyes-open instance.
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
      /// Nothing to reset, so a context-built instance begins with zero confidence and false.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #region Declaration


      protected decimal gxTv_SdtDetectFacesResponse_FaceDetailsItem_EyesOpen_Confidence;

      protected bool gxTv_SdtDetectFacesResponse_FaceDetailsItem_EyesOpen_Value;
      #endregion
   }

   /// <summary>
   /// REST view of the eyes-open item with default JSON serialization; it stores nothing itself.
   /// </summary>
   [DataContract(Name =  "DetectFacesResponse.FaceDetailsItem.EyesOpen" , Namespace = "DravaDor" )]
   [GxJsonSerializationAttribute("default")]
   public class SdtDetectFacesResponse_FaceDetailsItem_EyesOpen_RESTInterface : GxGenericCollectionItem<SdtDetectFacesResponse_FaceDetailsItem_EyesOpen>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDetectFacesResponse_FaceDetailsItem_EyesOpen_RESTInterface( ) : base()
      {
      }

      public SdtDetectFacesResponse_FaceDetailsItem_EyesOpen_RESTInterface( SdtDetectFacesResponse_FaceDetailsItem_EyesOpen psdt ) : base(psdt)
      {
      }
      #region WebMethods

      #endregion
      #region WebMethods

      #endregion
      #region WebMethods

      #endregion


      /// <summary>
      /// Formats through Str with width 10 and 5 decimals, then drops the leading spaces, so 3
      /// becomes "3.00000". Text coming in is parsed with "." as the decimal separator.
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
      /// Reads and writes the wrapped item's Value directly as a bool.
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
      /// Guarantees a wrapped item exists before deserialized members are set, since data-contract
      /// deserialization does not run the constructor.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDetectFacesResponse_FaceDetailsItem_EyesOpen() ;
         }
      }

      /// <summary>
      /// Exposes the base Sdt cast to the eyes-open type; assigning swaps the wrapped instance.
      /// </summary>
      public SdtDetectFacesResponse_FaceDetailsItem_EyesOpen sdt
      {
         get {
            return (SdtDetectFacesResponse_FaceDetailsItem_EyesOpen)Sdt;
         }

         set {
            Sdt = value;
         }

      }

   }

}
