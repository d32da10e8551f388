/*
 * Models one recognition alternative: its transcript text, a decimal confidence and an optional
 * collection of word entries. Each can be serialized to XML and SOAP, to JSON through ToJSON and,
 * through the second class, as a data contract. Confidence is stored once as a decimal but shown
 * three ways: a culture-invariant string for XML, the raw decimal for code, and a fixed
 * five-decimal string in the wrapper. The words collection is created lazily on the first read of
 * gxTpr_Words, so ToJSON and ShouldSerializegxTpr_Words_GxSimpleCollection_Json read the backing
 * field directly and checking for words never creates them.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext
{
	[XmlRoot(ElementName="RecognitionResult.resultsItem.alternativesItem")]
	[XmlType(TypeName="RecognitionResult.resultsItem.alternativesItem" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtRecognitionResult_resultsItem_alternativesItem : GxUserType
	{
		/// <summary>
		/// Shared across instances and never given entries, so JsonMap returns null for every name.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		public SdtRecognitionResult_resultsItem_alternativesItem( ) : base()
		{
			gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Transcript = "";
		}

		public SdtRecognitionResult_resultsItem_alternativesItem(IGxContext context) : base()
		{
			this.context = context;
			initialize();
		}

		public override string JsonMap(string value)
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
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("transcript", gxTpr_Transcript, false);


			AddObjectProperty("confidence", gxTpr_Confidence, false);

			// Tests the field rather than the property, because reading gxTpr_Words would create
			// an empty collection and mark it dirty; a null collection is simply left out of the
			// JSON.
			if ( gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Words != null )
			{
				AddObjectProperty("words", gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Words, false);
			}
			return;
		}

		[SoapElement(ElementName="transcript" )]
		[XmlElement(ElementName="transcript"   )]
		public string gxTpr_Transcript
		{
			get {
				return gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Transcript;
			}

			set {
				gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Transcript = (string)(value);
				SetDirty("Transcript");
			}

		}

		/// <summary>
		/// Text form of the confidence, used only by XML and SOAP. Formatting with the invariant
		/// culture keeps a dot as the separator, so 0.85 is written as "0.85" on any machine. The
		/// setter parses with NumberUtil.Val and does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName="confidence" )]
		[XmlElement(ElementName="confidence" )]
		public string gxTpr_Confidence_double
		{
			get {
				return Convert.ToString( gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Confidence, CultureInfo.InvariantCulture);
			}

			set {
				gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Confidence = NumberUtil.Val( value);
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Confidence; ;
			}

			set {
				gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Confidence = value;
				SetDirty("Confidence");
			}
		}

		[SoapElement(ElementName="words"  )]
		[XmlArray(ElementName="words"  )]
		[XmlArrayItemAttribute(ElementName="wordsItem"  , IsNullable=false)]
		public GXBaseCollection<SdtRecognitionResult_resultsItem_alternativesItem_wordsItem> gxTpr_Words
		{
			// Creates an empty collection on first access and marks Words dirty on every read, so
			// even a caller that only reads changes the dirty state.
			get {
				if ( gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Words == null )
				{
					gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Words = new GXBaseCollection<SdtRecognitionResult_resultsItem_alternativesItem_wordsItem>(context, "RecognitionResult.resultsItem.alternativesItem.wordsItem", "");
				}
				SetDirty("Words");
				return gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Words;
			}

			set {
				// Any assignment, including null, clears the null flag; only the SetNull method
				// sets the flag back to true and drops the reference at the same time.
				gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Words_N = false;
				gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Words = value;
				SetDirty("Words");
			}
		}

		public void gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Words_SetNull()
		{
			gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Words_N = true;
			gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Words = null;
		}

		/// <summary>
		/// Looks only at the reference; the Words_N flag is not consulted.
		/// </summary>
		public bool gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Words_IsNull()
		{
			return gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Words == null;
		}
		/// <summary>
		/// True only for a non-null collection holding at least one item, so an empty list is
		/// treated the same as a missing one.
		/// </summary>
		public bool ShouldSerializegxTpr_Words_GxSimpleCollection_Json()
		{
			return gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Words != null && gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Words.Count > 0;

		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get { return _typeProps; }
			set { _typeProps = value; }
		}

		/// <summary>
		/// Also sets the Words null flag, which the parameterless constructor leaves at false;
		/// confidence keeps its default of zero.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Transcript = "";
			gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Words_N = true;
			return  ;
		}



		protected string gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Transcript ;
		protected decimal gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Confidence ;
		protected GXBaseCollection<SdtRecognitionResult_resultsItem_alternativesItem_wordsItem> gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Words=null ;
		protected bool gxTv_SdtRecognitionResult_resultsItem_alternativesItem_Words_N;

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
	}

	#region Rest interface
	[DataContract(Name = @"RecognitionResult.resultsItem.alternativesItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtRecognitionResult_resultsItem_alternativesItem_RESTInterface : GxGenericCollectionItem<SdtRecognitionResult_resultsItem_alternativesItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRecognitionResult_resultsItem_alternativesItem_RESTInterface( ) : base()
		{
		}

		public SdtRecognitionResult_resultsItem_alternativesItem_RESTInterface(SdtRecognitionResult_resultsItem_alternativesItem psdt ) : base(psdt)
		{
		}

		#region Non-Collection Properties


		[DataMember(Name = @"transcript", Order = 0)]
		public string gxTpr_Transcript
		{
			get {
				return sdt.gxTpr_Transcript;
			}

			set {
				 sdt.gxTpr_Transcript = value;
			}
		}

		[DataMember(Name = @"confidence", Order = 1)]
		public String gxTpr_Confidence
		{
			get {
				// Formats with StringUtil.Str at width 10 with five decimals and trims the left
				// padding, so a confidence of 0.9 is sent as "0.90000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 10, 5));
			}

			set {
				// Parses with "." as the decimal separator, which matches the format the getter
				// produces.
				sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}
		}


		[DataMember(Name = @"words", Order = 2, EmitDefaultValue = false)]
		public GxGenericCollection<SdtRecognitionResult_resultsItem_alternativesItem_wordsItem_RESTInterface> gxTpr_Words
		{
			get {
				// Emits null unless the wrapped object already holds at least one word;
				// gxTpr_Words is read only once the collection is known to exist, so this check
				// never creates one.
				if (sdt.ShouldSerializegxTpr_Words_GxSimpleCollection_Json())
					return new GxGenericCollection<SdtRecognitionResult_resultsItem_alternativesItem_wordsItem_RESTInterface>(sdt.gxTpr_Words);
				else
					return null;
			}

			set {
				value.LoadCollection(sdt.gxTpr_Words);
			}
		}


		#endregion


		#region Sdt


		public SdtRecognitionResult_resultsItem_alternativesItem sdt
		{
			get {
				return (SdtRecognitionResult_resultsItem_alternativesItem)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRecognitionResult_resultsItem_alternativesItem() ;
			}
		}


		#endregion

	}
	#endregion
}
