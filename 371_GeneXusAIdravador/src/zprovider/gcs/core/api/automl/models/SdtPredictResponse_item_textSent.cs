/*
 * Models a text-sentiment result as one decimal value for XML/SOAP, GeneXus JSON and a REST data
 * contract. XML carries the value as invariant-culture text, and REST carries it as fixed
 * five-decimal text. The RESTInterface class wraps an instance and converts the value on every get
 * and set.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.gcs.core.api.automl.models
{
	[XmlRoot(ElementName = "PredictResponse.item.textSent")]
	[XmlType(TypeName = "PredictResponse.item.textSent", Namespace = "DravaDor")]
	[XmlSerializerFormat]
	[GxJsonName("textSentiment")]
	[Serializable]
	public class SdtPredictResponse_item_textSent : GxUserType
	{
		private static Hashtable mapper;
		[XmlIgnore]
		[SoapIgnore]
		private static GXTypeInfo _typeProps;
		public SdtPredictResponse_item_textSent( )
		{
		}

		public SdtPredictResponse_item_textSent( IGxContext context )
		{
			this.context = context;
			initialize();
		}

		/// <summary>
		/// Maps the JSON key "sentiment" to the property suffix "Sent". The static table is shared
		/// by all instances and returns null for other keys.
		/// </summary>
		public override string JsonMap( string value )
		{
			if ( mapper == null )
			{
				mapper = new Hashtable();
				mapper["sentiment"] = "Sent" ;
			}
			return (string)mapper[value];
		}

		public override void ToJSON( )
		{
			ToJSON( true) ;
			return  ;
		}

		/// <summary>
		/// The sentiment is always written, so an unset value appears as 0.
		/// </summary>
		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("sentiment", gxTpr_Sent, false);
		}

		/// <summary>
		/// The XML text form writes the decimal with the invariant culture and reads it back
		/// through NumberUtil.Val. Setting it here does not mark the property dirty, while the
		/// decimal setter does.
		/// </summary>
		[SoapElement(ElementName = "sent" )]
		[XmlElement(ElementName = "sent"   )]
		public string gxTpr_Sent_double
		{
			get {
				return Convert.ToString( gxTv_SdtPredictResponse_item_textSent_Sent, CultureInfo.InvariantCulture) ;
			}
			set {
				gxTv_SdtPredictResponse_item_textSent_Sent =  NumberUtil.Val( value )  ;
			}
		}

		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Sent
		{
			get {
				return gxTv_SdtPredictResponse_item_textSent_Sent ;
			}
			set {
				gxTv_SdtPredictResponse_item_textSent_Sent = value;
				SetDirty("Sent");
			}
		}

		public override bool ShouldSerializeSdtJson()
		{
			return true;
		}

		protected override GXTypeInfo TypeInfo
		{
			get {
				return _typeProps  ;
			}
			set {
				_typeProps = value ;
			}
		}

		/// <summary>
		/// Sets nothing, so the sentiment keeps the decimal default of 0.
		/// </summary>
		public void initialize( )
		{
			return  ;
		}

		 

		protected decimal gxTv_SdtPredictResponse_item_textSent_Sent;
	}

	[DataContract(Name = @"PredictResponse.item.textSent", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	[GxJsonName("textSentiment")]
	public class SdtPredictResponse_item_textSent_RESTInterface : GxGenericCollectionItem<SdtPredictResponse_item_textSent>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtPredictResponse_item_textSent_RESTInterface( ) : base()
		{
		}

		public SdtPredictResponse_item_textSent_RESTInterface( SdtPredictResponse_item_textSent psdt ) : base(psdt)
		{
		}

		#region Json
		[DataMember(Name = "sentiment", Order = 0)]
		public string gxTpr_Sent
		{
			get {
				// Formats to width 10 with 5 decimals and then left-trims, so 0.25 becomes
				// "0.25000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Sent, 10, 5)) ;
			}
			set {
				// Parses with "." as the decimal separator, which is the format the getter writes.
				sdt.gxTpr_Sent =  NumberUtil.Val( value, "."  )  ;
			}
		}
		#endregion

		public SdtPredictResponse_item_textSent sdt
		{
			get {
				return (SdtPredictResponse_item_textSent)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures a wrapped instance exists before the sentiment setter runs during
		/// deserialization.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtPredictResponse_item_textSent() ;
			}
		}
	}
}
