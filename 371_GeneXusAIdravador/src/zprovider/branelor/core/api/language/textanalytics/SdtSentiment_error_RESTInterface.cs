/*
 * Exposes a SdtSentiment_error instance to DataContract REST serialization as a code member and a
 * message member, forwarding each read and write straight to the wrapped object's gxTpr_Code and
 * gxTpr_Message.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using System.Xml.Serialization;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.Web;
namespace GeneXus.AI.dravador.zprovider.branelor.core.api.language.textanalytics
{
	[DataContract(Name = @"Sentiment.error", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtSentiment_error_RESTInterface : GxGenericCollectionItem<SdtSentiment_error>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtSentiment_error_RESTInterface( ) : base()
		{
		}

		public SdtSentiment_error_RESTInterface( SdtSentiment_error psdt ) : base(psdt)
		{
		}

		/// <summary>
		/// Neither member has EmitDefaultValue=false, so both are always emitted.
		/// </summary>
		[DataMember( Name = "code", Order = 0 )]
		public string gxTpr_Code
		{
			get { 
				return sdt.gxTpr_Code;
			}
			set { 
				sdt.gxTpr_Code = value;
			}
		}

		[DataMember( Name = "message", Order = 1 )]
		public string gxTpr_Message
		{
			get { 
				return sdt.gxTpr_Message;
			}
			set { 
				sdt.gxTpr_Message = value;
			}
		}
		public SdtSentiment_error sdt
		{
			get { 
				return (SdtSentiment_error)Sdt;
			}
			set { 
				Sdt = value;
			}
		}
		/// <summary>
		/// DataContract deserialization skips constructors, so this creates the wrapped object
		/// before the setters dereference sdt.
		/// </summary>
		[OnDeserializing]
		private void checkSdt(StreamingContext ctx)
		{
			if (sdt==null)
			{
				sdt = new SdtSentiment_error() ;
			}
		}
	}
}
