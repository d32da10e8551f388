/*
 * Holds the language detected for a translation item, as a language string and a decimal score,
 * and exposes it three ways: GeneXus JSON output through ToJSON, XML and SOAP elements through
 * attributes, and a DataContract REST wrapper. Setting either value through its typed property
 * marks it dirty in the base type. The REST wrapper keeps no copy of its own; it forwards every
 * read and write to the wrapped object, so changes made through it land on that object.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Xml;
using GeneXus.Mail;
using GeneXus.WebControls;
using GeneXus.Http;
using System.ServiceModel;
using System.Xml.Serialization;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.translatortext
{
   [XmlSerializerFormat]
	[XmlRoot(ElementName="MSTranslation.MSTranItem.detectedLanguage")]
	[XmlType(TypeName="MSTranslation.MSTranItem.detectedLanguage" , Namespace="DravaDor" )]
	[Serializable]
	public class SdtMSTranslation_MSTranItem_detectedLanguage : GxUserType
	{
		public SdtMSTranslation_MSTranItem_detectedLanguage(  )
		{
			/* Constructor for serialization */
			gxTv_SdtMSTranslation_MSTranItem_detectedLanguage_Language = "";

		}

		/// <summary>
		/// Unlike the parameterless constructor used by serializers, this one stores the context
		/// and runs initialize. Score stays at its decimal default of 0.
		/// </summary>
		public SdtMSTranslation_MSTranItem_detectedLanguage(IGxContext context)
		{
			this.context = context;	
			initialize();
		}

		private static Hashtable mapper;
		/// <summary>
		/// mapper is only ever created empty, so every lookup returns null and no JSON name is
		/// remapped.
		/// </summary>
		public override string JsonMap(string value)
		{
			if (mapper == null)
			{
				mapper = new Hashtable();
			}
			return (string)(mapper[value]);
		}

		public override void ToJSON()
		{
			ToJSON(true) ;
			return;
		}

		/// <summary>
		/// Both members are always written, even when Language is empty and Score is 0.
		/// includeState does not change the output.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("language", gxTpr_Language, false);

			AddObjectProperty("score", gxTpr_Score, false);
			return;
		}

		[  XmlElement( ElementName = "language"   )]
		[  SoapElement( ElementName = "language" )]
		public string gxTpr_Language
		{
			get {
				return gxTv_SdtMSTranslation_MSTranItem_detectedLanguage_Language; 
			}
			set {
				gxTv_SdtMSTranslation_MSTranItem_detectedLanguage_Language = value;
				SetDirty("Language");
			}
		}

		/// <summary>
		/// String form of Score used for XML and SOAP. The getter formats with the invariant
		/// culture, so the decimal separator is always a dot, and the setter parses through
		/// NumberUtil.Val. Unlike gxTpr_Score, this setter does not mark Score dirty.
		/// </summary>
		[  XmlElement( ElementName = "score"   )]
		[  SoapElement( ElementName = "score" )]
		public string gxTpr_Score_double
		{
			get {
				return Convert.ToString( gxTv_SdtMSTranslation_MSTranItem_detectedLanguage_Score, CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtMSTranslation_MSTranItem_detectedLanguage_Score = NumberUtil.Val( value);
			}
		}

		[XmlIgnore]
		[SoapIgnore]
		public decimal gxTpr_Score
		{
			get {
				return gxTv_SdtMSTranslation_MSTranItem_detectedLanguage_Score; 
			}
			set {
				gxTv_SdtMSTranslation_MSTranItem_detectedLanguage_Score = value;
				SetDirty("Score");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		#region GeneXus methods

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

		public void initialize( )
		{
			gxTv_SdtMSTranslation_MSTranItem_detectedLanguage_Language = "";
			return  ;
		}

		#region Declaration

		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		protected string gxTv_SdtMSTranslation_MSTranItem_detectedLanguage_Language;
		protected decimal gxTv_SdtMSTranslation_MSTranItem_detectedLanguage_Score;
		#endregion
	}

	[DataContract(Name = @"MSTranslation.MSTranItem.detectedLanguage", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtMSTranslation_MSTranItem_detectedLanguage_RESTInterface : GxGenericCollectionItem<SdtMSTranslation_MSTranItem_detectedLanguage>, IRequiresSessionState
	{
		public SdtMSTranslation_MSTranItem_detectedLanguage_RESTInterface(  ) : base()
		{	
		}

		public SdtMSTranslation_MSTranItem_detectedLanguage_RESTInterface( SdtMSTranslation_MSTranItem_detectedLanguage psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember(Name="language", Order=0)]
		public string gxTpr_Language
		{
			get { 
				return sdt.gxTpr_Language;
			}

			set { 
				sdt.gxTpr_Language = value;
			}

		}

		/// <summary>
		/// Score crosses REST as text built by StringUtil.Str with length 10 and 5 decimals, with
		/// leading spaces trimmed. It is read back by NumberUtil.Val using a dot as the decimal
		/// separator.
		/// </summary>
		[DataMember(Name="score", Order=1)]
		public string gxTpr_Score
		{
			get { 
				return StringUtil.LTrim(StringUtil.Str(sdt.gxTpr_Score, 10, 5));
			}

			set { 
				sdt.gxTpr_Score = NumberUtil.Val( value, ".");
			}

		}


		#endregion

		public SdtMSTranslation_MSTranItem_detectedLanguage sdt
		{
			get { 
				return (SdtMSTranslation_MSTranItem_detectedLanguage)Sdt;
			}

			set { 
				Sdt = value;
			}

		}

		/// <summary>
		/// DataContract deserialization does not run constructors, so this creates the wrapped
		/// object before members are assigned. Without it, each REST setter above would dereference
		/// a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtMSTranslation_MSTranItem_detectedLanguage() ;
			}
		}

	}
}
