/*
 * Holds one language entry of a dominant-language result, a language code and a decimal score, and
 * carries it through the GeneXus JSON, XML and SOAP serializers. The first class keeps the values
 * in protected fields and marks each one dirty when it is set through its typed property. The
 * second class wraps an instance for the WCF data-contract REST path. It forwards each member to
 * the wrapped object and converts the score to and from text.
 */
using GeneXus.Utils;
using System;
using System.Collections;
using GeneXus.Application;
using System.Reflection;
using System.ServiceModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.comprehend
{
	[XmlRoot(ElementName="DominantLanguageResponse.LanguagesItem")]
	[XmlType(TypeName="DominantLanguageResponse.LanguagesItem" , Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtDominantLanguageResponse_LanguagesItem : GxUserType
	{
		/// <summary>
		/// Without a context only the language code is preset to empty; the score keeps the decimal
		/// default of zero.
		/// </summary>
		public SdtDominantLanguageResponse_LanguagesItem( )
		{
			gxTv_SdtDominantLanguageResponse_LanguagesItem_Languagecode = "";
		}

		public SdtDominantLanguageResponse_LanguagesItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Shared by all instances and created lazily on the first call; it is never filled here,
		/// so JsonMap returns null for every name.
		/// </summary>
		static Hashtable mapper;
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
		/// Writes both values under the same names that the XML and data-contract members use;
		/// includeState makes no difference here.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("LanguageCode", gxTpr_Languagecode, false);
			AddObjectProperty("Score", gxTpr_Score, false);
			return;
		}

		[SoapElement(ElementName="LanguageCode" )]
		[XmlElement(ElementName="LanguageCode"   )]
		public string gxTpr_Languagecode
		{
			get {
				return gxTv_SdtDominantLanguageResponse_LanguagesItem_Languagecode; 
			}
			set {
				gxTv_SdtDominantLanguageResponse_LanguagesItem_Languagecode = value;
				SetDirty("Languagecode");
			}
		}

		[SoapElement(ElementName="Score" )]
		[XmlElement(ElementName="Score"   )]
		public string gxTpr_Score_double
		{
			get {
				return Convert.ToString(gxTv_SdtDominantLanguageResponse_LanguagesItem_Score, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtDominantLanguageResponse_LanguagesItem_Score = NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Score
		{
			get {
				return gxTv_SdtDominantLanguageResponse_LanguagesItem_Score; 
			}
			set {
				gxTv_SdtDominantLanguageResponse_LanguagesItem_Score = value;
				SetDirty("Score");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region Static type information
		static GXTypeInfo _typeProps;
		[SoapIgnore]
		[XmlIgnore]
		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps;
			}

			set {
				_typeProps = value;
			}
		}
		#endregion
		public void initialize( )
		{
			gxTv_SdtDominantLanguageResponse_LanguagesItem_Languagecode = "";
			return  ;
		}

		#region Declaration

		protected string gxTv_SdtDominantLanguageResponse_LanguagesItem_Languagecode;
		protected decimal gxTv_SdtDominantLanguageResponse_LanguagesItem_Score;
		#endregion Declaration
	}
	[DataContract(Name = @"DominantLanguageResponse.LanguagesItem", Namespace = "DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtDominantLanguageResponse_LanguagesItem_RESTInterface : GxGenericCollectionItem<SdtDominantLanguageResponse_LanguagesItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtDominantLanguageResponse_LanguagesItem_RESTInterface( ) : base()
		{
		}

		public SdtDominantLanguageResponse_LanguagesItem_RESTInterface( SdtDominantLanguageResponse_LanguagesItem psdt ) : base(psdt)
		{
		}

		#region Json

		[DataMember(Name="LanguageCode", Order=0)]
		public  string gxTpr_Languagecode
		{
			get { 
				return sdt.gxTpr_Languagecode;

			}
			set { 
				 sdt.gxTpr_Languagecode = value;
			}
		}

		[DataMember(Name="Score", Order=1)]
		public  string gxTpr_Score
		{
			// Formats the score with five decimals in a ten-character field and then trims the
			// left padding, so 0.98 goes out as 0.98000. The setter parses with a dot as the
			// decimal separator.
			get {
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Score, 10, 5));

			}
			set { 
				sdt.gxTpr_Score = (decimal)(NumberUtil.Val( value, "."));
			}
		}
		#endregion Json


		#region Properties

		public SdtDominantLanguageResponse_LanguagesItem sdt
		{
			get { 
				return (SdtDominantLanguageResponse_LanguagesItem)Sdt;
			}

			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data-contract serializer fills the members, so the setters above have an
		/// instance to write into.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtDominantLanguageResponse_LanguagesItem() ;
			}
		}
		#endregion Properties
	}
}
