/*
 * Models one recognized word with its start time, end time and text, all held as plain strings,
 * together with a data-contract wrapper that forwards each of the three to a wrapped instance. The
 * XML and SOAP element names, the ToJSON keys and the data-contract member names are the same
 * camel-case names, so JsonMap's table stays empty. Times are never parsed or checked here:
 * whatever text arrives is stored and written back unchanged.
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
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.speechtotext
{
	[XmlRoot(ElementName="RecognitionResult.resultsItem.alternativesItem.wordsItem")]
	[XmlType(TypeName="RecognitionResult.resultsItem.alternativesItem.wordsItem" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtRecognitionResult_resultsItem_alternativesItem_wordsItem : GxUserType
	{
		/// <summary>
		/// Created lazily and shared by every instance; no entries are ever added, so JsonMap
		/// returns null for any name.
		/// </summary>
		private static System.Collections.Hashtable mapper;
		public SdtRecognitionResult_resultsItem_alternativesItem_wordsItem( ) : base()
		{
			gxTv_SdtRecognitionResult_resultsItem_alternativesItem_wordsItem_Starttime = "";
			gxTv_SdtRecognitionResult_resultsItem_alternativesItem_wordsItem_Endtime = "";
			gxTv_SdtRecognitionResult_resultsItem_alternativesItem_wordsItem_Word = "";
		}

		public SdtRecognitionResult_resultsItem_alternativesItem_wordsItem(IGxContext context) : base()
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

		/// <summary>
		/// Writes the three values in a fixed order (startTime, endTime, then word) and includes
		/// them even when empty; this order matches the Order values in the wrapper, and
		/// includeState is not consulted.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("startTime", gxTpr_Starttime, false);


			AddObjectProperty("endTime", gxTpr_Endtime, false);


			AddObjectProperty("word", gxTpr_Word, false);
			return;
		}

		/// <summary>
		/// Kept as text exactly as received; each setter records its field name through SetDirty so
		/// that changes are tracked per field.
		/// </summary>
		[SoapElement(ElementName="startTime" )]
		[XmlElement(ElementName="startTime"   )]
		public string gxTpr_Starttime
		{
			get {
				return gxTv_SdtRecognitionResult_resultsItem_alternativesItem_wordsItem_Starttime;
			}

			set {
				gxTv_SdtRecognitionResult_resultsItem_alternativesItem_wordsItem_Starttime = (string)(value);
				SetDirty("Starttime");
			}

		}

		[SoapElement(ElementName="endTime" )]
		[XmlElement(ElementName="endTime"   )]
		public string gxTpr_Endtime
		{
			get {
				return gxTv_SdtRecognitionResult_resultsItem_alternativesItem_wordsItem_Endtime;
			}

			set {
				gxTv_SdtRecognitionResult_resultsItem_alternativesItem_wordsItem_Endtime = (string)(value);
				SetDirty("Endtime");
			}

		}

		[SoapElement(ElementName="word" )]
		[XmlElement(ElementName="word"   )]
		public string gxTpr_Word
		{
			get {
				return gxTv_SdtRecognitionResult_resultsItem_alternativesItem_wordsItem_Word;
			}

			set {
				gxTv_SdtRecognitionResult_resultsItem_alternativesItem_wordsItem_Word = (string)(value);
				SetDirty("Word");
			}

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
		/// Restores all three strings to empty, the same state the parameterless constructor sets
		/// up directly.
		/// </summary>
		public void initialize()
		{
			gxTv_SdtRecognitionResult_resultsItem_alternativesItem_wordsItem_Starttime = "";
			gxTv_SdtRecognitionResult_resultsItem_alternativesItem_wordsItem_Endtime = "";
			gxTv_SdtRecognitionResult_resultsItem_alternativesItem_wordsItem_Word = "";
			return  ;
		}



		protected string gxTv_SdtRecognitionResult_resultsItem_alternativesItem_wordsItem_Starttime ;
		protected string gxTv_SdtRecognitionResult_resultsItem_alternativesItem_wordsItem_Endtime ;
		protected string gxTv_SdtRecognitionResult_resultsItem_alternativesItem_wordsItem_Word ;

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
	}

	#region Rest interface
	/// <summary>
	/// Every property reads and writes through sdt, so the wrapper holds no copy of the data and
	/// any change shows at once on the wrapped object.
	/// </summary>
	[DataContract(Name = @"RecognitionResult.resultsItem.alternativesItem.wordsItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtRecognitionResult_resultsItem_alternativesItem_wordsItem_RESTInterface : GxGenericCollectionItem<SdtRecognitionResult_resultsItem_alternativesItem_wordsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtRecognitionResult_resultsItem_alternativesItem_wordsItem_RESTInterface( ) : base()
		{
		}

		/// <summary>
		/// Wraps an existing word so its fields can be exposed under the data-contract names.
		/// </summary>
		public SdtRecognitionResult_resultsItem_alternativesItem_wordsItem_RESTInterface(SdtRecognitionResult_resultsItem_alternativesItem_wordsItem psdt ) : base(psdt)
		{
		}

		#region Non-Collection Properties


		[DataMember(Name = @"startTime", Order = 0)]
		public string gxTpr_Starttime
		{
			get {
				return sdt.gxTpr_Starttime;
			}

			set {
				 sdt.gxTpr_Starttime = value;
			}
		}

		[DataMember(Name = @"endTime", Order = 1)]
		public string gxTpr_Endtime
		{
			get {
				return sdt.gxTpr_Endtime;
			}

			set {
				 sdt.gxTpr_Endtime = value;
			}
		}

		[DataMember(Name = @"word", Order = 2)]
		public string gxTpr_Word
		{
			get {
				return sdt.gxTpr_Word;
			}

			set {
				 sdt.gxTpr_Word = value;
			}
		}


		#endregion


		#region Sdt


		/// <summary>
		/// Casts the base item's untyped Sdt to this word type; assigning a value replaces the
		/// wrapped object.
		/// </summary>
		public SdtRecognitionResult_resultsItem_alternativesItem_wordsItem sdt
		{
			get {
				return (SdtRecognitionResult_resultsItem_alternativesItem_wordsItem)Sdt;
			}

			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Before deserialization sets any member, supplies a new empty word if none is wrapped, so
		/// the forwarding setters have an object to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtRecognitionResult_resultsItem_alternativesItem_wordsItem() ;
			}
		}


		#endregion

	}
	#endregion
}
