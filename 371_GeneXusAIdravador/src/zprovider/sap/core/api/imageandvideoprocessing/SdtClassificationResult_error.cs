/*
 * Holds the error details of a classification response: status, error, description, numeric status
 * code, code, message and request id. ToJSON writes all seven members under their JSON names, and
 * each member has an XML/SOAP element of the same name. The status code is stored as a decimal and
 * exposed to XML as invariant-culture text through a second property. SdtClassificationResult
 * creates one of these on first read and emits it whenever it exists, because
 * ShouldSerializeSdtJson here always returns true.
 */
using System;
using System.Collections;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Web.Services.Protocols;

namespace GeneXus.AI.dravador.zprovider.sap.core.api.imageandvideoprocessing
{
   /// <summary>
   /// SdtClassificationResult_error
   /// </summary>
   [XmlRoot(ElementName="ClassificationResult.error")]
   [XmlType(TypeName="ClassificationResult.error", Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtClassificationResult_error : GxUserType
   {
      /// <summary>
      /// Sets the six strings to empty; the decimal status code defaults to zero.
      /// </summary>
      public SdtClassificationResult_error( )
      {
         /* Constructor for serialization */
         gxTv_SdtClassificationResult_error_Status = "";

         gxTv_SdtClassificationResult_error_Error = "";

         gxTv_SdtClassificationResult_error_Error_description = "";

         gxTv_SdtClassificationResult_error_Code = "";

         gxTv_SdtClassificationResult_error_Message = "";

         gxTv_SdtClassificationResult_error_Requestid = "";

      }

      public SdtClassificationResult_error(IGxContext context)
      {
         this.context = context;
         // initialize sets the same six string defaults as the parameterless constructor.
         initialize();
      }

      private static Hashtable mapper;
      [SoapIgnore]
      [XmlIgnore]
      private static GXTypeInfo _typeProps ;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         // The map is never filled, so JsonMap returns null for every key.
         return (string)mapper[value] ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// No member is skipped: all seven are written, including empty strings and a zero status
      /// code, so an error that was created only by a read still appears, with blank values.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("status", gxTpr_Status, false);


         AddObjectProperty("error", gxTpr_Error, false);


         AddObjectProperty("error_description", gxTpr_Error_description, false);


         AddObjectProperty("status_code", gxTpr_Status_code, false);


         AddObjectProperty("code", gxTpr_Code, false);


         AddObjectProperty("message", gxTpr_Message, false);


         AddObjectProperty("requestId", gxTpr_Requestid, false);
         return;
      }

      [SoapElement(ElementName="status" )]
      [XmlElement(ElementName="status")]
      public string gxTpr_Status
      {
         get {
            return gxTv_SdtClassificationResult_error_Status ;
         }

         set {
            gxTv_SdtClassificationResult_error_Status = value;
            SetDirty("Status");
         }
      }

      /// <summary>
      /// Named "error" like the result member that holds this object, so the JSON has an "error"
      /// object with an "error" string inside it.
      /// </summary>
      [SoapElement(ElementName="error" )]
      [XmlElement(ElementName="error")]
      public string gxTpr_Error
      {
         get {
            return gxTv_SdtClassificationResult_error_Error ;
         }

         set {
            gxTv_SdtClassificationResult_error_Error = value;
            SetDirty("Error");
         }
      }

      [SoapElement(ElementName="error_description" )]
      [XmlElement(ElementName="error_description")]
      public string gxTpr_Error_description
      {
         get {
            return gxTv_SdtClassificationResult_error_Error_description ;
         }

         set {
            gxTv_SdtClassificationResult_error_Error_description = value;
            SetDirty("Error_description");
         }
      }

      [SoapElement(ElementName="status_code" )]
      [XmlElement(ElementName="status_code")]
      public string gxTpr_Status_code_double
      {
         get {
            // XML form of the status code: the decimal is written with the invariant culture, so a
            // code of 404 becomes "404".
            return Convert.ToString(gxTv_SdtClassificationResult_error_Status_code, System.Globalization.CultureInfo.InvariantCulture);
         }

         set {
            // Parses the text with NumberUtil.Val straight into the field.
            gxTv_SdtClassificationResult_error_Status_code = NumberUtil.Val( value);
         }

      }


      /// <summary>
      /// Numeric status code used in code and in JSON; it is hidden from XML/SOAP, which go through
      /// the string property.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public decimal gxTpr_Status_code
      {
         get {
            return gxTv_SdtClassificationResult_error_Status_code ;
         }

         set {
            gxTv_SdtClassificationResult_error_Status_code = value;
            SetDirty("Status_code");
         }
      }

      [SoapElement(ElementName="code" )]
      [XmlElement(ElementName="code")]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtClassificationResult_error_Code ;
         }

         set {
            gxTv_SdtClassificationResult_error_Code = value;
            SetDirty("Code");
         }
      }

      [SoapElement(ElementName="message" )]
      [XmlElement(ElementName="message")]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtClassificationResult_error_Message ;
         }

         set {
            gxTv_SdtClassificationResult_error_Message = value;
            SetDirty("Message");
         }
      }

      [SoapElement(ElementName="requestId" )]
      [XmlElement(ElementName="requestId")]
      public string gxTpr_Requestid
      {
         get {
            return gxTv_SdtClassificationResult_error_Requestid ;
         }

         set {
            gxTv_SdtClassificationResult_error_Requestid = value;
            SetDirty("Requestid");
         }
      }

      /// <summary>
      /// Always true, so the result's error check depends only on whether this object exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #region GxUnknownTag
      #endregion
      #region Getter and Setter

      /// <summary>
      /// The static backing field is shared by every error instance.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps ;
         }

         set { _typeProps = value; }
      }
      #endregion

      #region "Declaration"

      /// <summary>
      /// Resets the six strings to empty; the status code is not touched here and keeps its current
      /// value.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtClassificationResult_error_Status = "";

         gxTv_SdtClassificationResult_error_Error = "";

         gxTv_SdtClassificationResult_error_Error_description = "";

         gxTv_SdtClassificationResult_error_Code = "";

         gxTv_SdtClassificationResult_error_Message = "";

         gxTv_SdtClassificationResult_error_Requestid = "";

      }

      protected string gxTv_SdtClassificationResult_error_Status ;
      protected string gxTv_SdtClassificationResult_error_Error ;
      protected string gxTv_SdtClassificationResult_error_Error_description ;
      /// <summary>
      /// The only numeric member; the other six are strings.
      /// </summary>
      protected decimal gxTv_SdtClassificationResult_error_Status_code ;
      protected string gxTv_SdtClassificationResult_error_Code ;
      protected string gxTv_SdtClassificationResult_error_Message ;
      protected string gxTv_SdtClassificationResult_error_Requestid ;
      #endregion Declaration
   }

}
