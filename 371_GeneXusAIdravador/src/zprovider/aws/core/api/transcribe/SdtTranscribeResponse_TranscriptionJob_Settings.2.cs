/*
 * Holds the Settings part of a transcription job response: channel identification, maximum speaker
 * labels, whether speaker labels are shown, and the vocabulary name. The GxUserType class keeps
 * each value in a protected field, marks it dirty when it is set through its typed property, and
 * writes JSON under the same key names that the XML and SOAP element attributes use. A second
 * class wraps an instance for DataContract REST serialization and forwards every property to that
 * wrapped object, so a change made through either class is seen by the other.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Application;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.aws.core.api.transcribe
{
	[XmlRoot(ElementName="TranscribeResponse.TranscriptionJob.Settings")]
	[XmlSerializerFormat]
	[XmlType(TypeName = "TranscribeResponse.TranscriptionJob.Settings" , Namespace = "DravaDor" )]
	[Serializable]
	public class SdtTranscribeResponse_TranscriptionJob_Settings : GxUserType
	{
		public SdtTranscribeResponse_TranscriptionJob_Settings( )
		{
			/* Constructor for serialization */
		}

		/// <summary>
		/// Stores the context and runs initialize, which sets VocabularyName to an empty string;
		/// the parameterless constructor above skips initialize, so VocabularyName stays null there
		/// until it is set.
		/// </summary>
		public SdtTranscribeResponse_TranscriptionJob_Settings(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Created lazily and shared by all instances; nothing is ever added to it here, so JsonMap
		/// returns null for every name and no JSON key is renamed.
		/// </summary>
		private static Hashtable mapper;
		public override String JsonMap(String value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (String)mapper[value]; 
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
		}

		/// <summary>
		/// includeState is not read, and the four keys written match the XmlElement names on the
		/// properties.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("ChannelIdentification", gxTpr_Channelidentification, false);
			AddObjectProperty("MaxSpeakerLabels", gxTpr_Maxspeakerlabels, false);
			AddObjectProperty("ShowSpeakerLabels", gxTpr_Showspeakerlabels, false);
			AddObjectProperty("VocabularyName", gxTpr_Vocabularyname, false);
		}

		[SoapElement(ElementName="ChannelIdentification")]
		[XmlElement(ElementName="ChannelIdentification")]
		public bool gxTpr_Channelidentification
		{
			get { 
				return gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Channelidentification; 
			}
			set { 
				gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Channelidentification = value;
				SetDirty("Channelidentification");
			}
		}




		/// <summary>
		/// Double view of the decimal field for XML and SOAP; unlike the decimal property, its
		/// setter does not call SetDirty, so values loaded through it are not marked as changed.
		/// </summary>
		[SoapElement(ElementName="MaxSpeakerLabels")]
		[XmlElement(ElementName="MaxSpeakerLabels")]
		public double gxTpr_Maxspeakerlabels_double
		{
			get { 
				return Convert.ToDouble(gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Maxspeakerlabels);
			}
			set {
				gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Maxspeakerlabels = Convert.ToDecimal(value);
			}
		}

		/// <summary>
		/// Decimal access used by code and by ToJSON; it is hidden from XML, so the double view
		/// above carries the MaxSpeakerLabels element.
		/// </summary>
		[XmlIgnore]
		public decimal gxTpr_Maxspeakerlabels
		{
			get { 
				return gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Maxspeakerlabels; 
			}
			set { 
				gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Maxspeakerlabels = value;
				SetDirty("Maxspeakerlabels");
			}
		}




		[SoapElement(ElementName="ShowSpeakerLabels")]
		[XmlElement(ElementName="ShowSpeakerLabels")]
		public bool gxTpr_Showspeakerlabels
		{
			get { 
				return gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Showspeakerlabels; 
			}
			set { 
				gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Showspeakerlabels = value;
				SetDirty("Showspeakerlabels");
			}
		}




		[SoapElement(ElementName="VocabularyName")]
		[XmlElement(ElementName="VocabularyName")]
		public string gxTpr_Vocabularyname
		{
			get { 
				return gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Vocabularyname; 
			}
			set { 
				gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Vocabularyname = value;
				SetDirty("Vocabularyname");
			}
		}


		#region Generated Members
		protected bool gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Channelidentification;		
		protected decimal gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Maxspeakerlabels;		
		protected bool gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Showspeakerlabels;		
		protected string gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Vocabularyname;
		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Generated Type Attributes

		/// <summary>
		/// Static, so one type-info value is shared by every instance of this class.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
            get { return _typeProps;  }
            set { _typeProps = value; }
        }

		public void initialize() 
		{
			gxTv_SdtTranscribeResponse_TranscriptionJob_Settings_Vocabularyname = "";
		}
		#endregion
	}
	#region Rest interface

	/// <summary>
	/// Order on each DataMember fixes the REST member sequence from 0 to 3.
	/// </summary>
	[DataContract(Name=@"TranscribeResponse.TranscriptionJob.Settings", Namespace="DravaDor")]
	[GxJsonSerialization(@"default")]
	public class SdtTranscribeResponse_TranscriptionJob_Settings_RESTInterface : GxGenericCollectionItem<SdtTranscribeResponse_TranscriptionJob_Settings>, IRequiresSessionState
	{
		public SdtTranscribeResponse_TranscriptionJob_Settings_RESTInterface() : base()
		{	
		}

		public SdtTranscribeResponse_TranscriptionJob_Settings_RESTInterface(SdtTranscribeResponse_TranscriptionJob_Settings psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="ChannelIdentification", Order=0)]
		public  bool gxTpr_Channelidentification
		{
			get { 
				return sdt.gxTpr_Channelidentification;
			}
			set { 
				sdt.gxTpr_Channelidentification = value;
			}
		}

		/// <summary>
		/// Exposed as text: Str formats the value with length 10 and 5 decimals, and LTrim removes
		/// the leading padding, so 2 becomes "2.00000"; the setter parses with "." as the decimal
		/// separator.
		/// </summary>
		[DataMember(Name="MaxSpeakerLabels", Order=1)]
		public  string gxTpr_Maxspeakerlabels
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str( sdt.gxTpr_Maxspeakerlabels, 10, 5));
			}
			set { 
				sdt.gxTpr_Maxspeakerlabels = NumberUtil.Val( value, "."); 
			}
		}

		[DataMember(Name="ShowSpeakerLabels", Order=2)]
		public  bool gxTpr_Showspeakerlabels
		{
			get { 
				return sdt.gxTpr_Showspeakerlabels;
			}
			set { 
				sdt.gxTpr_Showspeakerlabels = value;
			}
		}

		[DataMember(Name="VocabularyName", Order=3)]
		public  string gxTpr_Vocabularyname
		{
			get { 
				return sdt.gxTpr_Vocabularyname;
			}
			set { 
				sdt.gxTpr_Vocabularyname = value;
			}
		}
		#endregion

		#region Rest Properties
		/// <summary>
		/// Typed alias for the base Sdt; this is the wrapped object that every REST property reads
		/// and writes.
		/// </summary>
		public SdtTranscribeResponse_TranscriptionJob_Settings sdt
		{
			get { 
				return (SdtTranscribeResponse_TranscriptionJob_Settings)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so this creates an empty
		/// settings object before any property setter dereferences sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTranscribeResponse_TranscriptionJob_Settings() ;
			}
		}
		#endregion
	}
	#endregion
}
