/*
 * Holds the Settings part of a transcription job: a channel-identification flag, a
 * show-speaker-labels flag, a maximum speaker-label count and a vocabulary name. Values live in
 * protected fields behind gxTpr_ properties whose setters call SetDirty, and ToJSON writes all
 * four on every call. The decimal count reaches XML and SOAP through a string companion property,
 * while the typed property is hidden from those serializers so the element is not duplicated.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System.ServiceModel;

namespace GeneXus.AI.dravador.zprovider.aws.core.api.transcribe
{
   [XmlRoot(ElementName="TranscribeResponse.TranscriptionJob.Settings")]
   [XmlType(TypeName =  "TranscribeResponse.TranscriptionJob.Settings" , Namespace = "DravaDor" )]
   [Serializable]
   [XmlSerializerFormat]
   public class SdtTranscribeResponse_TranscriptionJob_Settings : GxUserType
   {
      /// <summary>
      /// Static and never filled here, so JsonMap returns null for every non-null key.
      /// </summary>
      private static System.Collections.Hashtable  mapper;
      
      /// <summary>
      /// Only the vocabulary name needs a value here; the two flags start false and the count
      /// starts at 0 as C# defaults.
      /// </summary>
      public SdtTranscribeResponse_TranscriptionJob_Settings( )
      {
         /* Constructor for serialization */
         gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Vocabularyname = "";

      }

      public SdtTranscribeResponse_TranscriptionJob_Settings(IGxContext context)
      {
         this.context = context;	
         initialize();
      }
      public override string JsonMap( string value )
      {
         if (mapper == null)
         {
               mapper = new System.Collections.Hashtable();
         }
         return (string)mapper[value]; ;
      }

      public override void ToJSON()
      {
         ToJSON(true) ;
         return  ;
      }

      /// <summary>
      /// Because every write is unconditional, defaults still appear in the output. For example, a
      /// fresh object produces ChannelIdentification false, MaxSpeakerLabels 0, ShowSpeakerLabels
      /// false and VocabularyName "".
      /// </summary>
      public override void ToJSON(bool includeState)
      {
         AddObjectProperty("ChannelIdentification", gxTpr_Channelidentification, false);
         AddObjectProperty("MaxSpeakerLabels", gxTpr_Maxspeakerlabels, false);
         AddObjectProperty("ShowSpeakerLabels", gxTpr_Showspeakerlabels, false);
         AddObjectProperty("VocabularyName", gxTpr_Vocabularyname, false);
         return;
      }



      [SoapElement(ElementName="ChannelIdentification" )]
      [XmlElement(ElementName="ChannelIdentification"   )]
      public bool gxTpr_Channelidentification
      {
         get {
            return gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Channelidentification ;
         }
         set {
            gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Channelidentification = value;
            SetDirty("Channelidentification");
         }
      }

      /// <summary>
      /// The getter formats with the invariant culture, so a count of 2 is written as "2" and the
      /// decimal mark is never a comma. The setter parses with NumberUtil.Val and, unlike
      /// gxTpr_Maxspeakerlabels, does not mark the field dirty.
      /// </summary>
      [SoapElement(ElementName="MaxSpeakerLabels" )]
      [XmlElement(ElementName="MaxSpeakerLabels"   )]
      public string gxTpr_Maxspeakerlabels_double
      {
         get {
            return Convert.ToString(gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Maxspeakerlabels, System.Globalization.CultureInfo.InvariantCulture); 
         }
         set {
             gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Maxspeakerlabels =NumberUtil.Val(value);
         }

      }

      /// <summary>
      /// Hidden from XML and SOAP because the string companion above already owns the
      /// MaxSpeakerLabels element. Writes here mark Maxspeakerlabels dirty.
      /// </summary>
      [XmlIgnore]
      [SoapIgnore]
      public  decimal gxTpr_Maxspeakerlabels
      {
         get {
            return gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Maxspeakerlabels ;
         }
         set {
            gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Maxspeakerlabels = value;
            SetDirty("Maxspeakerlabels");
         }
      }

      [SoapElement(ElementName="ShowSpeakerLabels" )]
      [XmlElement(ElementName="ShowSpeakerLabels"   )]
      public bool gxTpr_Showspeakerlabels
      {
         get {
            return gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Showspeakerlabels ;
         }
         set {
            gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Showspeakerlabels = value;
            SetDirty("Showspeakerlabels");
         }
      }

      /// <summary>
      /// Stores the value as given, including null; only the constructors set the empty default.
      /// </summary>
      [SoapElement(ElementName="VocabularyName" )]
      [XmlElement(ElementName="VocabularyName"   )]
      public string gxTpr_Vocabularyname
      {
         get {
            return gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Vocabularyname ;
         }
         set {
            gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Vocabularyname = value;
            SetDirty("Vocabularyname");
         }
      }

      /// <summary>
      /// Always true, which makes the parent's ShouldSerializegxTpr_Settings_Json a plain null
      /// check.
      /// </summary>
      public override bool ShouldSerializeSdtJson()
      {
         return true;
      }


      #region Stateful
      /// <summary>
      /// The backing _typeProps is static, so setting it on one Settings instance changes it for
      /// all of them.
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
      /// Called from the context constructor. It resets only the vocabulary name, so calling it
      /// again leaves the flags and the count as they were.
      /// </summary>
      public  void initialize()
      {
         gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Vocabularyname = "";
         return  ;
      }



	   #region Properties

   
      /// <summary>
      /// Raw values behind the typed properties; the bools default to false and the count defaults
      /// to 0 until set.
      /// </summary>
      protected bool gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Channelidentification;
      protected decimal gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Maxspeakerlabels;
      protected bool gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Showspeakerlabels;
      protected string gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Vocabularyname;

	   #endregion
   }
}
