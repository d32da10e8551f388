/*
 * Holds an error's code and message as a serializable record. ToJSON writes it to JSON, and the
 * attributed properties carry it to XML or SOAP. Either constructor leaves both strings empty
 * rather than null, but only the context constructor also stores an IGxContext. Each property
 * setter stores the value and then records the property name with SetDirty.
 */
using System;
using System.Collections;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
using GxClasses.Web;

namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics
{
   [XmlRoot(ElementName="Sentiment.error")]
   [XmlType(TypeName="Sentiment.error" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSentiment_error : GxUserType
   {
      public SdtSentiment_error( )
      {
         gxTv_SdtSentiment_error_Code = "";
         gxTv_SdtSentiment_error_Message = "";
      }

      public SdtSentiment_error( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Shared by every instance. It is created empty on first use and this class adds no entries,
      /// so JsonMap returns null for any key.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return;
      }

      /// <summary>
      /// includeState is not consulted, and both fields are added even when they are empty.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("code", gxTpr_Code, false);
         AddObjectProperty("message", gxTpr_Message, false);
         return;
      }
      #endregion

      #region GxUnknownElement
      #endregion

      #region Properties

      [  SoapElement( ElementName = "code" )]
      [  XmlElement( ElementName = "code"   )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtSentiment_error_Code ;
         }

         set {
            gxTv_SdtSentiment_error_Code = value;
            SetDirty("Code");
         }

      }

      [  SoapElement( ElementName = "message" )]
      [  XmlElement( ElementName = "message"   )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtSentiment_error_Message ;
         }

         set {
            gxTv_SdtSentiment_error_Message = value;
            SetDirty("Message");
         }

      }

      #endregion

      #region Declaration

      /// <summary>
      /// Returning true means a containing object's ShouldSerialize check treats this error as
      /// present whenever its reference is not null.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }


      #endregion

      #region Attributes


      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }
      }      

      /// <summary>
      /// Called by the context constructor; resetting both strings to empty means a fresh instance
      /// serializes empty strings rather than null.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSentiment_error_Code = "";
         gxTv_SdtSentiment_error_Message = "";
         return  ;
      }
      [NonSerialized]
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      protected string gxTv_SdtSentiment_error_Code;
      protected string gxTv_SdtSentiment_error_Message;

      #endregion
   }
}
