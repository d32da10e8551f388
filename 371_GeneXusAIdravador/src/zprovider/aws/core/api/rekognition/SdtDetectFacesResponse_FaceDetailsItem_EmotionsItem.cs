/*
 * Holds one emotion entry of a face-detection response, a decimal confidence and a type string,
 * and gives a second class that exposes the same data for REST data-contract serialization. The
 * first class keeps the values in protected fields. Its typed setters mark the changed property
 * dirty, while XML serialization reads and writes confidence through an invariant-culture string
 * property. The REST class keeps no fields of its own and converts confidence to and from text on
 * each access through the wrapped instance, so edits through either view land in the same fields.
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
   [XmlType(TypeName =  "DetectFacesResponse.FaceDetailsItem.EmotionsItem" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "DetectFacesResponse.FaceDetailsItem.EmotionsItem")]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem : GxUserType
   {
      /// <summary>
      /// Parameterless constructor used by serializers; it sets Type to an empty string so the
      /// field never starts as null, but it neither sets a context nor calls initialize.
      /// </summary>
      public SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem_Type = "";
      }

      /// <summary>
      /// Stores the context, then runs initialize, which gives Type the same empty default as the
      /// parameterless constructor.
      /// </summary>
      public SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by every instance of this class; it is created on the first JsonMap call and
      /// nothing in this class adds entries to it.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Looks the name up in the shared table; with no entries added here, any key yields null, as
      /// a Hashtable does for a missing key.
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
      /// Delegates to the overload with includeState set to true.
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Emits Confidence and then Type as object properties, passing the decimal and the string as
      /// they stand.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Confidence", gxTpr_Confidence, false);
         AddObjectProperty("Type", gxTpr_Type, false);
         return  ;
      }

      /// <summary>
      /// XML and SOAP see Confidence through this string. The getter formats the decimal with the
      /// invariant culture, so 0.5 is written as "0.5" whatever the server locale. The setter
      /// parses with NumberUtil.Val and writes the field directly, so unlike gxTpr_Confidence it
      /// does not call SetDirty.
      /// </summary>
      [XmlElement(ElementName="Confidence")]
      [SoapElement(ElementName="Confidence")]
      public string gxTpr_Confidence_double
      {
         get {
            return Convert.ToString(this.gxTv_SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem_Confidence, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem_Confidence = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Typed accessor hidden from XML so that Confidence is not emitted twice; setting it records
      /// Confidence as dirty.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem_Confidence ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem_Confidence = value;
            SetDirty("Confidence");
         }

      }

      /// <summary>
      /// Serialized directly as a string element; the setter marks Type dirty.
      /// </summary>
      [XmlElement(ElementName="Type")]
      [SoapElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem_Type ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem_Type = value;
            SetDirty("Type");
         }

      }

      /// <summary>
      /// Returns true unconditionally, so this type always takes part in SDT JSON serialization.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
          return true;
      }



      #region Json
      /// <summary>
      /// Static backing field, so a TypeInfo assigned through any instance is seen by all instances
      /// of this class.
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
      /// Resets only Type; Confidence keeps its value, which is zero on a new instance.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem_Type = "";
         return  ;
      }

      #region Declaration


      protected decimal gxTv_SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem_Confidence;

      protected String gxTv_SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem_Type;
      #endregion
   }

   /// <summary>
   /// REST-facing view of the same emotion item that reads and writes through the wrapped instance.
   /// It is marked for wrapped JSON serialization, as the landmark item is, while the eyeglasses,
   /// eyes-open and gender parts use default.
   /// </summary>
   [DataContract(Name =  "DetectFacesResponse.FaceDetailsItem.EmotionsItem" , Namespace = "DravaDor" )]
   [GxJsonSerializationAttribute("wrapped")]
   public class SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem_RESTInterface : GxGenericCollectionItem<SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem_RESTInterface( ) : base()
      {
      }

      public SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem_RESTInterface( SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem psdt ) : base(psdt)
      {
      }
      #region WebMethods

      #endregion
      #region WebMethods

      #endregion
      #region WebMethods

      #endregion


      /// <summary>
      /// Confidence crosses the REST boundary as text. Str formats to width 10 with 5 decimals and
      /// LTrim strips the left padding, so 87.25 becomes "87.25000". Incoming text is parsed with
      /// "." as the decimal separator, and assigning through sdt.gxTpr_Confidence marks the value
      /// dirty.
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
      /// Plain pass-through to the wrapped item's Type, so setting it here also marks Type dirty
      /// there.
      /// </summary>
      [DataMember( Name = "Type" , Order = 1 )]
      public  string gxTpr_Type
      {
         get {
            return sdt.gxTpr_Type ;
         }

         set {
            sdt.gxTpr_Type = (string)(value);
         }

      }

      /// <summary>
      /// Runs before data-contract members are assigned. That serializer does not call
      /// constructors, so without this step sdt would be null and the first property setter would
      /// throw.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem() ;
         }
      }

      /// <summary>
      /// Casts the base item's Sdt to the concrete emotion type; setting it replaces the wrapped
      /// instance.
      /// </summary>
      public SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem sdt
      {
         get {
            return (SdtDetectFacesResponse_FaceDetailsItem_EmotionsItem)Sdt;
         }

         set {
            Sdt = value;
         }

      }

   }

}
