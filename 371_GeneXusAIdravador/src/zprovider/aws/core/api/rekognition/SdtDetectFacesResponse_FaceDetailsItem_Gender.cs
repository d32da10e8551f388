/*
 * Models the gender attribute of a detected face, a string value and a decimal confidence, with a
 * REST data-contract wrapper around the same instance. The main class defaults Value to an empty
 * string in both constructors and marks changes dirty in its typed setters. XML reads confidence
 * through an invariant-culture string. The wrapper turns confidence into fixed five-decimal text
 * on output, parses "."-separated text on input and forwards Value as is.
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
   [XmlType(TypeName =  "DetectFacesResponse.FaceDetailsItem.Gender" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "DetectFacesResponse.FaceDetailsItem.Gender")]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtDetectFacesResponse_FaceDetailsItem_Gender : GxUserType
   {
      /// <summary>
      /// Serializer constructor; it gives Value an empty string so it is never null, without
      /// setting a context.
      /// </summary>
      public SdtDetectFacesResponse_FaceDetailsItem_Gender( )
      {
         /* Constructor for serialization */
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender_Value = "";
      }

      /// <summary>
      /// Stores the context and calls initialize, which sets Value to empty just like the
      /// parameterless constructor.
      /// </summary>
      public SdtDetectFacesResponse_FaceDetailsItem_Gender( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared across all instances and created lazily; no entries are added in this class.
      /// </summary>
      private static Hashtable mapper;
      /// <summary>
      /// Maps a JSON name through the empty table, so any key returns null.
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
      /// Same as ToJSON(true).
      /// </summary>
      public override void ToJSON( )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Adds Confidence, then Value, each taken from its typed accessor.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("Confidence", gxTpr_Confidence, false);
         AddObjectProperty("Value", gxTpr_Value, false);
         return  ;
      }

      /// <summary>
      /// Invariant-culture string form of Confidence for XML and SOAP; the setter writes the field
      /// through NumberUtil.Val without calling SetDirty.
      /// </summary>
      [XmlElement(ElementName="Confidence")]
      [SoapElement(ElementName="Confidence")]
      public string gxTpr_Confidence_double
      {
         get {
            return Convert.ToString(this.gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender_Confidence, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender_Confidence = NumberUtil.Val( value);
         }

      }

      /// <summary>
      /// Hidden from XML so that Confidence is written only once; the setter marks the property
      /// dirty.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public decimal gxTpr_Confidence
      {
         get {
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender_Confidence ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender_Confidence = value;
            SetDirty("Confidence");
         }

      }

      /// <summary>
      /// String element serialized as is; assigning flags Value as dirty.
      /// </summary>
      [XmlElement(ElementName="Value")]
      [SoapElement(ElementName="Value")]
      public string gxTpr_Value
      {
         get {
            return gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender_Value ;
         }

         set {
            gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender_Value = value;
            SetDirty("Value");
         }

      }

      /// <summary>
      /// Always true, so this type is always included in SDT JSON output.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
          return true;
      }



      #region Json
      /// <summary>
      /// A static field, so TypeInfo set on one gender instance applies to all.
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
      /// Restores Value to empty; Confidence is left as it is.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender_Value = "";
         return  ;
      }

      #region Declaration


      protected decimal gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender_Confidence;

      protected string gxTv_SdtDetectFacesResponse_FaceDetailsItem_Gender_Value;
      #endregion
   }

   /// <summary>
   /// Data-contract view of the gender item, using default JSON serialization and delegating to the
   /// wrapped instance.
   /// </summary>
   [DataContract(Name =  "DetectFacesResponse.FaceDetailsItem.Gender" , Namespace = "DravaDor" )]
   [GxJsonSerializationAttribute("default")]
   public class SdtDetectFacesResponse_FaceDetailsItem_Gender_RESTInterface : GxGenericCollectionItem<SdtDetectFacesResponse_FaceDetailsItem_Gender>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtDetectFacesResponse_FaceDetailsItem_Gender_RESTInterface( ) : base()
      {
      }

      public SdtDetectFacesResponse_FaceDetailsItem_Gender_RESTInterface( SdtDetectFacesResponse_FaceDetailsItem_Gender psdt ) : base(psdt)
      {
      }
      #region WebMethods

      #endregion
      #region WebMethods

      #endregion
      #region WebMethods

      #endregion


      /// <summary>
      /// Output uses Str with width 10 and 5 decimals, trimmed on the left, so 12.5 yields
      /// "12.50000". Input is parsed with "." as the decimal separator and stored through the
      /// dirty-marking setter.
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
      /// String pass-through; the cast is on a value that is already a string.
      /// </summary>
      [DataMember( Name = "Value" , Order = 1 )]
      public  string gxTpr_Value
      {
         get {
            return sdt.gxTpr_Value ;
         }

         set {
            sdt.gxTpr_Value = (string)(value);
         }

      }

      /// <summary>
      /// The data-contract serializer does not call constructors, so this hook creates the wrapped
      /// item before any member setter needs it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtDetectFacesResponse_FaceDetailsItem_Gender() ;
         }
      }

      /// <summary>
      /// Returns the base Sdt as a gender item; setting replaces what the wrapper points to.
      /// </summary>
      public SdtDetectFacesResponse_FaceDetailsItem_Gender sdt
      {
         get {
            return (SdtDetectFacesResponse_FaceDetailsItem_Gender)Sdt;
         }

         set {
            Sdt = value;
         }

      }

   }

}
