/*
 * Exposes a token's text to the REST data-contract serializer. Content passes as-is, and
 * beginOffset becomes a string with five decimals and leading spaces trimmed, so 3 becomes
 * "3.00000".
 */
using GeneXus.Utils;
using System.Runtime.Serialization;

namespace GeneXus.AI.dravador.zprovider.gcs.core.api.naturallanguage
{
	[DataContract(Name="AnnotateTextResponse.tokensItem.text", Namespace="DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtAnnotateTextResponse_tokensItem_text_RESTInterface : GxGenericCollectionItem<SdtAnnotateTextResponse_tokensItem_text>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtAnnotateTextResponse_tokensItem_text_RESTInterface( ) : base()
		{	
		}

		public SdtAnnotateTextResponse_tokensItem_text_RESTInterface( SdtAnnotateTextResponse_tokensItem_text psdt ) : base(psdt)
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
					// Parsed with a period as the decimal mark, so the getter's output reads back
					// to the same value.
					sdt.gxTpr_Beginoffset = NumberUtil.Val( value, ".");
			}
		}


		#endregion

		/// <summary>
		/// Casts the base Sdt to the concrete text type that the member properties rely on.
		/// </summary>
		public SdtAnnotateTextResponse_tokensItem_text sdt
		{
			get { 
				return (SdtAnnotateTextResponse_tokensItem_text)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// The serializer skips constructors, so an empty text object is created here before member
		/// setters reach sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtAnnotateTextResponse_tokensItem_text() ;
			}
		}
	}
}
