/*
 * Holds one intent name and its decimal confidence and exposes them to XML/SOAP, GeneXus JSON and
 * a REST wrapper. XML carries confidence as an invariant-culture string through
 * gxTpr_Confidence_double, while REST turns it into formatted text and parses it back; both paths
 * reach the one decimal field.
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
	[XmlRoot(ElementName="WatsonIntent")]
	[XmlType(TypeName="WatsonIntent" , Namespace="Chatbot" )]
	[Serializable]
	[System.ServiceModel.XmlSerializerFormat]
	public class SdtWatsonIntent : GeneXus.Utils.GxUserType
	{
		public SdtWatsonIntent( )
		{
			gxTv_SdtWatsonIntent_Intent="";
		}

		/// <summary>
		/// Runs initialize, which sets the intent to empty; confidence stays at the decimal default
		/// of zero under either constructor.
		/// </summary>
		public SdtWatsonIntent(IGxContext context)
		{
			this.context = context;	
			initialize();
		}
		#region Json
		/// <summary>
		/// Static and private and never filled here, so JsonMap gives null for any key.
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

		/// <summary>
		/// Adds intent, then confidence, on each call; includeState has no effect.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("intent", gxTpr_Intent, false);
			AddObjectProperty("confidence", gxTpr_Confidence, false);
			return;
		}
		#endregion

		#region Properties

		[XmlElement(ElementName="intent")]
		[SoapElement(ElementName="intent" )]
		public string gxTpr_Intent
		{
			get {
				return gxTv_SdtWatsonIntent_Intent ;
			}
			set {
				gxTv_SdtWatsonIntent_Intent = value;
				SetDirty("Intent");
			}
		}

		/// <summary>
		/// The invariant culture keeps a dot separator, so 0.75 is written as "0.75" on any locale;
		/// this setter parses with NumberUtil.Val and skips SetDirty, while the decimal property
		/// below marks Confidence dirty.
		/// </summary>
		[XmlElement(ElementName="confidence")]
		[SoapElement(ElementName="confidence" )]
		public string gxTpr_Confidence_double
		{
			get {
				return (gxTv_SdtWatsonIntent_Confidence).ToString( System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtWatsonIntent_Confidence =NumberUtil.Val( value);
			}

		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Confidence
		{
			get {
				return gxTv_SdtWatsonIntent_Confidence ;
			}
			set {
				gxTv_SdtWatsonIntent_Confidence = value;
				SetDirty("Confidence");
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
			gxTv_SdtWatsonIntent_Intent = "";
			return  ;
		}

		#region Declaration

		protected string gxTv_SdtWatsonIntent_Intent;
		protected decimal gxTv_SdtWatsonIntent_Confidence;

		#endregion
	}

	#region Rest interface
	[GxJsonSerialization("default")]
	[System.Runtime.Serialization.DataContractAttribute(Name = "WatsonIntent", Namespace = "Chatbot")]
	public class SdtWatsonIntent_RESTInterface : GxGenericCollectionItem<SdtWatsonIntent>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtWatsonIntent_RESTInterface( ) : base()
		{	
		}

		public SdtWatsonIntent_RESTInterface( SdtWatsonIntent psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[DataMember( Name="intent", Order=0 )]
		public string gxTpr_Intent
		{
			get { 
				return sdt.gxTpr_Intent;
			}
			set {
				sdt.gxTpr_Intent = value;
			}

		}

		/// <summary>
		/// The getter passes 9 and 8 to StringUtil.Str and left-trims the result, unlike the 10 and
		/// 5 used for propensity; the setter parses with "." as the separator and goes through
		/// gxTpr_Confidence.
		/// </summary>
		[DataMember( Name="confidence", Order=1 )]
		public string gxTpr_Confidence
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Confidence, 9, 8));
			}
			set {
				sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}

		}
		#endregion

		#region Sdt de-serialization

		/// <summary>
		/// Needed because DataContract deserialization runs no constructor; without it the intent
		/// and confidence setters would dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new GeneXus.Programs.chatbot.watson.SdtWatsonIntent();
			}
		}
		#endregion
		public SdtWatsonIntent sdt
		{
			get { 
				return (SdtWatsonIntent)Sdt;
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
