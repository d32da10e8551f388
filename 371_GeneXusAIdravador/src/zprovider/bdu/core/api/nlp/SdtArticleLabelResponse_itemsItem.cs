/*
 * Defines one article label entry, a decimal score and a text tag, as a serializable type with
 * JSON, XML and SOAP forms. A REST wrapper exposes both fields as strings through its sdt
 * property. The wrapper formats the score with five decimals on read and parses it with '.' as
 * separator on write, while the tag passes through unchanged.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ServiceModel;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.nlp
{
	[XmlRoot(ElementName="ArticleLabelResponse.itemsItem")]
	[XmlType(TypeName="ArticleLabelResponse.itemsItem", Namespace="DravaDor" )]
	[Serializable]
	[XmlSerializerFormat]
	public class SdtArticleLabelResponse_itemsItem : GxUserType
	{
		/// <summary>
		/// This serialization constructor sets tag to an empty string but leaves context unset and
		/// skips initialize.
		/// </summary>
		public SdtArticleLabelResponse_itemsItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtArticleLabelResponse_itemsItem_Tag = "";
		}

		public SdtArticleLabelResponse_itemsItem(IGxContext context)
		{
			this.context = context;
			initialize();
		}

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
			return  ;
		}

		/// <summary>
		/// Emits score then tag. The includeState flag is not consulted.
		/// </summary>
		public override void ToJSON(bool includeState)
		{
			AddObjectProperty("score", gxTpr_Score, false);
			AddObjectProperty("tag", gxTpr_Tag, false);
			return;
		}

		/// <summary>
		/// Invariant-culture text of the score for XML and SOAP, so 0.875 stays 0.875 on any server
		/// locale. Assigning it bypasses SetDirty.
		/// </summary>
		[SoapElement(ElementName="score")]
		[XmlElement(ElementName="score")]
		public string gxTpr_Score_double
		{
			get {
				return System.Convert.ToString(gxTv_SdtArticleLabelResponse_itemsItem_Score, System.Globalization.CultureInfo.InvariantCulture);
			}
			set {
				gxTv_SdtArticleLabelResponse_itemsItem_Score = (decimal)(NumberUtil.Val(value));
			}
		}

		/// <summary>
		/// Typed score used by code and by ToJSON. Setting it records Score as dirty.
		/// </summary>
		[SoapIgnore]
		[XmlIgnore]
		public decimal gxTpr_Score
		{
			get {
				return gxTv_SdtArticleLabelResponse_itemsItem_Score; }
			set {
				gxTv_SdtArticleLabelResponse_itemsItem_Score = value;
				SetDirty("Score");
			}
		}

		[SoapElement(ElementName="tag")]
		[XmlElement(ElementName="tag")]
		public string gxTpr_Tag
		{
			get {
				return gxTv_SdtArticleLabelResponse_itemsItem_Tag; }
			set {
				gxTv_SdtArticleLabelResponse_itemsItem_Tag = value;
				SetDirty("Tag");
			}
		}

		public override Boolean ShouldSerializeSdtJson()
		{
			return true;
		}

		#pragma warning disable CS1591
		protected override GXTypeInfo TypeInfo
		{
			get{ return _typeProps;}
			set{ _typeProps=value;}
		}
		#pragma warning restore CS1591

		public void initialize( )
		{
			gxTv_SdtArticleLabelResponse_itemsItem_Tag = "";
			return  ;
		}

		#pragma warning disable CS1591
		private static Hashtable mapper;
		[SoapIgnore]
		[XmlIgnore]
		private static GXTypeInfo _typeProps;

		protected decimal gxTv_SdtArticleLabelResponse_itemsItem_Score;
		protected string gxTv_SdtArticleLabelResponse_itemsItem_Tag ;

	}
	#pragma warning restore CS1591

	[DataContract(Name=@"ArticleLabelResponse.itemsItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtArticleLabelResponse_itemsItem_RESTInterface : GxGenericCollectionItem<SdtArticleLabelResponse_itemsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtArticleLabelResponse_itemsItem_RESTInterface(): base()
		{
		}

		public SdtArticleLabelResponse_itemsItem_RESTInterface( SdtArticleLabelResponse_itemsItem psdt ): base(psdt)
		{
		}

		#pragma warning disable CS1591
		[DataMember( Name="score", Order=0 )]
		public string gxTpr_Score
		{
			get {
				// A score of 0.875 reads as 0.87500: length 10, five decimals, left padding
				// trimmed.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Score), 10, 5)) ;
			}

			set {
				// No range check is applied here; whatever NumberUtil.Val yields is stored as the
				// score.
				sdt.gxTpr_Score = NumberUtil.Val( value, ".");
			}
		}


		[DataMember( Name="tag", Order=1 )]
		public string gxTpr_Tag
		{
			get {
				return sdt.gxTpr_Tag ;
			}

			set {
				sdt.gxTpr_Tag =  value;
			}
		}

		#pragma warning restore CS1591

		public SdtArticleLabelResponse_itemsItem sdt
		{
			get {
				return (SdtArticleLabelResponse_itemsItem)Sdt;
			}
			set {
				Sdt = value;
			}
		}

		/// <summary>
		/// Gives the serializer an item to fill before the setters run.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtArticleLabelResponse_itemsItem() ;
			}
		}
	}
}
