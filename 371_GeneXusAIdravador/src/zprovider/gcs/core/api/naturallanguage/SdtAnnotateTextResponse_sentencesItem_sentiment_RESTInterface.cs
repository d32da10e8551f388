/*
 * Exposes a sentiment object to the REST data-contract serializer as a wrapper whose JSON members
 * are strings. Each member reads from and writes to the wrapped object through sdt, formatting
 * numbers on the way out and parsing them on the way in.
 */
using GeneXus.Utils;
using System.Runtime.Serialization;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage
{
	[GxJsonSerialization("default")]
	[DataContract(Name="AnnotateTextResponse.sentencesItem.sentiment", Namespace="DravaDor")]
	public class SdtAnnotateTextResponse_sentencesItem_sentiment_RESTInterface : GxGenericCollectionItem<SdtAnnotateTextResponse_sentencesItem_sentiment>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateTextResponse_sentencesItem_sentiment_RESTInterface( ) : base()
		{	
		}

		public SdtAnnotateTextResponse_sentencesItem_sentiment_RESTInterface( SdtAnnotateTextResponse_sentencesItem_sentiment psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name="magnitude", Order=0)]
		public  string gxTpr_Magnitude
		{
			get { 
				// Str formats the value to 10 characters with 5 decimals and LTrim drops the
				// leading padding, so a magnitude of 0.8 is sent as "0.80000".
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Magnitude, 10, 5));
			}
			set { 
					// A period is passed as the decimal separator, matching the text the getter
					// produces.
					sdt.gxTpr_Magnitude = NumberUtil.Val( value, ".");
			}
		}

		[DataMember(Name="score", Order=1)]
		public  string gxTpr_Score
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Score, 10, 5));
			}
			set { 
					sdt.gxTpr_Score = NumberUtil.Val( value, ".");
			}
		}


		#endregion

		public SdtAnnotateTextResponse_sentencesItem_sentiment sdt
		{
			get { 
				return (SdtAnnotateTextResponse_sentencesItem_sentiment)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The data-contract serializer does not run constructors, so this creates an empty wrapped
		/// object before any member setter dereferences sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateTextResponse_sentencesItem_sentiment() ;
			}
		}
	}
}
