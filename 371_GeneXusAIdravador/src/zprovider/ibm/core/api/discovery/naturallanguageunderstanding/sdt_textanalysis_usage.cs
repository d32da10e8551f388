/*
 * Models the usage counts of a text analysis (text_units, text_characters and features), each
 * stored as a decimal, with a REST wrapper for DataContract serialization. Every count has one
 * protected field behind two properties: a decimal one that marks the field dirty, and a string
 * one that XML and SOAP use. ToJSON writes all three counts each time, and ShouldSerializeSdtJson
 * answers true, so a usage object is written even when every count is 0. The REST wrapper holds no
 * values itself and turns each count into text and back through the wrapped instance.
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
	[XmlRoot(ElementName="TextAnalysis.usage")]
	[XmlType(TypeName="TextAnalysis.usage" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtTextAnalysis_usage : GxUserType
	{
		private static Hashtable mapper;
		public SdtTextAnalysis_usage( )
		{
		}

		public SdtTextAnalysis_usage( IGxContext context )
		{
			this.context = context;	
			initialize();
		}

		/// <summary>
		/// The private map is only created here and never filled, so any non-null name maps to
		/// null.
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
			// Keys match the XML element names. Counts at the default of 0 are written, not
			// skipped.
			AddObjectProperty("text_units", gxTpr_Text_units, false);
			AddObjectProperty("text_characters", gxTpr_Text_characters, false);
			AddObjectProperty("features", gxTpr_Features, false);
			return;
		}
		/// <summary>
		/// Invariant formatting turns 1500m into "1500" whatever the thread culture. The setter
		/// parses with NumberUtil.Val and, unlike the decimal setter, does not call SetDirty.
		/// </summary>
		[SoapElement(ElementName="text_units")]
		[XmlElement(ElementName="text_units")]
		public string gxTpr_Text_units_double
		{
			get {
				return  System.Convert.ToString(gxTv_SdtTextAnalysis_usage_Text_units, CultureInfo.InvariantCulture);
			}
			set{
				gxTv_SdtTextAnalysis_usage_Text_units = (decimal)(NumberUtil.Val(value));
			}
		}
		/// <summary>
		/// Typed access for program code. It is hidden from XML and SOAP so each count appears
		/// once, through its string form.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Text_units
		{
			get {
				return gxTv_SdtTextAnalysis_usage_Text_units; }
			set {
				gxTv_SdtTextAnalysis_usage_Text_units = value;
				SetDirty("Text_units");
			}
		}
		[SoapElement(ElementName="text_characters")]
		[XmlElement(ElementName="text_characters")]
		public string gxTpr_Text_characters_double
		{
			get {
				return  System.Convert.ToString(gxTv_SdtTextAnalysis_usage_Text_characters, CultureInfo.InvariantCulture);
			}
			set{
				gxTv_SdtTextAnalysis_usage_Text_characters = (decimal)(NumberUtil.Val(value));
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Text_characters
		{
			get {
				return gxTv_SdtTextAnalysis_usage_Text_characters; }
			set {
				gxTv_SdtTextAnalysis_usage_Text_characters = value;
				SetDirty("Text_characters");
			}
		}
		[SoapElement(ElementName="features")]
		[XmlElement(ElementName="features")]
		public string gxTpr_Features_double
		{
			get {
				return  System.Convert.ToString(gxTv_SdtTextAnalysis_usage_Features, CultureInfo.InvariantCulture);
			}
			set{
				gxTv_SdtTextAnalysis_usage_Features = (decimal)(NumberUtil.Val(value));
			}
		}
		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Features
		{
			get {
				return gxTv_SdtTextAnalysis_usage_Features; }
			set {
				gxTv_SdtTextAnalysis_usage_Features = value;
				SetDirty("Features");
			}
		}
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
		/// Empty because the three decimals already start at 0, so both constructors end in the
		/// same state.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}

		#region Declaration
		#region Properties
		/// <summary>
		/// Static, so the type info set through one instance is shared by all instances of this
		/// class.
		/// </summary>
		[SoapIgnore] [XmlIgnore]
		static GXTypeInfo _typeProps;
		protected decimal gxTv_SdtTextAnalysis_usage_Text_units ;
		protected decimal gxTv_SdtTextAnalysis_usage_Text_characters ;
		protected decimal gxTv_SdtTextAnalysis_usage_Features ;
		#endregion
		#endregion
	}


	#region Rest interface
	[DataContract(Name=@"TextAnalysis.usage", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTextAnalysis_usage_RESTInterface : GxGenericCollectionItem<SdtTextAnalysis_usage>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTextAnalysis_usage_RESTInterface() : base()
		{

		}
		public SdtTextAnalysis_usage_RESTInterface( SdtTextAnalysis_usage psdt ) : base(psdt)
		{

		}

		/// <summary>
		/// Each count goes out as text built by StringUtil.Str with 10 and 5, with leading blanks
		/// removed by LTrim. It comes back through NumberUtil.Val with "." as the separator
		/// argument, and all three counts use the same pair.
		/// </summary>
		[DataMember(Name="text_units", Order=0)]
		public  string gxTpr_Text_units
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Text_units, 10, 5));
			}
			set{
				sdt.gxTpr_Text_units = NumberUtil.Val( value, ".");
			}

		}
		[DataMember(Name="text_characters", Order=1)]
		public  string gxTpr_Text_characters
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Text_characters, 10, 5));
			}
			set{
				sdt.gxTpr_Text_characters = NumberUtil.Val( value, ".");
			}

		}
		[DataMember(Name="features", Order=2)]
		public  string gxTpr_Features
		{
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Features, 10, 5));
			}
			set{
				sdt.gxTpr_Features = NumberUtil.Val( value, ".");
			}

		}

		/// <summary>
		/// Casts the base class's Sdt. Every count property above reads and writes through this
		/// instance.
		/// </summary>
		public SdtTextAnalysis_usage sdt
		{
			get { 
				return (SdtTextAnalysis_usage)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract deserializer does not run a constructor, so this creates the wrapped
		/// usage object before the count setters write through it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTextAnalysis_usage() ;
			}
		}
	}
	#endregion
}
