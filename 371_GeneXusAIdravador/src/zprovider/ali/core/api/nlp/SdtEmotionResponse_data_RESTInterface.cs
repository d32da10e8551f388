/*
 * Wraps an SdtEmotionResponse_data for data-contract JSON and forwards text_polarity reads and
 * writes to the wrapped object. checkSdt creates an empty one before deserialization so the setter
 * has a target.
 */
using GeneXus.Utils;
using System.Runtime.Serialization;
using System.Web.SessionState;

namespace GeneXus.AI.dravador.zprovider.ali.core.api.nlp
{
	[DataContract(Name = @"EmotionResponse.data", Namespace = "DravaDor")]
	[GxJsonSerialization(@"default")]
	public class SdtEmotionResponse_data_RESTInterface : GxGenericCollectionItem<SdtEmotionResponse_data>, IRequiresSessionState
	{
		public SdtEmotionResponse_data_RESTInterface() : base()
		{
		}

		public SdtEmotionResponse_data_RESTInterface(SdtEmotionResponse_data psdt) : base(psdt)
		{
		}

		#region Json
		[DataMember(Name = @"text_polarity", Order = 0)]
		public string gxTpr_Text_polarity
		{
			get { 
				return sdt.gxTpr_Text_polarity;
			}
			set { 
				sdt.gxTpr_Text_polarity = value;
			}
		}

		#endregion

		/// <summary>
		/// Typed view of the base Sdt; the cast requires the base to hold an
		/// SdtEmotionResponse_data or null.
		/// </summary>
		public SdtEmotionResponse_data sdt
		{
			get { 
				return (SdtEmotionResponse_data)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt(StreamingContext ctx)
		{
			if (sdt == null)
			{
				sdt = new SdtEmotionResponse_data() ;
			}
		}
	}
}
