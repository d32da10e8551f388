/*
 * Holds one transcription job record and converts it between object form, GeneXus JSON, XML/SOAP
 * and a DataContract REST shape. SdtTranscribeResponse_TranscriptionJob keeps its values in
 * protected fields behind gxTpr_ properties, and each typed setter calls SetDirty. The nested
 * Media, Settings and Transcript objects are created the first time their getter is read. ToJSON
 * always writes the scalar values but writes a nested object only when its reference is set, and
 * XML sees each decimal through a string companion formatted with the invariant culture.
 * SdtTranscribeResponse_TranscriptionJob_RESTInterface wraps one instance, forwards every
 * DataMember to it and renders decimals as text with five decimals.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.ServiceModel;

namespace GeneXus.AI.dravador.zprovider.aws.core.api.transcribe
{
   /// <summary>
   /// XML and SOAP read and write the XmlRoot and XmlType names, not the C# class name, so renaming
   /// the class leaves the XML element names unchanged.
   /// </summary>
   [XmlRoot(ElementName="TranscribeResponse.TranscriptionJob")]
   [XmlType(TypeName =  "TranscribeResponse.TranscriptionJob" , Namespace = "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTranscribeResponse_TranscriptionJob : GxUserType
   {
      /// <summary>
      /// This field is static, so every instance shares it. JsonMap creates it on first use, and
      /// nothing in this class adds entries to it.
      /// </summary>
      private static System.Collections.Hashtable  mapper;
      
      /// <summary>
      /// XmlSerializer needs a parameterless constructor, and the REST wrapper's checkSdt uses this
      /// one too. It only sets the strings to empty, so context stays unset and the three _N flags
      /// keep their default false, unlike the context constructor.
      /// </summary>
      public SdtTranscribeResponse_TranscriptionJob( )
      {
         /* Constructor for serialization */
         gxTv_SdtTranscribeResponse_TranscriptionJob_Failurereason = "";
         gxTv_SdtTranscribeResponse_TranscriptionJob_Languagecode = "";
         gxTv_SdtTranscribeResponse_TranscriptionJob_Mediaformat = "";
         gxTv_SdtTranscribeResponse_TranscriptionJob_Transcriptionjobname = "";
         gxTv_SdtTranscribeResponse_TranscriptionJob_Transcriptionjobstatus = "";

      }

      /// <summary>
      /// Sets context before initialize runs; the nested getters later pass this same context to
      /// any Media, Settings or Transcript object they create.
      /// </summary>
      public SdtTranscribeResponse_TranscriptionJob(IGxContext context)
      {
         this.context = context;	
         initialize();
      }
      /// <summary>
      /// The table never gains entries, and the Hashtable indexer returns null for a missing key,
      /// so this returns null for every non-null value.
      /// </summary>
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
               mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value]; ;
      }

      /// <summary>
      /// Forwards with includeState set to true, so both overloads produce the same output.
      /// </summary>
      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Writes the properties in this fixed order. The scalars are written even when empty or
      /// zero, so a fresh object still produces CompletionTime 0, FailureReason "" and
      /// TranscriptionJobStatus "". The decimals come from the typed gxTpr_ properties, not from
      /// the string _double companions.
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("CompletionTime", gxTpr_Completiontime, false);


         AddObjectProperty("CreationTime", gxTpr_Creationtime, false);


         AddObjectProperty("FailureReason", gxTpr_Failurereason, false);


         AddObjectProperty("LanguageCode", gxTpr_Languagecode, false);

         // Tests the field directly instead of reading gxTpr_Media, whose getter would create an
         // empty Media and mark it dirty. A job without media therefore has no Media key in its
         // JSON.
         if (gxTv_SdtTranscribeResponse_TranscriptionJob_Media != null)
         {
            AddObjectProperty("Media", gxTv_SdtTranscribeResponse_TranscriptionJob_Media, false);
         }


         AddObjectProperty("MediaFormat", gxTpr_Mediaformat, false);


         AddObjectProperty("MediaSampleRateHertz", gxTpr_Mediasampleratehertz, false);

         // The same direct field test as for Media keeps Settings out of the output until it
         // exists.
         if (gxTv_SdtTranscribeResponse_TranscriptionJob_Settings != null)
         {
            AddObjectProperty("Settings", gxTv_SdtTranscribeResponse_TranscriptionJob_Settings, false);
         }

         // Transcript follows the same rule: it is omitted while the reference is null.
         if (gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript != null)
         {
            AddObjectProperty("Transcript", gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript, false);
         }


         AddObjectProperty("TranscriptionJobName", gxTpr_Transcriptionjobname, false);


         AddObjectProperty("TranscriptionJobStatus", gxTpr_Transcriptionjobstatus, false);
         return;
      }



      /// <summary>
      /// XML and SOAP reach CompletionTime through this string. The getter formats the decimal with
      /// the invariant culture, so 1.5 becomes "1.5" on any machine. The setter parses with
      /// NumberUtil.Val and, unlike gxTpr_Completiontime, does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="CompletionTime" )]
      [XmlElement(ElementName="CompletionTime"   )]
      public string gxTpr_Completiontime_double
      {
         get {
            return Convert.ToString(gxTv_SdtTranscribeResponse_TranscriptionJob_Completiontime, System.Globalization.CultureInfo.InvariantCulture); 
         }
         set {
             gxTv_SdtTranscribeResponse_TranscriptionJob_Completiontime =NumberUtil.Val(value);
         }

      }

      /// <summary>
      /// Hidden from XML and SOAP because the string companion above already owns the
      /// CompletionTime element. Writes through this property mark Completiontime dirty.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public  decimal gxTpr_Completiontime
      {
         get {
            return gxTv_SdtTranscribeResponse_TranscriptionJob_Completiontime ;
         }
         set {
            gxTv_SdtTranscribeResponse_TranscriptionJob_Completiontime = value;
            SetDirty("Completiontime");
         }
      
      }

      /// <summary>
      /// CreationTime uses the same invariant-culture string round trip as CompletionTime, and this
      /// setter does not mark the field dirty either.
      /// </summary>
      [SoapElement(ElementName="CreationTime" )]
      [XmlElement(ElementName="CreationTime"   )]
      public string gxTpr_Creationtime_double
      {
         get {
            return Convert.ToString(gxTv_SdtTranscribeResponse_TranscriptionJob_Creationtime, System.Globalization.CultureInfo.InvariantCulture); 
         }
         set {
             gxTv_SdtTranscribeResponse_TranscriptionJob_Creationtime =NumberUtil.Val(value);
         }

      }

      [SoapIgnore]
      [XmlIgnore]
      public  decimal gxTpr_Creationtime
      {
         get {
            return gxTv_SdtTranscribeResponse_TranscriptionJob_Creationtime ;
         }
         set {
            gxTv_SdtTranscribeResponse_TranscriptionJob_Creationtime = value;
            SetDirty("Creationtime");
         }
      }

      /// <summary>
      /// The setter stores the value exactly as given, including null; only the constructors put in
      /// the empty default.
      /// </summary>
      [SoapElement(ElementName="FailureReason" )]
      [XmlElement(ElementName="FailureReason"   )]
      public string gxTpr_Failurereason
      {
         get {
            return gxTv_SdtTranscribeResponse_TranscriptionJob_Failurereason ;
         }
         set {
            gxTv_SdtTranscribeResponse_TranscriptionJob_Failurereason = value;
            SetDirty("Failurereason");
         }
      }

      [SoapElement(ElementName="LanguageCode" )]
      [XmlElement(ElementName="LanguageCode"   )]
      public string gxTpr_Languagecode
      {
         get {
            return gxTv_SdtTranscribeResponse_TranscriptionJob_Languagecode ;
         }
         set {
            gxTv_SdtTranscribeResponse_TranscriptionJob_Languagecode = value;
            SetDirty("Languagecode");
         }
      }

      /// <summary>
      /// Reading never returns null. A missing Media is created with this object's context, the _N
      /// flag is cleared and SetDirty runs, so even a read counts as a change. To test for media
      /// without side effects, use gxTv_SdtTranscribeResponse_TranscriptionJob_Media_IsNull or
      /// ShouldSerializegxTpr_Media_Json.
      /// </summary>
      [SoapElement(ElementName="Media" )]
      [XmlElement(ElementName="Media"  )]
      public SdtTranscribeResponse_TranscriptionJob_Media gxTpr_Media
      {
         get {
            if ( gxTv_SdtTranscribeResponse_TranscriptionJob_Media == null )
            {
               gxTv_SdtTranscribeResponse_TranscriptionJob_Media = new SdtTranscribeResponse_TranscriptionJob_Media(context);
            }
            gxTv_SdtTranscribeResponse_TranscriptionJob_Media_N = false;
            SetDirty("Media");
            return gxTv_SdtTranscribeResponse_TranscriptionJob_Media;
         }
         set {
            gxTv_SdtTranscribeResponse_TranscriptionJob_Media_N = false;
            gxTv_SdtTranscribeResponse_TranscriptionJob_Media = value;
            SetDirty("Media");
         }
      }
      /// <summary>
      /// Drops the nested object and sets _N to true. It does not call SetDirty, and the next read
      /// of gxTpr_Media recreates an empty Media.
      /// </summary>
      public void gxTv_SdtTranscribeResponse_TranscriptionJob_Media_SetNull()
      {
         gxTv_SdtTranscribeResponse_TranscriptionJob_Media_N = true;
         gxTv_SdtTranscribeResponse_TranscriptionJob_Media = null;
      }

      /// <summary>
      /// Checks only the reference, not the _N flag. For example, assigning null to gxTpr_Media
      /// leaves _N false, yet this still returns true.
      /// </summary>
      public bool gxTv_SdtTranscribeResponse_TranscriptionJob_Media_IsNull()
      {
         return (gxTv_SdtTranscribeResponse_TranscriptionJob_Media==null) ;
      }

      /// <summary>
      /// Returns true only when a Media object exists and that object agrees. Media's own
      /// ShouldSerializeSdtJson always returns true, so this amounts to a null test. The REST
      /// wrapper calls it before reading gxTpr_Media so that serializing does not create an empty
      /// object.
      /// </summary>
      public bool ShouldSerializegxTpr_Media_Json()
      {
         if ((gxTv_SdtTranscribeResponse_TranscriptionJob_Media!=null))
         {
            if (gxTv_SdtTranscribeResponse_TranscriptionJob_Media.ShouldSerializeSdtJson())
               return true;
         }
         return false;
      }


      /// <summary>
      /// A plain string property; its value is written to JSON even when empty.
      /// </summary>
      [SoapElement(ElementName="MediaFormat" )]
      [XmlElement(ElementName="MediaFormat"   )]
      public string gxTpr_Mediaformat
      {
         get {
            return gxTv_SdtTranscribeResponse_TranscriptionJob_Mediaformat ;
         }
         set {
            gxTv_SdtTranscribeResponse_TranscriptionJob_Mediaformat = value;
            SetDirty("Mediaformat");
         }
      }

      /// <summary>
      /// Uses the same string pattern as CompletionTime. For example, a rate of 44100 is written as
      /// "44100", and a value set here is not marked dirty.
      /// </summary>
      [SoapElement(ElementName="MediaSampleRateHertz" )]
      [XmlElement(ElementName="MediaSampleRateHertz"   )]
      public string gxTpr_Mediasampleratehertz_double
      {
         get {
            return Convert.ToString(gxTv_SdtTranscribeResponse_TranscriptionJob_Mediasampleratehertz, System.Globalization.CultureInfo.InvariantCulture); 
         }
         set {
             gxTv_SdtTranscribeResponse_TranscriptionJob_Mediasampleratehertz =NumberUtil.Val(value);
         }

      }

      /// <summary>
      /// Hidden from XML and SOAP so that the MediaSampleRateHertz element appears only once,
      /// through the string companion.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public  decimal gxTpr_Mediasampleratehertz
      {
         get {
            return gxTv_SdtTranscribeResponse_TranscriptionJob_Mediasampleratehertz ;
         }
         set {
            gxTv_SdtTranscribeResponse_TranscriptionJob_Mediasampleratehertz = value;
            SetDirty("Mediasampleratehertz");
         }
      }

      /// <summary>
      /// Same lazy creation, _N clearing and dirty marking as gxTpr_Media, so a read alone makes
      /// Settings appear in the next ToJSON.
      /// </summary>
      [SoapElement(ElementName="Settings" )]
      [XmlElement(ElementName="Settings"  )]
      public SdtTranscribeResponse_TranscriptionJob_Settings gxTpr_Settings
      {
         get {
            if ( gxTv_SdtTranscribeResponse_TranscriptionJob_Settings == null )
            {
               gxTv_SdtTranscribeResponse_TranscriptionJob_Settings = new SdtTranscribeResponse_TranscriptionJob_Settings(context);
            }
            gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_N = false;
            SetDirty("Settings");
            return gxTv_SdtTranscribeResponse_TranscriptionJob_Settings;
         }
         set {
            gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_N = false;
            gxTv_SdtTranscribeResponse_TranscriptionJob_Settings = value;
            SetDirty("Settings");
         }
      }
      /// <summary>
      /// Clears Settings without calling SetDirty; the next getter call brings back an empty
      /// instance.
      /// </summary>
      public void gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_SetNull()
      {
         gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_N = true;
         gxTv_SdtTranscribeResponse_TranscriptionJob_Settings = null;
      }

      public bool gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_IsNull()
      {
         return (gxTv_SdtTranscribeResponse_TranscriptionJob_Settings==null) ;
      }

      /// <summary>
      /// Settings' ShouldSerializeSdtJson always returns true, so this reduces to a check that the
      /// reference is non-null.
      /// </summary>
      public bool ShouldSerializegxTpr_Settings_Json()
      {
         if ((gxTv_SdtTranscribeResponse_TranscriptionJob_Settings!=null))
         {
            if (gxTv_SdtTranscribeResponse_TranscriptionJob_Settings.ShouldSerializeSdtJson())
               return true;
         }
         return false;
      }


      /// <summary>
      /// Same lazy creation and dirty marking as the other nested getters, using this object's
      /// context.
      /// </summary>
      [SoapElement(ElementName="Transcript" )]
      [XmlElement(ElementName="Transcript"  )]
      public SdtTranscribeResponse_TranscriptionJob_Transcript gxTpr_Transcript
      {
         get {
            if ( gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript == null )
            {
               gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript = new SdtTranscribeResponse_TranscriptionJob_Transcript(context);
            }
            gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript_N = false;
            SetDirty("Transcript");
            return gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript;
         }
         set {
            gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript_N = false;
            gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript = value;
            SetDirty("Transcript");
         }
      }
      public void gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript_SetNull()
      {
         gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript_N = true;
         gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript = null;
      }

      public bool gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript_IsNull()
      {
         return (gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript==null) ;
      }

      /// <summary>
      /// The result depends on the reference and also on Transcript's own ShouldSerializeSdtJson
      /// answer.
      /// </summary>
      public bool ShouldSerializegxTpr_Transcript_Json()
      {
         if ((gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript!=null))
         {
            if (gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript.ShouldSerializeSdtJson())
               return true;
         }
         return false;
      }


      [SoapElement(ElementName="TranscriptionJobName" )]
      [XmlElement(ElementName="TranscriptionJobName"   )]
      public string gxTpr_Transcriptionjobname
      {
         get {
            return gxTv_SdtTranscribeResponse_TranscriptionJob_Transcriptionjobname ;
         }
         set {
            gxTv_SdtTranscribeResponse_TranscriptionJob_Transcriptionjobname = value;
            SetDirty("Transcriptionjobname");
         }
      }

      [SoapElement(ElementName="TranscriptionJobStatus" )]
      [XmlElement(ElementName="TranscriptionJobStatus"   )]
      public string gxTpr_Transcriptionjobstatus
      {
         get {
            return gxTv_SdtTranscribeResponse_TranscriptionJob_Transcriptionjobstatus ;
         }
         set {
            gxTv_SdtTranscribeResponse_TranscriptionJob_Transcriptionjobstatus = value;
            SetDirty("Transcriptionjobstatus");
         }
      }

      /// <summary>
      /// Always true, so any parent that holds this job includes it once the job exists.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }


      #region Stateful
      /// <summary>
      /// Backed by a static field, so setting TypeInfo on one instance changes it for every
      /// SdtTranscribeResponse_TranscriptionJob.
      /// </summary>
      protected override GXTypeInfo TypeInfo
      {
         get { return _typeProps; }
         set { _typeProps = value; }
      }

      #endregion

		#region Static type variables
		[SoapIgnore]
		[XmlIgnore]
		private static GeneXus.Utils.GXTypeInfo _typeProps ;
		#endregion


      /// <summary>
      /// Sets the strings to empty and all three _N flags to true, which marks the nested objects
      /// as absent. The decimals stay at 0, and no nested object is created or cleared.
      /// </summary>
      public  void initialize()
      {
         gxTv_SdtTranscribeResponse_TranscriptionJob_Failurereason = "";
         gxTv_SdtTranscribeResponse_TranscriptionJob_Languagecode = "";
         gxTv_SdtTranscribeResponse_TranscriptionJob_Media_N = true;
         gxTv_SdtTranscribeResponse_TranscriptionJob_Mediaformat = "";
         gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_N = true;
         gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript_N = true;
         gxTv_SdtTranscribeResponse_TranscriptionJob_Transcriptionjobname = "";
         gxTv_SdtTranscribeResponse_TranscriptionJob_Transcriptionjobstatus = "";
         return  ;
      }



	   #region Properties

   
      /// <summary>
      /// Raw values behind the gxTpr_ properties. Each _N flag records whether its nested object
      /// counts as null, and the nested references stay null until a getter or setter fills them.
      /// </summary>
      protected decimal gxTv_SdtTranscribeResponse_TranscriptionJob_Completiontime;
      protected decimal gxTv_SdtTranscribeResponse_TranscriptionJob_Creationtime;
      protected string gxTv_SdtTranscribeResponse_TranscriptionJob_Failurereason;
      protected string gxTv_SdtTranscribeResponse_TranscriptionJob_Languagecode;
      protected bool gxTv_SdtTranscribeResponse_TranscriptionJob_Media_N;
      protected string gxTv_SdtTranscribeResponse_TranscriptionJob_Mediaformat;
      protected decimal gxTv_SdtTranscribeResponse_TranscriptionJob_Mediasampleratehertz;
      protected bool gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_N;
      protected bool gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript_N;
      protected string gxTv_SdtTranscribeResponse_TranscriptionJob_Transcriptionjobname;
      protected string gxTv_SdtTranscribeResponse_TranscriptionJob_Transcriptionjobstatus;
      protected SdtTranscribeResponse_TranscriptionJob_Media gxTv_SdtTranscribeResponse_TranscriptionJob_Media = null;
      protected SdtTranscribeResponse_TranscriptionJob_Settings gxTv_SdtTranscribeResponse_TranscriptionJob_Settings = null;
      protected SdtTranscribeResponse_TranscriptionJob_Transcript gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript = null;

	   #endregion
   }

   #region Rest interface
   /// <summary>
   /// DataContract view of a job for REST. Each DataMember forwards to the wrapped sdt, Order fixes
   /// the sequence of members, and EmitDefaultValue=false leaves out any nested member whose getter
   /// returns null.
   /// </summary>
   [GxJsonSerialization("default")]
   [DataContract(Name = @"TranscribeResponse.TranscriptionJob", Namespace = "DravaDor")]
   public class SdtTranscribeResponse_TranscriptionJob_RESTInterface : GxGenericCollectionItem<SdtTranscribeResponse_TranscriptionJob>, System.Web.SessionState.IRequiresSessionState
   {
      public SdtTranscribeResponse_TranscriptionJob_RESTInterface( ) : base()
      {	
      }

      public SdtTranscribeResponse_TranscriptionJob_RESTInterface( SdtTranscribeResponse_TranscriptionJob psdt ) : base(psdt)
      {	
      }

      #region Json
      /// <summary>
      /// Decimals cross REST as text. Str pads the number to ten characters with five decimals and
      /// LTrim removes the padding, so 12.5 becomes "12.50000". The setter parses with "." as the
      /// decimal separator.
      /// </summary>
      [DataMember(Name="CompletionTime", Order=0)]
      public  string gxTpr_Completiontime
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Completiontime, 10, 5));
         }
         set { 
            sdt.gxTpr_Completiontime = NumberUtil.Val( value, ".");
         }	
      }

      /// <summary>
      /// Same fixed five-decimal text as CompletionTime; for example, 0 becomes "0.00000".
      /// </summary>
      [DataMember(Name="CreationTime", Order=1)]
      public  string gxTpr_Creationtime
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Creationtime, 10, 5));
         }
         set { 
            sdt.gxTpr_Creationtime = NumberUtil.Val( value, ".");
         }	
      }

      /// <summary>
      /// Strings pass through unchanged, and the typed setter on sdt marks each one dirty.
      /// </summary>
      [DataMember(Name="FailureReason", Order=2)]
      public  string gxTpr_Failurereason
      {
         get { 
            return sdt.gxTpr_Failurereason;
         }
         set { 
            sdt.gxTpr_Failurereason = (string)(value);
         }	
      }

      [DataMember(Name="LanguageCode", Order=3)]
      public  string gxTpr_Languagecode
      {
         get { 
            return sdt.gxTpr_Languagecode;
         }
         set { 
            sdt.gxTpr_Languagecode = (string)(value);
         }	
      }

      /// <summary>
      /// Builds a new wrapper on every read, or returns null when the job has no media so the
      /// member is omitted. The check runs first because reading sdt.gxTpr_Media would otherwise
      /// create an empty Media. The setter stores the incoming wrapper's sdt.
      /// </summary>
      [DataMember(Name="Media", Order=4, EmitDefaultValue=false)]
      public SdtTranscribeResponse_TranscriptionJob_Media_RESTInterface gxTpr_Media
      {
         get { 
            if ((sdt.ShouldSerializegxTpr_Media_Json()))
               return new SdtTranscribeResponse_TranscriptionJob_Media_RESTInterface(sdt.gxTpr_Media) ;
            else
               return null ;
         }
         set {
            sdt.gxTpr_Media = value.sdt;
         }	
      }

      [DataMember(Name="MediaFormat", Order=5)]
      public  string gxTpr_Mediaformat
      {
         get { 
            return sdt.gxTpr_Mediaformat;
         }
         set { 
            sdt.gxTpr_Mediaformat = (string)(value);
         }	
      }

      /// <summary>
      /// The sample rate also travels as five-decimal text, so 44100 becomes "44100.00000".
      /// </summary>
      [DataMember(Name="MediaSampleRateHertz", Order=6)]
      public  string gxTpr_Mediasampleratehertz
      {
         get { 
            return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Mediasampleratehertz, 10, 5));
         }
         set { 
            sdt.gxTpr_Mediasampleratehertz = NumberUtil.Val( value, ".");
         }	
      }

      /// <summary>
      /// Follows the same null-or-new-wrapper rule as Media, with the existence check done before
      /// the lazy getter runs.
      /// </summary>
      [DataMember(Name="Settings", Order=7, EmitDefaultValue=false)]
      public SdtTranscribeResponse_TranscriptionJob_Settings_RESTInterface gxTpr_Settings
      {
         get { 
            if ((sdt.ShouldSerializegxTpr_Settings_Json()))
               return new SdtTranscribeResponse_TranscriptionJob_Settings_RESTInterface(sdt.gxTpr_Settings) ;
            else
               return null ;
         }
         set {
            sdt.gxTpr_Settings = value.sdt;
         }	
      }

      /// <summary>
      /// Transcript is emitted only when ShouldSerializegxTpr_Transcript_Json agrees, which also
      /// depends on Transcript's own answer.
      /// </summary>
      [DataMember(Name="Transcript", Order=8, EmitDefaultValue=false)]
      public SdtTranscribeResponse_TranscriptionJob_Transcript_RESTInterface gxTpr_Transcript
      {
         get { 
            if ((sdt.ShouldSerializegxTpr_Transcript_Json()))
               return new SdtTranscribeResponse_TranscriptionJob_Transcript_RESTInterface(sdt.gxTpr_Transcript) ;
            else
               return null ;
         }
         set {
            sdt.gxTpr_Transcript = value.sdt;
         }	
      }

      [DataMember(Name="TranscriptionJobName", Order=9)]
      public  string gxTpr_Transcriptionjobname
      {
         get { 
            return sdt.gxTpr_Transcriptionjobname;
         }
         set { 
            sdt.gxTpr_Transcriptionjobname = (string)(value);
         }	
      }

      [DataMember(Name="TranscriptionJobStatus", Order=10)]
      public  string gxTpr_Transcriptionjobstatus
      {
         get { 
            return sdt.gxTpr_Transcriptionjobstatus;
         }
         set { 
            sdt.gxTpr_Transcriptionjobstatus = (string)(value);
         }	
      }

      #endregion

      /// <summary>
      /// Typed view of the base class's Sdt; the cast assumes the stored item is a job.
      /// </summary>
      public SdtTranscribeResponse_TranscriptionJob sdt
      {
         get { 
            return (SdtTranscribeResponse_TranscriptionJob)Sdt;
         }
         set { 
            Sdt = value;
         }
      }

      /// <summary>
      /// DataContract deserialization does not run constructors, so the wrapped object would still
      /// be null. This hook creates an empty job through the parameterless constructor before any
      /// member setter writes into it.
      /// </summary>
      [OnDeserializing]
      void checkSdt( StreamingContext ctx )
      {
         if ( sdt == null )
         {
            sdt = new SdtTranscribeResponse_TranscriptionJob() ;
         }
      }
   }
   #endregion
}
