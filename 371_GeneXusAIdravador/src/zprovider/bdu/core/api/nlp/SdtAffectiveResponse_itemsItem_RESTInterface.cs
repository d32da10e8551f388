/*
 * Exposes one sentiment result item to the REST serializer as strings. Each of the four DataMember
 * properties formats the wrapped item's numeric field on read and parses text back into it on
 * write. All reads and writes go through the sdt property, which casts the base class's Sdt, and
 * checkSdt ensures an item exists before deserialization fills the properties.
 */
using System.Runtime.Serialization;
using System.Web.Services;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Application;
using GeneXus.Metadata;
namespace GeneXus.AI.dravador.zprovider.bdu.core.api.nlp
{
	[DataContract(Name="AffectiveResponse.itemsItem", Namespace="DravaDor")]
	[GxJsonSerialization("wrapped")]
	public class SdtAffectiveResponse_itemsItem_RESTInterface : GxGenericCollectionItem<SdtAffectiveResponse_itemsItem>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAffectiveResponse_itemsItem_RESTInterface(): base()
		{
		}

		public SdtAffectiveResponse_itemsItem_RESTInterface( SdtAffectiveResponse_itemsItem psdt ): base(psdt)
		{
		}

		#pragma warning disable CS1591
		[DataMember( Name="sentiment", Order=0 )]
		public string gxTpr_Sentiment
		{
			get
			{
				// Formats with length 10 and 5 decimals, then strips the left padding, so 0.5
				// comes out as 0.50000. The other three getters use the same format.
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Sentiment), 10, 5)) ;
			}
			set
			{
				// Parses with '.' as the decimal separator whatever the server culture.
				sdt.gxTpr_Sentiment = NumberUtil.Val( value, ".");
			}
		}
		[DataMember( Name="confidence", Order=1 )]
		public string gxTpr_Confidence
		{
			get
			{
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Confidence), 10, 5)) ;
			}
			set
			{
				sdt.gxTpr_Confidence = NumberUtil.Val( value, ".");
			}
		}
		[DataMember( Name="positive_prob", Order=2 )]
		public string gxTpr_Positive_prob
		{
			get
			{
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Positive_prob), 10, 5)) ;
			}
			set
			{
				sdt.gxTpr_Positive_prob = NumberUtil.Val( value, ".");
			}
		}
		[DataMember( Name="negative_prob", Order=3 )]
		public string gxTpr_Negative_prob
		{
			get
			{
				return StringUtil.LTrim( StringUtil.Str( (decimal)(sdt.gxTpr_Negative_prob), 10, 5)) ;
			}
			set
			{
				sdt.gxTpr_Negative_prob = NumberUtil.Val( value, ".");
			}
		}
		#pragma warning restore CS1591

		public SdtAffectiveResponse_itemsItem sdt
		{
			get { 
				return (SdtAffectiveResponse_itemsItem)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before the data contract serializer sets members. Without it the setters would
		/// dereference a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAffectiveResponse_itemsItem() ;
			}
		}
	}
}
