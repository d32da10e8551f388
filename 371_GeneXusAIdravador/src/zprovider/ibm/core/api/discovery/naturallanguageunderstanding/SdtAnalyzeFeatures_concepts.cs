/*
 * Holds the concepts settings of an analyze-features request, a single decimal limit, and
 * serializes it to XML, SOAP and GeneXus JSON. The value lives in one protected field. XML reads
 * and writes it as an invariant-culture string through gxTpr_Limit_double, while code and ToJSON
 * use the decimal gxTpr_Limit. SdtAnalyzeFeatures_concepts_RESTInterface wraps an instance for
 * DataContract JSON and converts the limit to and from text on each access, keeping no copy of its
 * own.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using System;
using System.Collections;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using GeneXus.Attributes;
namespace GeneXus.AI.dravador.zprovider.ibm.core.api.discovery.naturallanguageunderstanding
{
	[XmlRoot(ElementName="AnalyzeFeatures.concepts")]
	[XmlType(TypeName="AnalyzeFeatures.concepts" , Namespace="DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnalyzeFeatures_concepts : GxUserType
	{
		public SdtAnalyzeFeatures_concepts( )
		{
		}

		public SdtAnalyzeFeatures_concepts(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		static Hashtable mapper;


		public override string JsonMap(string value)
		{
			if (mapper == null)
				mapper = new Hashtable();

			// The map starts empty and no code in this class adds keys, so each lookup gets null
			// from the Hashtable and returns it.
			return (String)mapper[value];
		}

		public override void ToJSON()
		{
			// includeState does not change the output, since the overload below ignores it.
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("limit", gxTpr_Limit, false);
		}

		[XmlElement(ElementName="limit")]
		[SoapElement(ElementName="limit")]
		public string gxTpr_Limit_double
		{
			get {
				// Invariant culture keeps '.' as the decimal separator whatever the server
				// culture, so 2.5 is written as "2.5".
				return System.Convert.ToString(gxTv_SdtAnalyzeFeatures_concepts_Limit, System.Globalization.CultureInfo.InvariantCulture);
			}
			set{
				// Unlike gxTpr_Limit, this setter does not call SetDirty, so a value loaded from
				// XML is not recorded as a change.
				gxTv_SdtAnalyzeFeatures_concepts_Limit = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Limit
		{
			get { 
				return gxTv_SdtAnalyzeFeatures_concepts_Limit;
			}
			set { 
				gxTv_SdtAnalyzeFeatures_concepts_Limit = value;
				SetDirty("Limit");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Static type members

		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
		protected override GXTypeInfo TypeInfo
		{
			get
			{
				return _typeProps;
			}
			set
			{
				 _typeProps = value;
			}
		}

		#endregion

		#region Instance variables declaration

		protected decimal gxTv_SdtAnalyzeFeatures_concepts_Limit ;

		#endregion

		public void initialize()
		{

			return  ;
		}

	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name="AnalyzeFeatures.concepts", Namespace="DravaDor")]
	public class SdtAnalyzeFeatures_concepts_RESTInterface : GxGenericCollectionItem<SdtAnalyzeFeatures_concepts>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalyzeFeatures_concepts_RESTInterface() : base()
		{	
		}

		public SdtAnalyzeFeatures_concepts_RESTInterface( SdtAnalyzeFeatures_concepts psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="limit", Order=0)]
		public string gxTpr_Limit
		{
			get { 
				// StringUtil.Str is asked for 10 characters with 5 decimals and LTrim drops the
				// left padding, so a limit of 50 goes out as "50.00000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Limit, 10, 5));
			}
			set { 
				sdt.gxTpr_Limit = NumberUtil.Val( value, ".");
			}
		}
	

		public SdtAnalyzeFeatures_concepts sdt
		{
			get { 
				return (SdtAnalyzeFeatures_concepts)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// DataContract deserialization does not run constructors, so sdt is null here;
			// creating it before members are read gives the setters above an object to write to.
			if ( sdt == null )
			{
				sdt = new SdtAnalyzeFeatures_concepts() ;
			}
		}
	}
	#endregion
}
