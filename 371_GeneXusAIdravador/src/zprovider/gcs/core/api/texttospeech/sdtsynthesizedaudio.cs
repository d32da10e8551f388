/*
 * Holds the result of a text-to-speech request: the audio content as a string and an optional
 * error object with a code and message. The audio content starts empty. The error is created the
 * first time gxTpr_Error is read, which also clears its null flag. The synthesize procedure fills
 * this object by parsing the service's JSON payload, and on failure paths by writing the error
 * through that getter. ToJSON always writes audioContent and adds error only once it exists, and
 * the REST wrapper follows the same rule.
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
   [XmlRoot(ElementName="SynthesizedAudio")]
   [XmlType(TypeName="SynthesizedAudio" , Namespace="DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtSynthesizedAudio : GxUserType
   {
      public SdtSynthesizedAudio( )
      {
         /* Constructor for serialization */
         gxTv_SdtSynthesizedAudio_Audiocontent = "";
      }

      /// <summary>
      /// Stores the context before initialize runs, so an error object created later receives it.
      /// </summary>
      public SdtSynthesizedAudio( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region Json
      /// <summary>
      /// Empty shared map, so JsonMap returns null for every name and no JSON name is renamed here.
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

      public override void ToJSON( )
      {
         ToJSON(true) ;
         return;
      }

      public override void ToJSON(bool includeState)
      {
         // Written even when empty, so the audioContent key is always present in the output.
         AddObjectProperty("audioContent", gxTpr_Audiocontent, false);
         if (gxTv_SdtSynthesizedAudio_Error != null)
         {
            AddObjectProperty("error", gxTv_SdtSynthesizedAudio_Error, false);
         }
         return;
      }
      #endregion

      #region Properties

      [  SoapElement( ElementName = "audioContent" )]
      [  XmlElement( ElementName = "audioContent"   )]
      public string gxTpr_Audiocontent
      {
         get {
            return gxTv_SdtSynthesizedAudio_Audiocontent ;
         }

         set {
            gxTv_SdtSynthesizedAudio_Audiocontent = value;
            SetDirty("Audiocontent");
         }

      }

      [SoapElement(ElementName = "error" )]
      [XmlElement(ElementName = "error"   )]
      public SdtSynthesizedAudio_error gxTpr_Error
      {
         // Any read creates the error if needed. Code that only checks gxTpr_Error.gxTpr_Message
         // therefore leaves a non-null error behind, and ToJSON will then emit it.
         get {
            if ( gxTv_SdtSynthesizedAudio_Error == null )
            {
               gxTv_SdtSynthesizedAudio_Error = new SdtSynthesizedAudio_error(context);
            }
            gxTv_SdtSynthesizedAudio_Error_N = false;
            SetDirty("Error");
            return gxTv_SdtSynthesizedAudio_Error ;
         }

         set {
            gxTv_SdtSynthesizedAudio_Error_N = false;
            gxTv_SdtSynthesizedAudio_Error = value;
            SetDirty("Error");
         }

      }
      public void gxTv_SdtSynthesizedAudio_Error_SetNull()
      {
         gxTv_SdtSynthesizedAudio_Error_N = true;
         gxTv_SdtSynthesizedAudio_Error = null;
      }

      public bool gxTv_SdtSynthesizedAudio_Error_IsNull()
      {
         return gxTv_SdtSynthesizedAudio_Error == null;
      }
      /// <summary>
      /// SdtSynthesizedAudio_error.ShouldSerializeSdtJson always returns true, so in practice this
      /// only checks whether an error object exists.
      /// </summary>
      public bool ShouldSerializegxTpr_Error_Json()
      {
         return gxTv_SdtSynthesizedAudio_Error != null && gxTv_SdtSynthesizedAudio_Error.ShouldSerializeSdtJson();
      }
      #endregion

      /// <summary>
      /// Always true: a result with no audio and no error is still serialized.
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

      /// <summary>
      /// Clears the audio content and flags the error as null without creating it.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSynthesizedAudio_Audiocontent = "";
         gxTv_SdtSynthesizedAudio_Error_N = true;
         return  ;
      }
      #endregion

      #region Declaration

      [XmlIgnore]
      [SoapIgnore]
      private static GXTypeInfo _typeProps ;

      protected  string gxTv_SdtSynthesizedAudio_Audiocontent;

      protected  bool gxTv_SdtSynthesizedAudio_Error_N;
      protected SdtSynthesizedAudio_error gxTv_SdtSynthesizedAudio_Error = null;
      #endregion
   }

   [DataContract(Name = @"SynthesizedAudio", Namespace = "DravaDor")]
   [GxJsonSerialization("default")]
   public class SdtSynthesizedAudio_RESTInterface : GxGenericCollectionItem<SdtSynthesizedAudio>, IRequiresSessionState
   {
      public SdtSynthesizedAudio_RESTInterface( ) : base()
      {	
      }

      public SdtSynthesizedAudio_RESTInterface( SdtSynthesizedAudio psdt ) : base(psdt)
      {	
      }

      #region Properties

      /// <summary>
      /// EmitDefaultValue is not set, so audioContent is emitted even when null or empty.
      /// </summary>
      [DataMember( Name = "audioContent", Order = 0 )]
      public string gxTpr_Audiocontent
      {
         get { 
            return sdt.gxTpr_Audiocontent;
         }

         set { 
            sdt.gxTpr_Audiocontent = value;
         }

      }

      [DataMember( Name = "error", Order = 1, EmitDefaultValue = false )]
      public SdtSynthesizedAudio_error_RESTInterface gxTpr_Error
      {
         get { 
            // Checked before touching gxTpr_Error, so the getter does not create an empty error
            // just for serialization.
            return sdt.ShouldSerializegxTpr_Error_Json() ? new SdtSynthesizedAudio_error_RESTInterface(sdt.gxTpr_Error) : null;
         }

         set { 
            // Takes the incoming wrapper's inner error object as it is.
            sdt.gxTpr_Error = value.sdt;
         }

      }

      #endregion

      public SdtSynthesizedAudio sdt
      {
         get { 
            return (SdtSynthesizedAudio)Sdt;
         }

         set { 
            Sdt = value;
         }

      }

      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         // Data-contract deserialization skips constructors, so this supplies a result object
         // before the property setters write into it.
         if ( sdt == null )
         {
            sdt = new SdtSynthesizedAudio() ;
         }
      }

   }
}
