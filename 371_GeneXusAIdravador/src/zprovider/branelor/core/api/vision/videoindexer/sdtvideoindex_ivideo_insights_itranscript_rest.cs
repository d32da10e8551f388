/*
 * Models one transcript entry: a numeric id, text, confidence, speaker number, language and a list
 * of time-span instances. A REST wrapper exposes it to data-contract JSON. The user type stores
 * values in protected fields, calls SetDirty on property setters, and writes JSON in ToJSON;
 * JsonMap maps confidence and speakerId to internal names. Id and confidence are decimals shown to
 * XML as invariant-culture strings and to REST as trimmed five-decimal strings. The instances list
 * is created on first read; ToJSON emits it whenever it exists, while the REST wrapper emits it
 * only when it holds items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Search;
using GeneXus.Storage;
using System.Security;
using GeneXus.Web.Security;
using System.Web.SessionState;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.vision.videoindexer
{

	[XmlRoot(ElementName="VideoIndex.iVideo.insights.iTranscript")]
	[XmlType(TypeName="VideoIndex.iVideo.insights.iTranscript", Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	[GxJsonName("transcript")]
	public class SdtVideoIndex_iVideo_insights_iTranscript : GxUserType
	{
		/// <summary>
		/// Only the two strings are set here. The numbers stay 0, the list stays null and the _N
		/// flag stays false until initialize or a setter changes them.
		/// </summary>
		public SdtVideoIndex_iVideo_insights_iTranscript( )
		{
			/* Constructor for serialization */
			gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Text = "";

			gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Language = "";

		}

		public SdtVideoIndex_iVideo_insights_iTranscript(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		static Hashtable mapper;
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
				mapper["confidence"] = "Conf" ;
				mapper["speakerId"] = "Sperid" ;
			}
			// For example, "speakerId" gives "Sperid"; unmapped names such as "text" or "id"
			// return null.
			return (string)mapper[value] ;
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return  ;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("id", gxTpr_Id, false);


			AddObjectProperty("text", gxTpr_Text, false);


			AddObjectProperty("confidence", gxTpr_Conf, false);


			AddObjectProperty("speakerId", gxTpr_Sperid, false);


			AddObjectProperty("language", gxTpr_Language, false);


			// The field is checked directly, so a list that was created but is empty still reaches
			// AddObjectProperty. Any earlier read of gxTpr_Instances creates such a list.
			if (gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Instances != null)
			{
				AddObjectProperty("instances", gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Instances, false);
			}
			return  ;
		}



		[SoapElement (ElementName="id")]
		[XmlElement(ElementName="id")]
		public string gxTpr_Id_double
		{
			get { 
				// InvariantCulture always uses a dot separator, so 12.5 is written as "12.5" on
				// any server. This setter writes the field directly and so, unlike gxTpr_Id, skips
				// SetDirty.
				return Convert.ToString(gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Id, CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Id = NumberUtil.Val(value);
			}
		}

		/// <summary>
		/// Hidden from XML and SOAP, which use the string form above instead.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Id
		{
			get
			{
				return gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Id;
			}

			set
			{
				gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Id = value;
				SetDirty("Id");
			}
		}

		[SoapElement (ElementName="text")]
		[XmlElement(ElementName="text")]
		public string gxTpr_Text
		{
			get
			{
				return gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Text;
			}

			set
			{
				gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Text = value;
				SetDirty("Text");
			}
		}


		[SoapElement (ElementName="conf")]
		[XmlElement(ElementName="conf")]
		public string gxTpr_Conf_double
		{
			get { 
				// Same string form as the id: an invariant-culture conversion out and
				// NumberUtil.Val in, with no SetDirty call.
				return Convert.ToString(gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Conf, CultureInfo.InvariantCulture);
			}
			set { 
				gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Conf = NumberUtil.Val(value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Conf
		{
			get
			{
				return gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Conf;
			}

			set
			{
				gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Conf = value;
				SetDirty("Conf");
			}
		}

		[SoapElement (ElementName="sperId")]
		[XmlElement(ElementName="sperId")]
		public short gxTpr_Sperid
		{
			get
			{
				return gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Sperid;
			}

			set
			{
				gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Sperid = value;
				SetDirty("Sperid");
			}
		}

		[SoapElement (ElementName="language")]
		[XmlElement(ElementName="language")]
		public string gxTpr_Language
		{
			get
			{
				return gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Language;
			}

			set
			{
				gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Language = value;
				SetDirty("Language");
			}
		}


		[ SoapElement( ElementName = "instances" )]
		[XmlArray( ElementName = "instances"  )]
		[XmlArrayItemAttribute( ElementName="iInst"  , IsNullable=false )]
		 public GXBaseCollection<SdtVideoIndex_iVideo_insights_iTranscript_iInst> gxTpr_Instances
		{
			get {
				// Creates an empty list on first access, so the getter never returns null.
				if ( gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Instances == null )
				{
					gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Instances = new GXBaseCollection<SdtVideoIndex_iVideo_insights_iTranscript_iInst>( context, "VideoIndex.iVideo.insights.iTranscript.iInst", "");
				}
				// Runs on every read, not only when the list changes.
				SetDirty("Instances");
				return gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Instances ;
			}
			set {
				// Only this setter clears _N; assigning null here leaves the field null with _N
				// false.
				gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Instances_N = false;
				gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Instances = value;
				SetDirty("Instances");
			}
		}

		public void gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Instances_SetNull()
		{
			// After this, the next read of gxTpr_Instances recreates an empty list but leaves _N
			// true.
			gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Instances_N = true;
			gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Instances = null;
		}

		public bool gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Instances_IsNull()
		{
			// Tests only the field, not the _N flag.
			return (gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Instances==null) ;
		}
		public bool ShouldSerializegxTpr_Instances_GxSimpleCollection_Json()
		{
			// True only for a non-null list with at least one item; this is the REST wrapper's
			// test for emitting instances.
			return gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Instances != null && ((List<SdtVideoIndex_iVideo_insights_iTranscript_iInst>)gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Instances).Count>0  ;
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true ;
		}




		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps;}
			set{ _typeProps=value;}
		}

		protected decimal gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Id ;

		protected string gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Text;
		protected decimal gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Conf ;
		protected short gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Sperid  ;
		protected string gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Language ;
		/// <summary>
		/// Set true by initialize and SetNull, and cleared by the gxTpr_Instances setter.
		/// </summary>
		protected bool gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Instances_N ;
		protected GXBaseCollection<SdtVideoIndex_iVideo_insights_iTranscript_iInst> gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Instances=null ;
		public void initialize( )
		{
			gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Text = "";

			gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Language = "";

			// The list itself is left null here; it is created on first read.
			gxTv_SdtVideoIndex_iVideo_insights_iTranscript_Instances_N = true;
			return  ;
		}
	}


	[DataContractAttribute(Name="VideoIndex.iVideo.insights.iTranscript", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	[GxJsonName("transcript")]
	public class SdtVideoIndex_iVideo_insights_iTranscript_RESTInterface : GxGenericCollectionItem<SdtVideoIndex_iVideo_insights_iTranscript>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtVideoIndex_iVideo_insights_iTranscript_RESTInterface(  ) : base()
		{
		}

		public SdtVideoIndex_iVideo_insights_iTranscript_RESTInterface( SdtVideoIndex_iVideo_insights_iTranscript psdt ) : base(psdt)
		{
		}

		#region Rest Properties
		[DataMember( Name="id", Order=0 )]
		public  string gxTpr_Id
		{
			get {
				// Writes five decimals and trims the padding, so 3 reads as "3.00000". Writes are
				// parsed with a dot separator, so a REST round trip keeps at most five decimals.
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Id, 10, 5));
			}

			set {
				sdt.gxTpr_Id = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="text", Order=1 )]
		public  string gxTpr_Text
		{
			get {
				return sdt.gxTpr_Text;
			}

			set {
				sdt.gxTpr_Text = value;
			}
		}

		[DataMember( Name="confidence", Order=2 )]
		public  string gxTpr_Conf
		{
			get {
				// For example, a confidence of 0.9345 is written as "0.93450".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Conf, 10, 5));
			}

			set {
				sdt.gxTpr_Conf = NumberUtil.Val( value, ".");
			}
		}

		[DataMember( Name="speakerId", Order=3 )]
		public  short gxTpr_Sperid
		{
			get {
				// Passed through unchanged as a short, so it appears in JSON as a number, not as
				// text.
				return sdt.gxTpr_Sperid;
			}

			set {
				sdt.gxTpr_Sperid = value;
			}
		}

		[DataMember( Name="language", Order=4 )]
		public  string gxTpr_Language
		{
			get {
				return sdt.gxTpr_Language;
			}

			set {
				sdt.gxTpr_Language = value;
			}
		}

		[DataMember( Name="instances", Order=5, EmitDefaultValue=false )]
		public  GxGenericCollection<SdtVideoIndex_iVideo_insights_iTranscript_iInst_RESTInterface> gxTpr_Instances
		{
			get {
				// Returns null, and so omits instances, when the list is null or empty. A new
				// wrapper collection is built on each read.
				if (sdt.ShouldSerializegxTpr_Instances_GxSimpleCollection_Json())
				return new GxGenericCollection<SdtVideoIndex_iVideo_insights_iTranscript_iInst_RESTInterface>(sdt.gxTpr_Instances);
				else
				return null;
			}

			set {
				// Reading sdt.gxTpr_Instances creates the list if it is missing, so the incoming
				// items load into a list that always exists.
				value.LoadCollection(sdt.gxTpr_Instances);
			}
		}
		#endregion

		public SdtVideoIndex_iVideo_insights_iTranscript sdt
		{
			get {
				return (SdtVideoIndex_iVideo_insights_iTranscript)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Creates the wrapped entry before member setters run, since deserialization calls no
			// constructor.
			if ( sdt == null )
			{
				sdt = new SdtVideoIndex_iVideo_insights_iTranscript() ;
			}
		}
	}
}
