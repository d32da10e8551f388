/*
 * Holds one decimal propensity score and exposes it to XML/SOAP as an invariant-culture string, to
 * GeneXus JSON through ToJSON, and to a DataContract REST wrapper that reads and writes the same
 * SdtSuggestion_internal through its sdt property. The REST wrapper turns the number into text on
 * read and parses it back on write, so every path ends at the one protected decimal field.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Data.ADO;
using GeneXus.Search;
using System.Globalization;

namespace GeneXus.Programs.chatbot.watson {
	[XmlRoot(ElementName="Suggestion.internal")]
	[XmlType(TypeName="Suggestion.internal" , Namespace="Chatbot" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtSuggestion_internal : GeneXus.Utils.GxUserType
	{
		public SdtSuggestion_internal( )
		{
		}

		/// <summary>
		/// Only this constructor stores the context and runs initialize; the parameterless one
		/// leaves context unset, and the score starts at the decimal default of zero under either.
		/// </summary>
		public SdtSuggestion_internal(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		#region Json
		/// <summary>
		/// Private and static, so every instance shares it; nothing in this class adds to it, so
		/// JsonMap returns null for any key.
		/// </summary>
		private static Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		static GXTypeInfo _typeProps;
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

		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("propensity", gxTpr_Propensity, false);
			return;
		}
		#endregion

		#region Properties

		/// <summary>
		/// XML form of the score, written with the invariant culture so that 0.25 stays "0.25"
		/// rather than "0,25" on comma locales; its setter writes the field directly and does not
		/// call SetDirty, unlike gxTpr_Propensity.
		/// </summary>
		[XmlElement(ElementName="propensity")]
		[SoapElement(ElementName="propensity" )]
		public string gxTpr_Propensity_double
		{
			get {
				return (gxTv_SdtSuggestion_internal_Propensity).ToString( System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtSuggestion_internal_Propensity =NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Propensity
		{
			get {
				return gxTv_SdtSuggestion_internal_Propensity ;
			}
			set {
				gxTv_SdtSuggestion_internal_Propensity = value;
				SetDirty("Propensity");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return(	true)	;
		}
		#endregion

		#region Extra
		protected override GXTypeInfo TypeInfo
		{
			get{
				return _typeProps ;
			}
			set{
				_typeProps = value ;
			}
		}
		#endregion

		public void initialize( )
		{
			return  ;
		}

		#region Declaration

		protected decimal gxTv_SdtSuggestion_internal_Propensity;

		#endregion
	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[System.Runtime.Serialization.DataContractAttribute(Name = "Suggestion.internal", Namespace = "Chatbot")]
	public class SdtSuggestion_internal_RESTInterface : GxGenericCollectionItem<SdtSuggestion_internal>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSuggestion_internal_RESTInterface( ) : base()
		{	
		}

		public SdtSuggestion_internal_RESTInterface( SdtSuggestion_internal psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// REST text form: the getter passes 10 and 5 to StringUtil.Str and left-trims the result,
		/// while the setter parses with "." as the separator and goes through gxTpr_Propensity, so
		/// it marks the field dirty.
		/// </summary>
		[DataMember( Name="propensity", Order=0 )]
		public string gxTpr_Propensity
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Propensity, 10, 5));
			}
			set {
				sdt.gxTpr_Propensity = NumberUtil.Val( value, ".");
			}

		}
		#endregion

		#region Sdt de-serialization

		/// <summary>
		/// DataContract deserialization skips constructors, so this creates the wrapped SDT before
		/// the member setters dereference sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.Programs.chatbot.watson.SdtSuggestion_internal();
			}
		}
		#endregion
		public SdtSuggestion_internal sdt
		{
			get { 
				return (SdtSuggestion_internal)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		#region Convert
		#endregion
	}
	#endregion
}
