/*
 * Models one concept entry, with a text, a decimal relevance and a dbpedia_resource string, plus a
 * REST wrapper that exposes it through DataContract serialization. The user type keeps the three
 * values in protected fields, marks each typed setter dirty and writes all three in ToJSON.
 * SdtTextAnalysis_conItem_RESTInterface holds no values of its own. Each of its members reads and
 * writes through the wrapped instance, turning relevance into text on the way out and parsing it
 * back on the way in. Its OnDeserializing hook makes sure that wrapped instance exists before any
 * member is set.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml;
using System.Xml.Schema ;
using System.Web.Services;
using System.Reflection;
using GeneXus.Utils ;
using GeneXus.Http.Server ;
using GeneXus.Application ;
using GeneXus.Http.Client ;
using GeneXus.Http ;
using GeneXus.Data ;
using GeneXus.XML ;
using GeneXus.Data.NTier ;
using GeneXus.Data.NTier.ADO ;
using GeneXus.Security ;
using GeneXus.Web.Security ;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding
{
	[XmlRoot(ElementName="TextAnalysis.conItem")]
	[XmlType(TypeName="TextAnalysis.conItem" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTextAnalysis_conItem : GxUserType
	{
		private static Hashtable mapper;
		/// <summary>
		/// Starts both strings as empty rather than null, which is the same state initialize gives
		/// after the context constructor.
		/// </summary>
		public SdtTextAnalysis_conItem( )
		{
			gxTv_SdtTextAnalysis_conItem_Text = "";
			gxTv_SdtTextAnalysis_conItem_Dbpedia_resource = "";
		}

		public SdtTextAnalysis_conItem( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// Same lookup as in the sibling types. The private map is never filled, so every non-null
		/// name gives null.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// All three keys are written every time, including empty strings and a relevance of 0.
			AddObjectProperty("text", gxTpr_Text, false);
			AddObjectProperty("relevance", gxTpr_Relevance, false);
			AddObjectProperty("dbpedia_resource", gxTpr_Dbpedia_resource, false);
			return;
		}
		[SoapElement(ElementName="text")]
		[XmlElement(ElementName="text")]
		public string gxTpr_Text
		{
			get {
				return gxTv_SdtTextAnalysis_conItem_Text; }
			set {
				gxTv_SdtTextAnalysis_conItem_Text = value;
				SetDirty("Text");
			}
		}
		/// <summary>
		/// String form used by XML and SOAP. Invariant formatting keeps the decimal point a dot, so
		/// 0.87m becomes "0.87". Its setter bypasses SetDirty.
		/// </summary>
		[SoapElement(ElementName="relevance")]
		[XmlElement(ElementName="relevance")]
		public string gxTpr_Relevance_double
		{
			get {
				return  System.Convert.ToString(gxTv_SdtTextAnalysis_conItem_Relevance, CultureInfo.InvariantCulture);
			}
			set{
				gxTv_SdtTextAnalysis_conItem_Relevance = (decimal)(NumberUtil.Val(value));
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Relevance
		{
			get {
				return gxTv_SdtTextAnalysis_conItem_Relevance; }
			set {
				gxTv_SdtTextAnalysis_conItem_Relevance = value;
				SetDirty("Relevance");
			}
		}
		[SoapElement(ElementName="dbpedia_resource")]
		[XmlElement(ElementName="dbpedia_resource")]
		public string gxTpr_Dbpedia_resource
		{
			get {
				return gxTv_SdtTextAnalysis_conItem_Dbpedia_resource; }
			set {
				gxTv_SdtTextAnalysis_conItem_Dbpedia_resource = value;
				SetDirty("Dbpedia_resource");
			}
		}
		/// <summary>
		/// Always true, so a concept entry is written even when its text is empty and its relevance
		/// is 0.
		/// </summary>
		public override bool ShouldSerializeSdtJson(){
			return true;
		}
		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps;
			}
			set{
				_typeProps=value;
			}
		}

		/// <summary>
		/// Only the context constructor runs this; relevance needs no reset because a decimal field
		/// starts at 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtTextAnalysis_conItem_Text = "";
			gxTv_SdtTextAnalysis_conItem_Dbpedia_resource = "";
			return  ;
		}

		#region Declaration
		#region Properties
		[SoapIgnore] [XmlIgnore]
		static GXTypeInfo _typeProps;
		protected string gxTv_SdtTextAnalysis_conItem_Text ;
		protected decimal gxTv_SdtTextAnalysis_conItem_Relevance ;
		protected string gxTv_SdtTextAnalysis_conItem_Dbpedia_resource ;
		#endregion
		#endregion
	}


	#region Rest interface
	[DataContract(Name=@"TextAnalysis.conItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtTextAnalysis_conItem_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_conItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTextAnalysis_conItem_RESTInterface() : base()
		{

		}
		public SdtTextAnalysis_conItem_RESTInterface( SdtTextAnalysis_conItem psdt ) : base(psdt)
		{

		}

		[DataMember(Name="text", Order=0)]
		public  string gxTpr_Text
		{
			get {
				return sdt.gxTpr_Text;
			}
			set{
				sdt.gxTpr_Text = value;
			}

		}
		/// <summary>
		/// Relevance travels as text. StringUtil.Str is given 10 and 5, and LTrim drops the leading
		/// blanks of its result. The setter parses with "." passed as the separator argument.
		/// </summary>
		[DataMember(Name="relevance", Order=1)]
		public  string gxTpr_Relevance
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Relevance, 10, 5));
			}
			set{
				sdt.gxTpr_Relevance = NumberUtil.Val( value, ".");
			}

		}
		[DataMember(Name="dbpedia_resource", Order=2)]
		public  string gxTpr_Dbpedia_resource
		{
			get {
				return sdt.gxTpr_Dbpedia_resource;
			}
			set{
				sdt.gxTpr_Dbpedia_resource = value;
			}

		}

		/// <summary>
		/// Casts the base class's Sdt. Every member above goes through this, so it must hold an
		/// instance before any setter runs.
		/// </summary>
		public SdtTextAnalysis_conItem sdt
		{
			get { 
				return (SdtTextAnalysis_conItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract deserializer builds this wrapper without running a constructor, so Sdt
		/// can be null here. Creating an empty item first keeps the member setters from failing
		/// with NullReferenceException.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTextAnalysis_conItem() ;
			}
		}
	}
	#endregion
}
