/*
 * Holds the Transcript part of a transcription job response, which carries a single transcript
 * file URI. The GxUserType class keeps the URI in a protected field, marks it dirty whenever it is
 * set, and writes it to JSON as TranscriptFileUri. A DataContract wrapper forwards that same
 * property to a wrapped instance for REST serialization.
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
	[XmlRoot(ElementName="TranscribeResponse.TranscriptionJob.Transcript")]
	[XmlSerializerFormat]
	[XmlType(TypeName = "TranscribeResponse.TranscriptionJob.Transcript" , Namespace = "DravaDor" )]
	[Serializable]
	public class SdtTranscribeResponse_TranscriptionJob_Transcript : GxUserType
	{
		/// <summary>
		/// Unlike the context constructor, this one sets the URI to an empty string directly
		/// instead of running initialize.
		/// </summary>
		public SdtTranscribeResponse_TranscriptionJob_Transcript( )
		{
			/* Constructor for serialization */
			gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript_Transcriptfileuri = "";
		}

		public SdtTranscribeResponse_TranscriptionJob_Transcript(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Created lazily and left empty, so JsonMap returns null for every key and JSON names are
		/// used unchanged.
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
		/// includeState is not read; only the single URI property is written.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("TranscriptFileUri", gxTpr_Transcriptfileuri, false);
		}

		[SoapElement(ElementName="TranscriptFileUri")]
		[XmlElement(ElementName="TranscriptFileUri")]
		public string gxTpr_Transcriptfileuri
		{
			get { 
				return gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript_Transcriptfileuri; 
			}
			set { 
				gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript_Transcriptfileuri = value;
				SetDirty("Transcriptfileuri");
			}
		}


		#region Generated Members
		protected string gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript_Transcriptfileuri;
		#endregion

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Generated Type Attributes

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		/// <summary>
		/// Backed by a static field, so the type info is shared by every instance.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
            get { return _typeProps;  }
            set { _typeProps = value; }
        }

		public void initialize() 
		{
			gxTv_SdtTranscribeResponse_TranscriptionJob_Transcript_Transcriptfileuri = "";
		}
		#endregion
	}
	#region Rest interface

	[DataContract(Name=@"TranscribeResponse.TranscriptionJob.Transcript", Namespace="DravaDor")]
	[GxJsonSerialization(@"default")]
	public class SdtTranscribeResponse_TranscriptionJob_Transcript_RESTInterface : GxGenericCollectionItem<SdtTranscribeResponse_TranscriptionJob_Transcript>, IRequiresSessionState
	{
		public SdtTranscribeResponse_TranscriptionJob_Transcript_RESTInterface() : base()
		{	
		}

		public SdtTranscribeResponse_TranscriptionJob_Transcript_RESTInterface(SdtTranscribeResponse_TranscriptionJob_Transcript psdt) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// This is the only member, at order 0, and it reads and writes through sdt.
		/// </summary>
		[DataMember(Name="TranscriptFileUri", Order=0)]
		public  string gxTpr_Transcriptfileuri
		{
			get { 
				return sdt.gxTpr_Transcriptfileuri;
			}
			set { 
				sdt.gxTpr_Transcriptfileuri = value;
			}
		}
		#endregion

		#region Rest Properties
		public SdtTranscribeResponse_TranscriptionJob_Transcript sdt
		{
			get { 
				return (SdtTranscribeResponse_TranscriptionJob_Transcript)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// DataContract fills members without running constructors, so this makes sdt non-null
		/// before the setter above runs.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTranscribeResponse_TranscriptionJob_Transcript() ;
			}
		}
		#endregion
	}
	#endregion
}
