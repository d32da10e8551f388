/*
 * Holds the speech transcription settings of a video request (language code, maximum alternatives,
 * profanity filter, speech contexts, automatic punctuation and audio tracks) as a GeneXus user
 * type that can be written as XML, SOAP or JSON. Scalar values live in protected fields behind
 * gxTpr_ properties whose setters report the property name to SetDirty. The two collections are
 * created lazily on first read and carry an _N flag alongside, which initialize sets and the
 * setters clear. ToJSON writes the scalar values every time and each collection only when its
 * field is non-null.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using System;
using System.Collections;
using System.Reflection;
using System.Xml.Serialization;
using System.ServiceModel;
using GeneXus.Http.Client;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
	[XmlSerializerFormat]
	[XmlRoot(ElementName="VideoContext.speechTranscriptionConfig")]
	[XmlType(TypeName="VideoContext.speechTranscriptionConfig" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtVideoContext_speechTranscriptionConfig : GxUserType
	{
		/// <summary>
		/// Parameterless path used by serializers: it sets only the language code, so context stays
		/// unset and both _N flags keep their default false rather than the true that initialize
		/// gives them.
		/// </summary>
		public SdtVideoContext_speechTranscriptionConfig( )
		{
			/* Constructor for serialization */
			gxTv_SdtVideoContext_speechTranscriptionConfig_Languagecode = "";

		}

		/// <summary>
		/// Context-aware path: the context is stored before initialize runs, and the lazy
		/// speech-contexts getter later passes that context to the new collection.
		/// </summary>
		public SdtVideoContext_speechTranscriptionConfig(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Private and static, so only this class can fill it and every instance shares it; nothing
		/// here ever adds an entry.
		/// </summary>
		private static Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
		/// <summary>
		/// Hashtable returns null for a key it does not hold, and mapper is never filled, so every
		/// call returns null whatever name is asked for.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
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
		/// includeState is not read here. Collections that were never read or assigned are left
		/// out; one created by a read is written even when empty, because only null is tested.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("languageCode", gxTpr_Languagecode, false );

			AddObjectProperty("maxAlternatives", gxTpr_Maxalternatives, false );

			AddObjectProperty("filterProfanity", gxTpr_Filterprofanity, false );
			if (gxTv_SdtVideoContext_speechTranscriptionConfig_Speechcontexts != null)
			{
				AddObjectProperty("speechContexts", gxTv_SdtVideoContext_speechTranscriptionConfig_Speechcontexts, false);
			}
			AddObjectProperty("enableAutomaticPunctuation", gxTpr_Enableautomaticpunctuation, false );
			if (gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks != null)
			{
				AddObjectProperty("audioTracks", gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks, false);
			}
			return;
		}


		[SoapElement(ElementName="languageCode")]
		[XmlElement(ElementName="languageCode")]
		public string gxTpr_Languagecode
		{
			get {
				return gxTv_SdtVideoContext_speechTranscriptionConfig_Languagecode ;
			}

			set {
				gxTv_SdtVideoContext_speechTranscriptionConfig_Languagecode = value;
				SetDirty("Languagecode");
			}
		}

		/// <summary>
		/// XML and SOAP see the decimal as text formatted with the invariant culture, so 2.5
		/// becomes "2.5" on any machine locale.
		/// </summary>
		[SoapElement(ElementName="maxAlternatives")]
		[XmlElement(ElementName="maxAlternatives")]
		public string gxTpr_Maxalternatives_double
		{
			get {
				return Convert.ToString( gxTv_SdtVideoContext_speechTranscriptionConfig_Maxalternatives, System.Globalization.CultureInfo.InvariantCulture) ;
			}

			// Parses the incoming text with NumberUtil.Val and, unlike gxTpr_Maxalternatives, does
			// not call SetDirty.
			set {
				gxTv_SdtVideoContext_speechTranscriptionConfig_Maxalternatives = NumberUtil.Val( value);
			}
		}
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Maxalternatives
		{
			get {
				return gxTv_SdtVideoContext_speechTranscriptionConfig_Maxalternatives ;
			}

			set {
				gxTv_SdtVideoContext_speechTranscriptionConfig_Maxalternatives = value;
				SetDirty("Maxalternatives");
			}
		}

		[SoapElement(ElementName="filterProfanity")]
		[XmlElement(ElementName="filterProfanity")]
		public bool gxTpr_Filterprofanity
		{
			get {
				return gxTv_SdtVideoContext_speechTranscriptionConfig_Filterprofanity ;
			}

			set {
				gxTv_SdtVideoContext_speechTranscriptionConfig_Filterprofanity = value;
				SetDirty("Filterprofanity");
			}
		}

		/// <summary>
		/// Also serves as the XML array; each element is written as a speechContextsItem.
		/// </summary>
		[SoapElement(ElementName="speechContexts")]
		[XmlArray(ElementName="speechContexts"), XmlArrayItem(ElementName="speechContextsItem", IsNullable=false)]
		public GXBaseCollection<SdtVideoContext_speechTranscriptionConfig_speechContextsItem> gxTpr_Speechcontexts
		{
			get {
				if ( gxTv_SdtVideoContext_speechTranscriptionConfig_Speechcontexts == null )
				{
					gxTv_SdtVideoContext_speechTranscriptionConfig_Speechcontexts = new GXBaseCollection<SdtVideoContext_speechTranscriptionConfig_speechContextsItem>(context, "VideoContext.speechTranscriptionConfig.speechContextsItem", "");
				}
				// The getter calls SetDirty on every read, including reads that only inspect the
				// collection, but it leaves the _N flag as it was.
				SetDirty("Speechcontexts");
				return gxTv_SdtVideoContext_speechTranscriptionConfig_Speechcontexts ;
			}

			set {
				gxTv_SdtVideoContext_speechTranscriptionConfig_Speechcontexts_N = false;
				gxTv_SdtVideoContext_speechTranscriptionConfig_Speechcontexts = value;
				SetDirty("Speechcontexts");
			}
		}

		/// <summary>
		/// Sets the flag and drops the collection; a later read through gxTpr_Speechcontexts builds
		/// a new empty one.
		/// </summary>
		public void gxTv_SdtVideoContext_speechTranscriptionConfig_Speechcontexts_SetNull()
		{
			gxTv_SdtVideoContext_speechTranscriptionConfig_Speechcontexts_N = true;
			gxTv_SdtVideoContext_speechTranscriptionConfig_Speechcontexts = null;
		}

		public bool gxTv_SdtVideoContext_speechTranscriptionConfig_Speechcontexts_IsNull()
		{
			return gxTv_SdtVideoContext_speechTranscriptionConfig_Speechcontexts == null;
		}
		/// <summary>
		/// True only when the collection exists and holds at least one item, so both null and empty
		/// give false.
		/// </summary>
		public bool ShouldSerializegxTpr_Speechcontexts_GxSimpleCollection_Json()
		{

			return  (gxTv_SdtVideoContext_speechTranscriptionConfig_Speechcontexts!=null && gxTv_SdtVideoContext_speechTranscriptionConfig_Speechcontexts.Count>0) ;
		}

		[SoapElement(ElementName="enableAutomaticPunctuation")]
		[XmlElement(ElementName="enableAutomaticPunctuation")]
		public bool gxTpr_Enableautomaticpunctuation
		{
			get {
				return gxTv_SdtVideoContext_speechTranscriptionConfig_Enableautomaticpunctuation ;
			}

			set {
				gxTv_SdtVideoContext_speechTranscriptionConfig_Enableautomaticpunctuation = value;
				SetDirty("Enableautomaticpunctuation");
			}
		}

		/// <summary>
		/// XML-facing view of the audio tracks: like the other getter it builds an empty collection
		/// on first read, but this path never calls SetDirty and its getter leaves the _N flag
		/// untouched.
		/// </summary>
		[SoapElement(ElementName="audioTracks")]
		[XmlArray(ElementName="audioTracks"), XmlArrayItem(ElementName="Item", IsNullable=false)]
		public GxSimpleCollection<long> gxTpr_Audiotracks_GxSimpleCollection
		{
			get {
				if ( gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks == null )
				{
					gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks = new GxSimpleCollection<long>();
				}
				return gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks ;
			}

			set {
				gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks_N = false;
				gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks = value;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public GxSimpleCollection<long> gxTpr_Audiotracks
		{
			get {
				if ( gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks == null )
				{
					gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks = new GxSimpleCollection<long>();
				}
				// Any read through this property counts as use: the null flag is cleared and the
				// property is marked dirty even if nothing is added.
				gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks_N = false;
				SetDirty("Audiotracks");
				return gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks ;
			}

			set {
				gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks_N = false;
				gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks = value;
				SetDirty("Audiotracks");
			}
		}

		/// <summary>
		/// After this, _IsNull returns true until a getter or setter creates or assigns a
		/// collection again.
		/// </summary>
		public void gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks_SetNull()
		{
			gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks_N = true;
			gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks = null;
		}

		public bool gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks_IsNull()
		{
			return gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks == null;
		}
		/// <summary>
		/// Gives false for a null collection and for one with zero tracks.
		/// </summary>
		public bool ShouldSerializegxTpr_Audiotracks_GxSimpleCollection_Json()
		{

			return  (gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks!=null && gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks.Count>0) ;
		}



		/// <summary>
		/// Returns true for every instance, whatever the field values are.
		/// </summary>
		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}


		#region Declaration

		protected string gxTv_SdtVideoContext_speechTranscriptionConfig_Languagecode;
		protected decimal gxTv_SdtVideoContext_speechTranscriptionConfig_Maxalternatives;
		protected bool gxTv_SdtVideoContext_speechTranscriptionConfig_Filterprofanity;
		/// <summary>
		/// Null markers for the two collections: true after initialize or _SetNull, false once a
		/// setter assigns a value (the audio-tracks getter also clears its own).
		/// </summary>
		protected bool gxTv_SdtVideoContext_speechTranscriptionConfig_Speechcontexts_N;
		protected GXBaseCollection<SdtVideoContext_speechTranscriptionConfig_speechContextsItem> gxTv_SdtVideoContext_speechTranscriptionConfig_Speechcontexts=null ;
		protected bool gxTv_SdtVideoContext_speechTranscriptionConfig_Enableautomaticpunctuation;
		protected bool gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks_N;
		protected GxSimpleCollection<long> gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks=null ;


		#endregion

		/// <summary>
		/// Backed by a static field, so a value set through any instance is seen by every instance
		/// of this class.
		/// </summary>
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps ;
			}
			set
			{
				_typeProps = value ;
			}
		}

		/// <summary>
		/// Called only from the context constructor here; it resets the language code and marks
		/// both collections as null, leaving the numeric and boolean fields at their defaults.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtVideoContext_speechTranscriptionConfig_Languagecode = "";
			gxTv_SdtVideoContext_speechTranscriptionConfig_Speechcontexts_N = true;
			gxTv_SdtVideoContext_speechTranscriptionConfig_Audiotracks_N = true;
			return  ;
		}



	}
}
