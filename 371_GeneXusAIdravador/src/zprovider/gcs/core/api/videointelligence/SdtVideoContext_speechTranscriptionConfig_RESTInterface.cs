/*
 * Exposes the speech-transcription settings of a video context to REST JSON, with each DataMember
 * property forwarding to the wrapped SDT. Most members pass through unchanged. maxAlternatives is
 * converted between number and text, audio tracks are converted to and from a string collection,
 * and the two collections are left out of the output when the SDT's checks fail.
 */
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Storage;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.videointelligence
{
	[GxJsonSerialization("default")]
	[DataContract(Name = @"VideoContext.speechTranscriptionConfig", Namespace = "DravaDor")]
	public class SdtVideoContext_speechTranscriptionConfig_RESTInterface : GxGenericCollectionItem<SdtVideoContext_speechTranscriptionConfig>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoContext_speechTranscriptionConfig_RESTInterface( ) : base()
		{	
		}

		public SdtVideoContext_speechTranscriptionConfig_RESTInterface( SdtVideoContext_speechTranscriptionConfig psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name = @"languageCode", Order = 0)]
		public  string gxTpr_Languagecode
		{
			get { 
				return sdt.gxTpr_Languagecode;

			}
			set { 
				 sdt.gxTpr_Languagecode = value;
			}
		}

		[DataMember(Name = @"maxAlternatives", Order = 1)]
		public  string gxTpr_Maxalternatives
		{
			// Formats the number with a total length of 10 and 5 decimals, then LTrim strips the
			// leading padding a short value leaves.
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Maxalternatives, 10, 5));

			}
			// Parses the text taking "." as the decimal separator.
			set { 
				 sdt.gxTpr_Maxalternatives = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name = @"filterProfanity", Order = 2)]
		public  bool gxTpr_Filterprofanity
		{
			get { 
				return sdt.gxTpr_Filterprofanity;

			}
			set { 
				 sdt.gxTpr_Filterprofanity = value;
			}
		}

		[DataMember(Name = @"speechContexts", Order = 3, EmitDefaultValue=false)]
		public GxGenericCollection<SdtVideoContext_speechTranscriptionConfig_speechContextsItem_RESTInterface> gxTpr_Speechcontexts
		{
			// Returns a new collection of item wrappers only when the SDT's ShouldSerialize check
			// passes; otherwise it returns null, which EmitDefaultValue=false drops.
			get {
				if (sdt.ShouldSerializegxTpr_Speechcontexts_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtVideoContext_speechTranscriptionConfig_speechContextsItem_RESTInterface>(sdt.gxTpr_Speechcontexts); 
				else
					return null;
			}
			set {
				value.LoadCollection(sdt.gxTpr_Speechcontexts);

			}
		}

		[DataMember(Name = @"enableAutomaticPunctuation", Order = 4)]
		public  bool gxTpr_Enableautomaticpunctuation
		{
			get { 
				return sdt.gxTpr_Enableautomaticpunctuation;

			}
			set { 
				 sdt.gxTpr_Enableautomaticpunctuation = value;
			}
		}

		[DataMember(Name = @"audioTracks", Order = 5, EmitDefaultValue=false)]
		public GxSimpleCollection<string> gxTpr_Audiotracks
		{
			// Renders each element through ToStringCollection with a length of 10 and 0 decimals.
			// The setter reverses this with FromStringCollection into the SDT's existing
			// collection.
			get {
				if (sdt.ShouldSerializegxTpr_Audiotracks_GxSimpleCollection_Json())
					return sdt.gxTpr_Audiotracks.ToStringCollection(10,0); 
				else
					return null;
			}
			set {
				sdt.gxTpr_Audiotracks.FromStringCollection(value);

			}
		}
		#endregion

		#region Sdt
		public SdtVideoContext_speechTranscriptionConfig sdt
		{
			get { 
				return (SdtVideoContext_speechTranscriptionConfig)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Data-contract deserialization skips constructors, so this supplies an SDT before any
		/// member is set.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtVideoContext_speechTranscriptionConfig() ;
			}
		}
		#endregion
	}
}
