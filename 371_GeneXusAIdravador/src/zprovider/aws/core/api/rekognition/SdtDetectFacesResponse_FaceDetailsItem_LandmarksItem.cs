/*
 * Describes one facial landmark from a face-detection response: a type string and decimal X and Y
 * coordinates, with a REST wrapper that exposes the same instance through a data contract. The
 * main class keeps each coordinate in a decimal field. For XML it presents each one through a
 * separate invariant-culture string property, so the decimal accessors can be ignored there. Typed
 * setters mark changes dirty, the string setters do not, and the wrapper formats both coordinates
 * as five-decimal text in Type, X, Y order.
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
   [XmlType(TypeName =  "DetectFacesResponse.FaceDetailsItem.LandmarksItem" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "DetectFacesResponse.FaceDetailsItem.LandmarksItem")]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem : GxUserType
   {
      /// <summary>
      /// Parameterless constructor for serializers; Type starts empty rather than null, and X and Y
      /// start at zero.
      /// </summary>
      public SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem_Type = "";
      }

      /// <summary>
      /// Records the context and calls initialize, which sets Type to empty.
      /// </summary>
      public SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Static map shared by every landmark instance; it is created on demand and left empty here.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Since no entries are ever added, this returns null for every name passed in.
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
      /// Calls ToJSON(true).
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Emits Type, X and Y in that order, matching the DataMember order used by the wrapper.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Type", gxTpr_Type, false);
         AddObjectProperty("X", gxTpr_X, false);
         AddObjectProperty("Y", gxTpr_Y, false);
         return  ;
      }

      /// <summary>
      /// Landmark type as a plain string element; its setter marks Type dirty.
      /// </summary>
      [XmlElement(ElementName="Type")]
      [SoapElement(ElementName="Type")]
      public string gxTpr_Type
      {
         get {
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem_Type ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem_Type = value;
            SetDirty("Type");
         }

      }

      /// <summary>
      /// XML and SOAP carry X as invariant-culture text, so 0.25 is written "0.25" on any locale.
      /// The setter parses with NumberUtil.Val and assigns the field without SetDirty.
      /// </summary>
      [XmlElement(ElementName="X")]
      [SoapElement(ElementName="X")]
      public string gxTpr_X_double
      {
         get {
            return Convert.ToString(this.gxTv_SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem_X, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem_X = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Decimal X hidden from XML to avoid a duplicate element; assignments here are flagged
      /// dirty.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_X
      {
         get {
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem_X ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem_X = value;
            SetDirty("X");
         }

      }

      /// <summary>
      /// Same text handling as X: formatted with the invariant culture, and parsing does not mark
      /// the field dirty.
      /// </summary>
      [XmlElement(ElementName="Y")]
      [SoapElement(ElementName="Y")]
      public string gxTpr_Y_double
      {
         get {
            return Convert.ToString(this.gxTv_SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem_Y, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem_Y = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Excluded from XML in favor of the string twin; setting Y marks it dirty.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Y
      {
         get {
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem_Y ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem_Y = value;
            SetDirty("Y");
         }

      }

      /// <summary>
      /// Returning true keeps this type in SDT JSON serialization.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
          return true;
      }



      #region Json
      /// <summary>
      /// Per-class rather than per-instance storage for TypeInfo, because the field is static.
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
      /// Only Type is reset; X and Y keep their current values.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem_Type = "";
         return  ;
      }

      #region Declaration


      protected String gxTv_SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem_Type;

      protected decimal gxTv_SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem_X;

      protected decimal gxTv_SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem_Y;
      #endregion
   }

   /// <summary>
   /// REST view of a landmark item, marked for wrapped JSON serialization like the emotion item,
   /// with no fields of its own.
   /// </summary>
   [DataContract(Name =  "DetectFacesResponse.FaceDetailsItem.LandmarksItem" , Namespace = "DravaDor" )]
   [GxJsonSerializationAttribute("wrapped")]
   public class SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem_RESTInterface : GxGenericCollectionItem<SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem_RESTInterface( ) : base()
      {
      }

      public SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem_RESTInterface( SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem psdt ) : base(psdt)
      {
      }
      #region WebMethods

      #endregion
      #region WebMethods

      #endregion
      #region WebMethods

      #endregion


      /// <summary>
      /// Type is passed through to the wrapped item, which marks it dirty on assignment.
      /// </summary>
      [DataMember( Name = "Type" , Order = 0 )]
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
      /// X goes out as Str text of width 10 with 5 decimals, left-trimmed, so 0.4 becomes
      /// "0.40000"; incoming text is parsed with "." as the decimal separator.
      /// </summary>
      [DataMember( Name = "X" , Order = 1 )]
      public  string gxTpr_X
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_X, 10, 5));
         }

         set {
            sdt.gxTpr_X = NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// Same conversion as X: a left-trimmed fixed five-decimal string out, and "."-separated
      /// parsing in.
      /// </summary>
      [DataMember( Name = "Y" , Order = 2 )]
      public  string gxTpr_Y
      {
         get {
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Y, 10, 5));
         }

         set {
            sdt.gxTpr_Y = NumberUtil.Val( value, ".");
         }

      }

      /// <summary>
      /// Hooked to run before deserialized members are assigned; without it sdt would be null
      /// because data-contract deserialization skips constructors.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem() ;
         }
      }

      /// <summary>
      /// Casts the base Sdt to the landmark type; a set replaces the wrapped object.
      /// </summary>
      public SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem sdt
      {
         get {
            return (SdtDetectFacesResponse_FaceDetailsItem_LandmarksItem)Sdt;
         }

         set {
            Sdt = value;
         }

      }

   }

}
