/*
 * Holds the entity settings of an analyze-features request, two flags for emotion and sentiment
 * plus a decimal limit, and serializes them to XML, SOAP and GeneXus JSON. Each public property
 * reads and writes one protected field, and its setter records the field name through SetDirty.
 * The limit also has a string form for XML. SdtAnalyzeFeatures_entities_RESTInterface wraps an
 * instance for DataContract JSON, forwarding the flags as they are and converting the limit to and
 * from text on each access.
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
	[XmlRoot(ElementName="AnalyzeFeatures.entities")]
	[XmlType(TypeName="AnalyzeFeatures.entities" , Namespace="DravaDor")]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtAnalyzeFeatures_entities : GxUserType
	{
		public SdtAnalyzeFeatures_entities( )
		{
		}

		public SdtAnalyzeFeatures_entities(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		static Hashtable mapper;


		public override string JsonMap(string value)
		{
			if (mapper == null)
				mapper = new Hashtable();

			// No code in this class adds keys to the map, so the Hashtable lookup yields null for
			// any name.
			return (String)mapper[value];
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		public override void ToJSON(bool includeState)
		{
			// All three members are written on every call, whatever includeState is, so false
			// flags and a zero limit are sent rather than omitted.
			AddObjectProperty("emotion", gxTpr_Emotion, false);
			AddObjectProperty("sentiment", gxTpr_Sentiment, false);
			AddObjectProperty("limit", gxTpr_Limit, false);
		}

		[XmlElement(ElementName="emotion")]
		[SoapElement(ElementName="emotion")]
		public bool gxTpr_Emotion
		{
			get { 
				return gxTv_SdtAnalyzeFeatures_entities_Emotion;
			}
			set { 
				gxTv_SdtAnalyzeFeatures_entities_Emotion = value;
				SetDirty("Emotion");
			}
		}

		[XmlElement(ElementName="sentiment")]
		[SoapElement(ElementName="sentiment")]
		public bool gxTpr_Sentiment
		{
			get { 
				return gxTv_SdtAnalyzeFeatures_entities_Sentiment;
			}
			set { 
				gxTv_SdtAnalyzeFeatures_entities_Sentiment = value;
				SetDirty("Sentiment");
			}
		}

		[XmlElement(ElementName="limit")]
		[SoapElement(ElementName="limit")]
		public string gxTpr_Limit_double
		{
			get {
				// Invariant culture fixes '.' as the decimal separator, so a limit of 3.5 is
				// written as "3.5" on any server culture.
				return System.Convert.ToString(gxTv_SdtAnalyzeFeatures_entities_Limit, System.Globalization.CultureInfo.InvariantCulture);
			}
			set{
				// This setter skips SetDirty, so a limit loaded from XML is not recorded as
				// changed the way gxTpr_Limit records it.
				gxTv_SdtAnalyzeFeatures_entities_Limit = NumberUtil.Val( value);
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Limit
		{
			get { 
				return gxTv_SdtAnalyzeFeatures_entities_Limit;
			}
			set { 
				gxTv_SdtAnalyzeFeatures_entities_Limit = value;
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

		protected bool gxTv_SdtAnalyzeFeatures_entities_Emotion ;
		protected bool gxTv_SdtAnalyzeFeatures_entities_Sentiment ;
		protected decimal gxTv_SdtAnalyzeFeatures_entities_Limit ;

		#endregion

		public void initialize()
		{

			return  ;
		}

	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[DataContract(Name="AnalyzeFeatures.entities", Namespace="DravaDor")]
	public class SdtAnalyzeFeatures_entities_RESTInterface : GxGenericCollectionItem<SdtAnalyzeFeatures_entities>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnalyzeFeatures_entities_RESTInterface() : base()
		{	
		}

		public SdtAnalyzeFeatures_entities_RESTInterface( SdtAnalyzeFeatures_entities psdt ) : base(psdt)
		{	
		}

		[DataMember(Name="emotion", Order=0)]
		public bool gxTpr_Emotion
		{
			get { 
				return sdt.gxTpr_Emotion;

			}
			set { 
				sdt.gxTpr_Emotion = value;
			}
		}
	
		[DataMember(Name="sentiment", Order=1)]
		public bool gxTpr_Sentiment
		{
			get { 
				return sdt.gxTpr_Sentiment;

			}
			set { 
				sdt.gxTpr_Sentiment = value;
			}
		}
	
		[DataMember(Name="limit", Order=2)]
		public string gxTpr_Limit
		{
			get { 
				// Formats to a 10-character field with 5 decimals and trims the left padding, so a
				// limit of 50 becomes "50.00000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Limit, 10, 5));
			}
			set { 
				// Parses with '.' as the decimal separator, matching the text the getter produces,
				// so "7.5" becomes 7.5.
				sdt.gxTpr_Limit = NumberUtil.Val( value, ".");
			}
		}
	

		public SdtAnalyzeFeatures_entities sdt
		{
			get { 
				return (SdtAnalyzeFeatures_entities)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			// Deserialization does not call the constructor, so the wrapped object is created here
			// before the member setters use sdt.
			if ( sdt == null )
			{
				sdt = new SdtAnalyzeFeatures_entities() ;
			}
		}
	}
	#endregion
}
