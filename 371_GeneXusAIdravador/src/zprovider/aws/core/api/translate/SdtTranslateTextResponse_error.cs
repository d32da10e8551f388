/*
 * Carries the code and message of a failed translation call and maps them to JSON, XML and SOAP.
 * In JSON the code travels under the name __type, while XML and SOAP use the element code. JsonMap
 * links __type back to the Code property.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Messaging.Common;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.translate
{
   [XmlRoot(ElementName="TranslateTextResponse.error")]
   [XmlType(TypeName="TranslateTextResponse.error" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTranslateTextResponse_error : GxUserType
   {
      public SdtTranslateTextResponse_error( )
      {
         /* Constructor for serialization */
         gxTv_SdtTranslateTextResponse_error_Code = "";
         gxTv_SdtTranslateTextResponse_error_Message = "";
      }

      public SdtTranslateTextResponse_error(IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Filled once on the first call: __type maps to Code, and any other name returns null.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
            mapper["__type"] = "Code";
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// Always writes Code under __type and Message under message, even when they are empty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("__type", gxTpr_Code, false);


         AddObjectProperty("message", gxTpr_Message, false);
         return;
      }
      #endregion

      #region Properties

      /// <summary>
      /// The XML/SOAP element name is code, unlike the JSON name __type used by ToJSON.
      /// </summary>
      [  SoapElement( ElementName = "code" )]
      [  XmlElement( ElementName = "code"   )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtTranslateTextResponse_error_Code ;
         }

         set {
            gxTv_SdtTranslateTextResponse_error_Code = value;
            SetDirty("Code");
         }

      }

      [  SoapElement( ElementName = "message" )]
      [  XmlElement( ElementName = "message"   )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtTranslateTextResponse_error_Message ;
         }

         set {
            gxTv_SdtTranslateTextResponse_error_Message = value;
            SetDirty("Message");
         }

      }


      /// <summary>
      /// Always true, so an existing error object always passes the parent's serialization check.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }


      #endregion

      #region Initialization

      protected override GXTypeInfo TypeInfo
      {
         get
         {
            return _typeProps;
         }

         set
         {
            _typeProps=value;
         }
      }
      /// <summary>
      /// Both strings start empty; this type has no null flag of its own.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTranslateTextResponse_error_Code = "";
         gxTv_SdtTranslateTextResponse_error_Message = "";
      }

      [XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      private static GXTypeInfo _typeProps;
      [XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      protected string gxTv_SdtTranslateTextResponse_error_Code;
      [XmlIgnore]
      [System.Xml.Serialization.SoapIgnore]
      protected string gxTv_SdtTranslateTextResponse_error_Message;
      #endregion
   }
}
