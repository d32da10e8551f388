/*
 * Holds an error code and message from a speech-to-text result and exposes them under two naming
 * schemes. XML and SOAP use the elements "code" and "message". JSON uses "code_description" and
 * "error", both in ToJSON and on the REST wrapper class, which forwards each property to a wrapped
 * instance. JsonMap turns the JSON keys back into property names, each setter records the changed
 * property through SetDirty, and the wrapper creates a fresh instance before deserialization fills
 * it.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Service;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Collections;
using System.Web.SessionState;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.speech.speechtotext
{
   [XmlRoot(ElementName="SpeechRecognitionResults.error")]
   [XmlType(TypeName="SpeechRecognitionResults.error" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSpeechRecognitionResults_error : GxUserType
   {
      /// <summary>
      /// Built on the first JsonMap call and shared by all instances; keys are JSON names and
      /// values are property names.
      /// </summary>
      private static Hashtable mapper;
      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;
      /// <summary>
      /// Sets both strings to empty so a fresh instance never serializes null; unlike the other
      /// constructor, it assigns no context.
      /// </summary>
      public SdtSpeechRecognitionResults_error()
      {
         gxTv_SdtSpeechRecognitionResults_error_Code = "";

         gxTv_SdtSpeechRecognitionResults_error_Message = "";
      }

      /// <summary>
      /// Stores the context first, then initialize gives the same empty-string starting state as
      /// the parameterless constructor.
      /// </summary>
      public SdtSpeechRecognitionResults_error(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Returns the property name for a JSON key, e.g. "error" gives "Message"; any key not in the
      /// map finds no entry and yields null.
      /// </summary>
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
            mapper["code_description"] = "Code";
            mapper["error"] = "Message";
         }
         return (string)mapper[value];
      }

      public override void ToJSON(  )
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// includeState is not read here; both values are always written, under the same keys that
      /// JsonMap translates back.
      /// </summary>
      public override void ToJSON( bool includeState )
      {
         AddObjectProperty("code_description", gxTpr_Code, false);

         AddObjectProperty("error", gxTpr_Message, false);
         return  ;
      }

      /// <summary>
      /// The XML and SOAP name is "code" while JSON uses "code_description", so renaming one side
      /// leaves the other unchanged.
      /// </summary>
      [XmlElement(ElementName="code" )]
      [SoapElement(ElementName="code" )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtSpeechRecognitionResults_error_Code ;
         }

         set {
            gxTv_SdtSpeechRecognitionResults_error_Code = value;
            SetDirty("Code");
         }

      }

      [SoapElement(ElementName="message" )]
      [XmlElement(ElementName="message" )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtSpeechRecognitionResults_error_Message ;
         }

         set {
            gxTv_SdtSpeechRecognitionResults_error_Message = value;
            SetDirty("Message");
         }

      }

      public override bool ShouldSerializeSdtJson()
      {
         return true ;
      }


      /// <summary>
      /// Backed by a static field, so a value set through any instance is seen by every instance of
      /// this class.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get {
            return _typeProps ;
         }

         set {
            _typeProps = value ;
         }

      }

      public void initialize( )
      {
         gxTv_SdtSpeechRecognitionResults_error_Code = "";
         gxTv_SdtSpeechRecognitionResults_error_Message = "";
         return  ;
      }

      protected string gxTv_SdtSpeechRecognitionResults_error_Code;

      protected string gxTv_SdtSpeechRecognitionResults_error_Message;
   }

   [DataContract(Name = @"SpeechRecognitionResults.error", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtSpeechRecognitionResults_error_RESTInterface : GxGenericCollectionItem<SdtSpeechRecognitionResults_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtSpeechRecognitionResults_error_RESTInterface() : base()
      {
      }

      public SdtSpeechRecognitionResults_error_RESTInterface( SdtSpeechRecognitionResults_error psdt ) : base(psdt)
      {
      }

      /// <summary>
      /// Reads and writes pass straight through to the wrapped instance, so a set here also marks
      /// that instance dirty.
      /// </summary>
      [DataMember(Name="code_description", Order=0)]
      public  string gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = (string)(value);
         }

      }

      [DataMember(Name="error", Order=1)]
      public  string gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = (string)(value);
         }

      }

      public SdtSpeechRecognitionResults_error sdt
      {
         get {
            return (SdtSpeechRecognitionResults_error)Sdt ;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before the serializer assigns members, so the forwarding setters above have a target
      /// instead of a null wrapped instance.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtSpeechRecognitionResults_error() ;
         }
      }

   }

}
