/*
 * Exposes a SynthesizeSpeechResponse error as a data-contract item for REST serialization. Each
 * property forwards to the SdtSynthesizeSpeechResponse_error wrapped by the base collection item.
 * The JSON name "__type" carries the error code and "message" carries its text.
 */
using GeneXus;
using GeneXus.Utils;
using GeneXus.Resources;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace GeneXus.AI.dravador.zprovider.aws.core.api.polly
{
	[DataContract(Name = @"SynthesizeSpeechResponse.error", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtSynthesizeSpeechResponse_error_RESTInterface : GxGenericCollectionItem<SdtSynthesizeSpeechResponse_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSynthesizeSpeechResponse_error_RESTInterface( ) : base()
		{
		}

		public SdtSynthesizeSpeechResponse_error_RESTInterface( SdtSynthesizeSpeechResponse_error psdt ) : base(psdt)
		{
		}


		[DataMember( Name = @"__type", Order = 0 )]
		public  string gxTpr_Code
		{
			get{
				return sdt.gxTpr_Code ;
			}

			set{
				 sdt.gxTpr_Code = value;
			}
		}

		[DataMember( Name = @"message", Order = 1 )]
		public  string gxTpr_Message
		{
			get{
				return sdt.gxTpr_Message ;
			}

			set{
				 sdt.gxTpr_Message = value;
			}
		}

		/// <summary>
		/// Casts the base item's Sdt to the concrete error type, and both data members read and
		/// write through it.
		/// </summary>
		public SdtSynthesizeSpeechResponse_error sdt
		{
			get{
				return ( SdtSynthesizeSpeechResponse_error )Sdt ;
			}

			set{
				 Sdt = value;
			}
		}

		/// <summary>
		/// Data contract deserialization does not run constructors, so this creates the wrapped
		/// object before members are assigned; without it the property setters would dereference
		/// null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtSynthesizeSpeechResponse_error() ;
			}
		}
	}
}
