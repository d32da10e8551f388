/*
 * Exposes the text part of a sentence to the REST data-contract serializer. Content passes through
 * unchanged, and beginOffset is carried as a left-trimmed string with five decimals. Reads and
 * writes go through sdt to the wrapped object, which checkSdt creates before deserialization fills
 * the members.
 */
using GeneXus.Utils;
using System.Runtime.Serialization;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage
{
	[GxJsonSerialization("default")]
	[DataContract(Name="AnnotateTextResponse.sentencesItem.text", Namespace="DravaDor")]
	public class SdtAnnotateTextResponse_sentencesItem_text_RESTInterface : GxGenericCollectionItem<SdtAnnotateTextResponse_sentencesItem_text>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateTextResponse_sentencesItem_text_RESTInterface( ) : base()
		{	
		}

		public SdtAnnotateTextResponse_sentencesItem_text_RESTInterface( SdtAnnotateTextResponse_sentencesItem_text psdt ) : base(psdt)
		{	
		}

		#region Json
		[DataMember(Name="content", Order=0)]
		public  string gxTpr_Content
		{
			get { 
				return sdt.gxTpr_Content;

			}
			set { 
					sdt.gxTpr_Content = value;
			}
		}

		[DataMember(Name="beginOffset", Order=1)]
		public  string gxTpr_Beginoffset
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( sdt.gxTpr_Beginoffset, 10, 5));
			}
			set { 
					// Parsed with a period as the decimal separator, the format the getter emits,
					// so "12.00000" reads back as 12.
					sdt.gxTpr_Beginoffset = NumberUtil.Val( value, ".");
			}
		}


		#endregion

		public SdtAnnotateTextResponse_sentencesItem_text sdt
		{
			get { 
				return (SdtAnnotateTextResponse_sentencesItem_text)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Without this, deserializing would call the member setters on a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateTextResponse_sentencesItem_text() ;
			}
		}
	}
}
