/*
 * Models an OCR general-recognition response: error code and message, log id, direction,
 * exception, word count and a collection of word-result items. It converts the response between
 * JSON, XML/SOAP and typed properties. Scalar values sit in protected fields; their typed setters
 * mark changes with SetDirty, and each decimal has a string twin for XML and SOAP that prints and
 * parses in invariant culture. The words_result collection stays null until first read or
 * assigned, and it is left out of JSON while null. A separate flag tracks whether the collection
 * was explicitly nulled.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.ocr
{
   [XmlSerializerFormat]
   [XmlType(TypeName =  "OcrGeneralResponse" , Namespace = "DravaDor" )]
   [XmlRoot(ElementName = "OcrGeneralResponse")]
   [Serializable]
   public class SdtOcrGeneralResponse : GxUserType
   {
      /// <summary>
      /// Serializer constructor: empties error_msg only, without setting context or calling
      /// initialize.
      /// </summary>
      public SdtOcrGeneralResponse( )
      {
         /* Constructor for serialization */
         gxTv_SdtOcrGeneralResponse_Error_msg = "";

      }

      public SdtOcrGeneralResponse( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      private static Hashtable mapper;
      /// <summary>
      /// The private mapper table receives no entries in this class, so every lookup returns null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Every scalar is written on each call; includeState is not consulted.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("error_code", gxTpr_Error_code, false);


         AddObjectProperty("error_msg", gxTpr_Error_msg, false);


         AddObjectProperty("log_id", gxTpr_Log_id, false);


         AddObjectProperty("direction", gxTpr_Direction, false);


         AddObjectProperty("exception", gxTpr_Exception, false);


         AddObjectProperty("words_result_num", gxTpr_Words_result_num, false);

         // Checks the field instead of the property, because the property getter would create an
         // empty collection and mark it dirty.
         if (gxTv_SdtOcrGeneralResponse_Words_result != null)
         {
            AddObjectProperty("words_result", gxTv_SdtOcrGeneralResponse_Words_result, false);
         }
         return;
      }
      #endregion

      #region Properties

      /// <summary>
      /// error_code is a plain long, so it needs no string twin; XML and SOAP use this property
      /// directly.
      /// </summary>
      [XmlElement(ElementName = "error_code"  )]
      [SoapElement(ElementName = "error_code" )]
      public long gxTpr_Error_code
      {
         get {
            return gxTv_SdtOcrGeneralResponse_Error_code ;
         }

         set {
            gxTv_SdtOcrGeneralResponse_Error_code = value;
            SetDirty("Error_code");
         }

      }

      [XmlElement(ElementName = "error_msg"  )]
      [SoapElement(ElementName = "error_msg" )]
      public string gxTpr_Error_msg
      {
         get {
            return gxTv_SdtOcrGeneralResponse_Error_msg ;
         }

         set {
            gxTv_SdtOcrGeneralResponse_Error_msg = value;
            SetDirty("Error_msg");
         }

      }

      /// <summary>
      /// String form of log_id for XML and SOAP, written in invariant culture and read with
      /// NumberUtil.Val. This setter does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName = "log_id" )]
      [XmlElement(ElementName = "log_id"   )]
      public String gxTpr_Log_id_double
      {
         get {
            return Convert.ToString(gxTv_SdtOcrGeneralResponse_Log_id, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtOcrGeneralResponse_Log_id =NumberUtil.Val(value);
         }

      }

      /// <summary>
      /// The typed log_id is hidden from XML and SOAP so the element is not produced twice.
      /// </summary>
      [ SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Log_id
      {
         get {
            return gxTv_SdtOcrGeneralResponse_Log_id ;
         }

         set {
            gxTv_SdtOcrGeneralResponse_Log_id = value;
            SetDirty("Log_id");
         }

      }

      /// <summary>
      /// direction, exception and words_result_num below use the same pairing: a string property
      /// for XML and SOAP plus an ignored decimal property for code.
      /// </summary>
      [SoapElement(ElementName = "direction" )]
      [XmlElement(ElementName = "direction"   )]
      public String gxTpr_Direction_double
      {
         get {
            return Convert.ToString(gxTv_SdtOcrGeneralResponse_Direction, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtOcrGeneralResponse_Direction =NumberUtil.Val(value);
         }

      }

      [ SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Direction
      {
         get {
            return gxTv_SdtOcrGeneralResponse_Direction ;
         }

         set {
            gxTv_SdtOcrGeneralResponse_Direction = value;
            SetDirty("Direction");
         }

      }

      [XmlElement(ElementName = "exception"  )]
      [SoapElement(ElementName = "exception" )]
      public String gxTpr_Exception_double
      {
         get {
            return Convert.ToString(gxTv_SdtOcrGeneralResponse_Exception, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtOcrGeneralResponse_Exception =NumberUtil.Val(value);
         }

      }

      [ SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Exception
      {
         get {
            return gxTv_SdtOcrGeneralResponse_Exception ;
         }

         set {
            gxTv_SdtOcrGeneralResponse_Exception = value;
            SetDirty("Exception");
         }

      }

      [SoapElement(ElementName = "words_result_num" )]
      [XmlElement(ElementName = "words_result_num"   )]
      public String gxTpr_Words_result_num_double
      {
         get {
            return Convert.ToString(gxTv_SdtOcrGeneralResponse_Words_result_num, CultureInfo.InvariantCulture);
         }

         set {
            gxTv_SdtOcrGeneralResponse_Words_result_num =NumberUtil.Val(value);
         }

      }

      [ SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Words_result_num
      {
         get {
            return gxTv_SdtOcrGeneralResponse_Words_result_num ;
         }

         set {
            gxTv_SdtOcrGeneralResponse_Words_result_num = value;
            SetDirty("Words_result_num");
         }

      }


      #region Words_result

      [SoapElement(ElementName = "words_result")]
      [XmlArray(ElementName = "words_result"), XmlArrayItem(ElementName = "words_resultItem", IsNullable = false)]
      public GXBaseCollection<SdtOcrGeneralResponse_words_resultItem> gxTpr_Words_result
      {
         // Reading creates an empty collection on first use, with item type
         // "OcrGeneralResponse.words_resultItem". Every read also calls SetDirty, even when
         // nothing changes.
         get {
            if ( gxTv_SdtOcrGeneralResponse_Words_result == null )
            {
               gxTv_SdtOcrGeneralResponse_Words_result = new GXBaseCollection<SdtOcrGeneralResponse_words_resultItem>(context, "OcrGeneralResponse.words_resultItem", "");
            }
            SetDirty("Words_result");
            return gxTv_SdtOcrGeneralResponse_Words_result;
         }

         set {
            // Assigning clears the null flag, including when the value assigned is null.
            gxTv_SdtOcrGeneralResponse_Words_result_N = false;
            gxTv_SdtOcrGeneralResponse_Words_result = value;
            SetDirty("Words_result");
         }

      }

      /// <summary>
      /// Sets the null flag and drops the collection. A later read of gxTpr_Words_result will
      /// create a new empty collection.
      /// </summary>
      public void gxTv_SdtOcrGeneralResponse_Words_result_SetNull()
      {
         gxTv_SdtOcrGeneralResponse_Words_result_N = true;
         gxTv_SdtOcrGeneralResponse_Words_result = null;
      }

      /// <summary>
      /// Looks at the reference only, not the _N flag, so a collection assigned as null also
      /// reports true.
      /// </summary>
      public bool gxTv_SdtOcrGeneralResponse_Words_result_IsNull()
      {
         return gxTv_SdtOcrGeneralResponse_Words_result == null;
      }
      #endregion

      public bool ShouldSerializegxTpr_Words_result_GxSimpleCollection_Json()
      {
         bool ret;
         // Nothing is serialized for a null or empty collection; for example, a response with zero
         // words omits words_result.
         if (gxTv_SdtOcrGeneralResponse_Words_result == null || (gxTv_SdtOcrGeneralResponse_Words_result.Count == 0)) return false;
         ret = true;

         return ret;
      }



      #endregion

      public override bool ShouldSerializeSdtJson( )
      {
         bool ret ;
         ret = true;
         return ret ;
      }

      #region Static type definitions

      /// <summary>
      /// The metadata is kept in a static field shared by every instance of this class.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps ;
         }
         set
         {
            _typeProps = value ;
         }
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;

      #endregion

      #region GX global variables declaration

      protected long gxTv_SdtOcrGeneralResponse_Error_code ;
      protected string gxTv_SdtOcrGeneralResponse_Error_msg ;
      protected decimal gxTv_SdtOcrGeneralResponse_Log_id ;
      protected decimal gxTv_SdtOcrGeneralResponse_Direction ;
      protected decimal gxTv_SdtOcrGeneralResponse_Exception ;
      protected decimal gxTv_SdtOcrGeneralResponse_Words_result_num ;
      /// <summary>
      /// Null flag for words_result: true after initialize or SetNull, false after any assignment
      /// through the property.
      /// </summary>
      protected bool gxTv_SdtOcrGeneralResponse_Words_result_N ;
      protected GXBaseCollection<SdtOcrGeneralResponse_words_resultItem> gxTv_SdtOcrGeneralResponse_Words_result = null ;

      #endregion

      public void initialize( )
      {
         gxTv_SdtOcrGeneralResponse_Error_msg = "";

         // Starts with the collection marked null, matching its null field value.
         gxTv_SdtOcrGeneralResponse_Words_result_N = true;

      }

   }
}
