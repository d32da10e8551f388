/*
 * Exposes a video-insights object to data-contract JSON by wrapping an
 * SdtVideoIndex_iVideo_insights and forwarding each property to it. Plain string members pass
 * straight through. Source-language confidence is written as trimmed text with five decimals and
 * parsed back with a dot separator. Collection and nested-object members build a new wrapper on
 * every read, and return null when the wrapped object's ShouldSerialize check fails; with
 * EmitDefaultValue=false, that null leaves the member out of the output. An OnDeserializing hook
 * supplies an empty wrapped object before any setter runs, because every setter writes through
 * sdt.
 */
using System.Runtime.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Web.Security;
using System.Web.SessionState;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{
	/// <summary>
	/// The contract name and the Name and Order values of each DataMember set the JSON member names
	/// and their sequence, so changing any of them changes the wire format clients see.
	/// </summary>
	[DataContractAttribute(Name="VideoIndex.iVideo.insights", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtVideoIndex_iVideo_insights_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoIndex_iVideo_insights_RESTInterface(  ) : base()
		{
		}

		public SdtVideoIndex_iVideo_insights_RESTInterface( SdtVideoIndex_iVideo_insights psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		/// <summary>
		/// Pass-through member: reads and writes go directly to the wrapped object, so sdt must be
		/// non-null before either runs.
		/// </summary>
		[DataMember( Name="version", Order=0 )]
		public  string gxTpr_Version
		{
			get {
				return sdt.gxTpr_Version;
			}

			set {
				sdt.gxTpr_Version = value;
			}
		}

		[DataMember( Name="duration", Order=1 )]
		public  string gxTpr_Duration
		{
			get {
				return sdt.gxTpr_Duration;
			}

			set {
				sdt.gxTpr_Duration = value;
			}
		}

		[DataMember( Name="sourceLanguage", Order=2 )]
		public  string gxTpr_Srclang
		{
			get {
				return sdt.gxTpr_Srclang;
			}

			set {
				sdt.gxTpr_Srclang = value;
			}
		}

		[DataMember( Name="language", Order=3 )]
		public  string gxTpr_Lang
		{
			get {
				return sdt.gxTpr_Lang;
			}

			set {
				sdt.gxTpr_Lang = value;
			}
		}

		[DataMember( Name="transcript", Order=4, EmitDefaultValue=false )]
		public  GxGenericCollection<SdtVideoIndex_iVideo_insights_iTranscript_RESTInterface> gxTpr_Trasc
		{
			get {
				// A new wrapper collection is built from the wrapped transcript list on every
				// read, so changes made to the returned collection's item list are not stored back
				// on the wrapped object. Null is returned when the wrapped object's check says
				// there is nothing to serialize.
				if (sdt.ShouldSerializegxTpr_Trasc_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtVideoIndex_iVideo_insights_iTranscript_RESTInterface>(sdt.gxTpr_Trasc);
				else
				return null;
			}

			set {
				// The setter does not replace gxTpr_Trasc; it passes the wrapped object's existing
				// list to the incoming collection's LoadCollection.
				value.LoadCollection(sdt.gxTpr_Trasc);
			}
		}

		[DataMember( Name="ocr", Order=5, EmitDefaultValue=false )]
		public  GxGenericCollection<SdtVideoIndex_iVideo_insights_iOcr_RESTInterface> gxTpr_Ocr
		{
			get {
				if (sdt.ShouldSerializegxTpr_Ocr_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtVideoIndex_iVideo_insights_iOcr_RESTInterface>(sdt.gxTpr_Ocr);
				else
				return null;
			}

			set {
				value.LoadCollection(sdt.gxTpr_Ocr);
			}
		}

		/// <summary>
		/// Faces, labels, shots, sentiments, visual moderation, blocks, frame patterns and speakers
		/// all follow the transcript pattern: null on read when the wrapped check fails, and loaded
		/// into the existing list on write.
		/// </summary>
		[DataMember( Name="faces", Order=6, EmitDefaultValue=false )]
		public  GxGenericCollection<SdtVideoIndex_iVideo_insights_iFaces_RESTInterface> gxTpr_Faces
		{
			get {
				if (sdt.ShouldSerializegxTpr_Faces_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtVideoIndex_iVideo_insights_iFaces_RESTInterface>(sdt.gxTpr_Faces);
				else
				return null;
			}

			set {
				value.LoadCollection(sdt.gxTpr_Faces);
			}
		}

		[DataMember( Name="labels", Order=7, EmitDefaultValue=false )]
		public  GxGenericCollection<SdtVideoIndex_iVideo_insights_labelsItem_RESTInterface> gxTpr_Labels
		{
			get {
				if (sdt.ShouldSerializegxTpr_Labels_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtVideoIndex_iVideo_insights_labelsItem_RESTInterface>(sdt.gxTpr_Labels);
				else
				return null;
			}

			set {
				value.LoadCollection(sdt.gxTpr_Labels);
			}
		}

		[DataMember( Name="shots", Order=8, EmitDefaultValue=false )]
		public  GxGenericCollection<SdtVideoIndex_iVideo_insights_iShots_RESTInterface> gxTpr_Shots
		{
			get {
				if (sdt.ShouldSerializegxTpr_Shots_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtVideoIndex_iVideo_insights_iShots_RESTInterface>(sdt.gxTpr_Shots);
				else
				return null;
			}

			set {
				value.LoadCollection(sdt.gxTpr_Shots);
			}
		}

		[DataMember( Name="sentiments", Order=9, EmitDefaultValue=false )]
		public  GxGenericCollection<SdtVideoIndex_iVideo_insights_iSent_RESTInterface> gxTpr_Sent
		{
			get {
				if (sdt.ShouldSerializegxTpr_Sent_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtVideoIndex_iVideo_insights_iSent_RESTInterface>(sdt.gxTpr_Sent);
				else
				return null;
			}

			set {
				value.LoadCollection(sdt.gxTpr_Sent);
			}
		}

		[DataMember( Name="visualContentModeration", Order=10, EmitDefaultValue=false )]
		public  GxGenericCollection<SdtVideoIndex_iVideo_insights_iVisContMod_RESTInterface> gxTpr_Viscontmod
		{
			get {
				if (sdt.ShouldSerializegxTpr_Viscontmod_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtVideoIndex_iVideo_insights_iVisContMod_RESTInterface>(sdt.gxTpr_Viscontmod);
				else
				return null;
			}

			set {
				value.LoadCollection(sdt.gxTpr_Viscontmod);
			}
		}

		[DataMember( Name="blocks", Order=11, EmitDefaultValue=false )]
		public  GxGenericCollection<SdtVideoIndex_iVideo_insights_iBlocks_RESTInterface> gxTpr_Blocks
		{
			get {
				if (sdt.ShouldSerializegxTpr_Blocks_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtVideoIndex_iVideo_insights_iBlocks_RESTInterface>(sdt.gxTpr_Blocks);
				else
				return null;
			}

			set {
				value.LoadCollection(sdt.gxTpr_Blocks);
			}
		}

		[DataMember( Name="framePatterns", Order=12, EmitDefaultValue=false )]
		public  GxGenericCollection<SdtVideoIndex_iVideo_insights_iFrPatt_RESTInterface> gxTpr_Frpatt
		{
			get {
				if (sdt.ShouldSerializegxTpr_Frpatt_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtVideoIndex_iVideo_insights_iFrPatt_RESTInterface>(sdt.gxTpr_Frpatt);
				else
				return null;
			}

			set {
				value.LoadCollection(sdt.gxTpr_Frpatt);
			}
		}

		[DataMember( Name="speakers", Order=13, EmitDefaultValue=false )]
		public  GxGenericCollection<SdtVideoIndex_iVideo_insights_iSpeak_RESTInterface> gxTpr_Speak
		{
			get {
				if (sdt.ShouldSerializegxTpr_Speak_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtVideoIndex_iVideo_insights_iSpeak_RESTInterface>(sdt.gxTpr_Speak);
				else
				return null;
			}

			set {
				value.LoadCollection(sdt.gxTpr_Speak);
			}
		}

		[DataMember( Name="textualContentModeration", Order=14, EmitDefaultValue=false )]
		public  SdtVideoIndex_iVideo_insights_textContMod_RESTInterface gxTpr_Textcontmod
		{
			get {
				// Single nested objects follow a different pattern: the getter wraps the child in
				// its own REST interface, or returns null when the child's check fails.
				if ( sdt.ShouldSerializegxTpr_Textcontmod_Json() )
					return new SdtVideoIndex_iVideo_insights_textContMod_RESTInterface(sdt.gxTpr_Textcontmod) ;
				else
					return null;
			}

			set {
				// Unlike the collection setters, this one replaces the wrapped object's child with
				// the incoming wrapper's underlying sdt.
				sdt.gxTpr_Textcontmod = value.sdt;
			}
		}

		[DataMember( Name="statistics", Order=15, EmitDefaultValue=false )]
		public  SdtVideoIndex_iVideo_insights_stat_RESTInterface gxTpr_Stat
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Stat_Json() )
					return new SdtVideoIndex_iVideo_insights_stat_RESTInterface(sdt.gxTpr_Stat) ;
				else
					return null;
			}

			set {
				sdt.gxTpr_Stat = value.sdt;
			}
		}

		[DataMember( Name="sourceLanguageConfidence", Order=16 )]
		public  string gxTpr_Srclangconf
		{
			get {
				// StringUtil.Str with length 10 and 5 decimals pads on the left, and LTrim removes
				// the padding; for example, 0.87 becomes "0.87000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Srclangconf, 10, 5));
			}

			set {
				// The dot separator matches the getter's output whatever the server culture is, so
				// the text read out parses back to the same number.
				sdt.gxTpr_Srclangconf = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="brands", Order=17, EmitDefaultValue=false )]
		public  SdtVideoIndex_iVideo_insights_brands_RESTInterface gxTpr_Brands
		{
			get {
				if ( sdt.ShouldSerializegxTpr_Brands_Json() )
					return new SdtVideoIndex_iVideo_insights_brands_RESTInterface(sdt.gxTpr_Brands) ;
				else
					return null;
			}

			set {
				sdt.gxTpr_Brands = value.sdt;
			}
		}
		#endregion

		/// <summary>
		/// Typed view of the base class's Sdt. The cast assumes the base holds an insights object,
		/// and every property above reaches the data through it.
		/// </summary>
		public SdtVideoIndex_iVideo_insights sdt
		{
			get {
				return (SdtVideoIndex_iVideo_insights)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Data-contract deserialization does not run constructors, so without this check the
			// first member setter would dereference a null sdt.
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_iVideo_insights() ;
			}
		}
	}
}
