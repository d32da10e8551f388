/*
 * Holds the error part of a text-to-speech result as a code and a message, both starting as empty
 * strings. In JSON the code uses the name status. ToJSON writes it as status, and JsonMap maps an
 * incoming status name to Code. XML and SOAP use the element name code instead. The REST wrapper
 * always emits the two values as status and message.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Application;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.texttospeech
{
   [XmlRoot(ElementName="SynthesizedAudio.error")]
   [XmlType(TypeName="SynthesizedAudio.error" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSynthesizedAudio_error : GxUserType
   {
      public SdtSynthesizedAudio_error( )
      {
         /* Constructor for serialization */
         gxTv_SdtSynthesizedAudio_error_Code = "";
         gxTv_SdtSynthesizedAudio_error_Message = "";
      }

      /// <summary>
      /// Stores the context and resets both strings to empty.
      /// </summary>
      public SdtSynthesizedAudio_error( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Built once, on the first call, with a single entry; every other JSON name yields null.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
            // Routes the JSON key status to the Code property, matching the name ToJSON writes.
            mapper["status"] = "Code" ;
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // Both values are written every time, as empty strings when unset.
         AddObjectProperty("status", gxTpr_Code, false);
         AddObjectProperty("message", gxTpr_Message, false);
         return;
      }
      #endregion

      #region Properties

      /// <summary>
      /// XML and SOAP use the name code here, unlike JSON and REST, which use status.
      /// </summary>
      [  SoapElement( ElementName = "code" )]
      [  XmlElement( ElementName = "code"   )]
      public string gxTpr_Code
      {
         get {
            return gxTv_SdtSynthesizedAudio_error_Code ;
         }

         set {
            gxTv_SdtSynthesizedAudio_error_Code = value;
            SetDirty("Code");
         }

      }

      [  SoapElement( ElementName = "message" )]
      [  XmlElement( ElementName = "message"   )]
      public string gxTpr_Message
      {
         get {
            return gxTv_SdtSynthesizedAudio_error_Message ;
         }

         set {
            gxTv_SdtSynthesizedAudio_error_Message = value;
            SetDirty("Message");
         }

      }

      #endregion

      /// <summary>
      /// Always true, so a parent that checks this type only needs the error object to exist.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }
      #region GXSoapAttributes
      #endregion

      #region Mode

      protected override GeneXus.Utils.GXTypeInfo TypeInfo
      {
         get{
            return _typeProps;
         }
         set{
            _typeProps = value;
         }
      }
      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSynthesizedAudio_error_Code = "";
         gxTv_SdtSynthesizedAudio_error_Message = "";
         return  ;
      }
      #endregion

      #region Declaration

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;

      protected  string gxTv_SdtSynthesizedAudio_error_Code;

      protected  string gxTv_SdtSynthesizedAudio_error_Message;
      #endregion
   }

   [DataContract(Name = @"SynthesizedAudio.error", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtSynthesizedAudio_error_RESTInterface : GxGenericCollectionItem<SdtSynthesizedAudio_error>, IRequiresSessionState
   {
      public SdtSynthesizedAudio_error_RESTInterface( ) : base()
      {	
      }

      public SdtSynthesizedAudio_error_RESTInterface( SdtSynthesizedAudio_error psdt ) : base(psdt)
      {	
      }

      #region Properties

      /// <summary>
      /// Named status to match ToJSON and the JSON mapper; EmitDefaultValue is not set, so the
      /// value is emitted even when empty.
      /// </summary>
      [DataMember( Name = "status", Order = 0 )]
      public string gxTpr_Code
      {
         get { 
            return sdt.gxTpr_Code;
         }

         set { 
            sdt.gxTpr_Code = value;
         }

      }

      [DataMember( Name = "message", Order = 1 )]
      public string gxTpr_Message
      {
         get { 
            return sdt.gxTpr_Message;
         }

         set { 
            sdt.gxTpr_Message = value;
         }

      }

      #endregion

      public SdtSynthesizedAudio_error sdt
      {
         get { 
            return (SdtSynthesizedAudio_error)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Data-contract deserialization skips constructors, so an empty error object is supplied
         // here before the setters write into it.
         if ( sdt == null )
         {
            sdt = new SdtSynthesizedAudio_error() ;
         }
      }

   }
}
