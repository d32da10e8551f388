/*
 * Defines the TextSynthesizedResult structured type, which holds an uploaded audio reference, its
 * companion _gxi string and an optional nested error with a code and message. REST wrappers expose
 * both types through DataContract serialization. The GxUserType classes build JSON with
 * AddObjectProperty in ToJSON and map incoming JSON keys through JsonMap, while the RESTInterface
 * classes forward every property to the wrapped sdt. The error object is created lazily, and
 * whether it exists decides whether it appears both in the JSON built by ToJSON and in the REST
 * output.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http.Client;
using System.ServiceModel;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.speech.texttospeech
{
   [XmlRoot(ElementName="TextSynthesizedResult")]
   [XmlType(TypeName="TextSynthesizedResult" , Namespace="DravaDor" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtTextSynthesizedResult : GxUserType
   {
      /// <summary>
      /// Parameterless constructor used by serializers. It blanks the audio strings but sets no
      /// context and does not run initialize.
      /// </summary>
      public SdtTextSynthesizedResult( )
      {
         /* Constructor for serialization */
         gxTv_SdtTextSynthesizedResult_Audio = "";

         gxTv_SdtTextSynthesizedResult_Audio_gxi = "";

      }

      /// <summary>
      /// Context constructor; through initialize it also flags the error as null using the _N
      /// field.
      /// </summary>
      public SdtTextSynthesizedResult(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      /// <summary>
      /// Shared by all instances and created lazily. For this type it stays empty, so JsonMap
      /// returns null for every key.
      /// </summary>
      private static Hashtable mapper;
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Audio and audio_GXI are always written. Error is written only when the field is non-null,
      /// which happens once gxTpr_Error has been read or set. includeState is not consulted.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("audio", gxTpr_Audio, false);

         AddObjectProperty("audio_GXI", gxTpr_Audio_gxi, false);

         if ( gxTv_SdtTextSynthesizedResult_Error != null )
         {
            AddObjectProperty("error", gxTv_SdtTextSynthesizedResult_Error, false);
         }
         return;
      }

      /// <summary>
      /// Holds the uploaded audio reference; the REST wrapper prefers it over audio_GXI when it is
      /// non-blank.
      /// </summary>
      [SoapElement(ElementName="audio" )]
      [XmlElement(ElementName="audio"  )]
      [GxUpload()]
      public string gxTpr_Audio
      {
         get {
            return gxTv_SdtTextSynthesizedResult_Audio ;
         }

         set {
            gxTv_SdtTextSynthesizedResult_Audio = (string)(value);
            SetDirty("Audio");
         }

      }

      [SoapElement(ElementName="audio_GXI" )]
      [XmlElement(ElementName="audio_GXI"  )]

      public string gxTpr_Audio_gxi
      {
         get {
            return gxTv_SdtTextSynthesizedResult_Audio_gxi ;
         }

         set {
            gxTv_SdtTextSynthesizedResult_Audio_gxi = (string)(value);
            SetDirty("Audio_gxi");
         }

      }

      /// <summary>
      /// Reading creates an empty error if none exists, clears the null flag and marks the property
      /// dirty. So a mere read makes the error appear in later serialization.
      /// </summary>
      [ SoapElement( ElementName = "error" ) ]
      [ XmlElement( ElementName = "error"  )]
      public SdtTextSynthesizedResult_error gxTpr_Error
      {
         get {
            if ( gxTv_SdtTextSynthesizedResult_Error == null )
            {
               gxTv_SdtTextSynthesizedResult_Error = new SdtTextSynthesizedResult_error(context);
            }
            gxTv_SdtTextSynthesizedResult_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtTextSynthesizedResult_Error ;
         }
         set {
            gxTv_SdtTextSynthesizedResult_Error_N = false;
            gxTv_SdtTextSynthesizedResult_Error = value;
            SetDirty("Error");
         }
      }

      /// <summary>
      /// Clearing both the flag and the reference removes the error from the ToJSON and REST
      /// output.
      /// </summary>
      public void gxTv_SdtTextSynthesizedResult_Error_SetNull()
      {
         gxTv_SdtTextSynthesizedResult_Error_N = true;
         gxTv_SdtTextSynthesizedResult_Error = null;
      }

      /// <summary>
      /// Checks only the reference, not the _N flag.
      /// </summary>
      public bool gxTv_SdtTextSynthesizedResult_Error_IsNull()
      {
         return (gxTv_SdtTextSynthesizedResult_Error==null) ;
      }

      /// <summary>
      /// Used by the REST wrapper. Since the error's ShouldSerializeSdtJson always returns true,
      /// this is true exactly when the error field is non-null.
      /// </summary>
      public bool ShouldSerializegxTpr_Error_Json()
      {
         return (gxTv_SdtTextSynthesizedResult_Error != null && gxTv_SdtTextSynthesizedResult_Error.ShouldSerializeSdtJson()) ;
      }

       public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #region Json Metadata
      [XmlIgnore]
      [SoapIgnore]
      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;

      #endregion

      /// <summary>
      /// Resets the audio strings and flags the error as null, but leaves the error reference
      /// itself as it is.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTextSynthesizedResult_Audio = "";

         gxTv_SdtTextSynthesizedResult_Audio_gxi = "";

         gxTv_SdtTextSynthesizedResult_Error_N = true;
         return  ;
      }

      #region Declaration

      protected string gxTv_SdtTextSynthesizedResult_Audio_gxi;
      protected string gxTv_SdtTextSynthesizedResult_Audio;
      protected bool gxTv_SdtTextSynthesizedResult_Error_N;
      protected SdtTextSynthesizedResult_error gxTv_SdtTextSynthesizedResult_Error=null ;
      #endregion
   }
   /// <summary>
   /// REST wrapper: each DataMember property reads and writes the wrapped SdtTextSynthesizedResult.
   /// </summary>
   [DataContract(Name = @"TextSynthesizedResult", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtTextSynthesizedResult_RESTInterface : GxGenericCollectionItem<SdtTextSynthesizedResult>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTextSynthesizedResult_RESTInterface() : base()
      {
      }

      public SdtTextSynthesizedResult_RESTInterface( SdtTextSynthesizedResult psdt ) : base(psdt)
      {
      }

      #region Rest Properties

      [GxUpload()]

      [DataMember(Name="audio", Order=0)]
      public String gxTpr_Audio
      {
         // Returns the relative path of audio when audio is non-blank, otherwise the trimmed
         // audio_GXI; for example, a blank audio and an audio_GXI of "x " yield "x". The setter
         // writes only audio.
         get {
            return (!string.IsNullOrEmpty(StringUtil.RTrim(sdt.gxTpr_Audio))  ? PathUtil.RelativePath( sdt.gxTpr_Audio) : StringUtil.RTrim( sdt.gxTpr_Audio_gxi)) ;
         }

         set {
            sdt.gxTpr_Audio = value;
         }

      }

      /// <summary>
      /// Returns null when the error is absent, and EmitDefaultValue=false then leaves the error
      /// member out of the output. It asks ShouldSerializegxTpr_Error_Json first instead of reading
      /// sdt.gxTpr_Error, because that getter would create an error.
      /// </summary>
      [DataMember(Name="error", Order=1, EmitDefaultValue=false)]
      public SdtTextSynthesizedResult_error_RESTInterface gxTpr_Error
      {
         get {
            if (sdt.ShouldSerializegxTpr_Error_Json())
               return new SdtTextSynthesizedResult_error_RESTInterface(sdt.gxTpr_Error) ;
            else
               return null;
         }

         set {
            sdt.gxTpr_Error = value.sdt;
         }

      }
      #endregion

      public SdtTextSynthesizedResult sdt
      {
         get {
            return (SdtTextSynthesizedResult)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Runs before the DataMember setters during deserialization, so they write into an existing
      /// sdt. The new instance comes from the parameterless constructor and has no context.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTextSynthesizedResult() ;
         }
      }

   }
   [XmlRoot(ElementName="TextSynthesizedResult.error" )]
   [XmlType(TypeName="TextSynthesizedResult.error" , Namespace="DravaDor" )]
   [XmlSerializerFormat]
   [Serializable]
   public class SdtTextSynthesizedResult_error : GxUserType
   {
      public SdtTextSynthesizedResult_error( )
      {
         /* Constructor for serialization */
         gxTv_SdtTextSynthesizedResult_error_Code = "";

         gxTv_SdtTextSynthesizedResult_error_Message = "";

      }

      public SdtTextSynthesizedResult_error(IGxContext context)
      {
         this.context = context;
         initialize();
      }

      private static Hashtable mapper;
      /// <summary>
      /// Maps the incoming JSON keys code_description and error to the Code and Message properties,
      /// the same names ToJSON writes.
      /// </summary>
      public override string JsonMap(string value)
      {
         if (mapper == null)
         {
            mapper = new Hashtable();
            mapper["code_description"] = "Code";
            mapper["error"] = "Message";
         }
         return (string)mapper[value];
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// These JSON names differ from the XML and SOAP element names, code and message, declared on
      /// the properties below.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("code_description", gxTpr_Code, false);

         AddObjectProperty("error", gxTpr_Message, false);
         return;
      }

      [SoapElement(ElementName="code" )]
      [XmlElement(ElementName="code"   )]

      public string gxTpr_Code
      {
         get {
            return gxTv_SdtTextSynthesizedResult_error_Code ;
         }

         set {
            gxTv_SdtTextSynthesizedResult_error_Code = (string)(value);
            SetDirty("Code");
         }

      }

      [SoapElement(ElementName="message" )]
      [XmlElement(ElementName="message"   )]

      public string gxTpr_Message
      {
         get {
            return gxTv_SdtTextSynthesizedResult_error_Message ;
         }

         set {
            gxTv_SdtTextSynthesizedResult_error_Message = (string)(value);
            SetDirty("Message");
         }

      }

       public override bool ShouldSerializeSdtJson()
      {
         return true;
      }

      #region Json Metadata
      [XmlIgnore]
      [SoapIgnore]
      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps;

      #endregion

      /// <summary>
      /// Blanks both strings; the context constructor calls this.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtTextSynthesizedResult_error_Code = "";

         gxTv_SdtTextSynthesizedResult_error_Message = "";

         return  ;
      }

      #region Declaration

      protected string gxTv_SdtTextSynthesizedResult_error_Code;
      protected string gxTv_SdtTextSynthesizedResult_error_Message;
      #endregion
   }
   /// <summary>
   /// REST wrapper for the error, using the same JSON names as ToJSON: code_description and error.
   /// </summary>
   [DataContract(Name = @"TextSynthesizedResult.error", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtTextSynthesizedResult_error_RESTInterface : GxGenericCollectionItem<SdtTextSynthesizedResult_error>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTextSynthesizedResult_error_RESTInterface() : base()
      {
      }

      public SdtTextSynthesizedResult_error_RESTInterface( SdtTextSynthesizedResult_error psdt ) : base(psdt)
      {
      }

      #region Rest Properties

      [DataMember(Name="code_description", Order=0)]
      public String gxTpr_Code
      {
         get {
            return sdt.gxTpr_Code ;
         }

         set {
            sdt.gxTpr_Code = value;
         }

      }

      [DataMember(Name="error", Order=1)]
      public String gxTpr_Message
      {
         get {
            return sdt.gxTpr_Message ;
         }

         set {
            sdt.gxTpr_Message = value;
         }

      }
      #endregion

      public SdtTextSynthesizedResult_error sdt
      {
         get {
            return (SdtTextSynthesizedResult_error)Sdt;
         }

         set {
            Sdt = value;
         }

      }

      /// <summary>
      /// Makes sure a wrapped error exists before the DataMember setters assign into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTextSynthesizedResult_error() ;
         }
      }

   }
}
