/*
 * Wraps an SdtReceiveMessageOptions_PeekReceive for REST and JSON, naming the members Peek and
 * PeekFromSequenceNumber in that order. Reads and writes pass straight to the wrapped object, and
 * the deserializing hook creates one if none is present.
 */
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Programs.azureservicebus;

namespace GeneXus.Programs.azureservicebus {
	[GxJsonSerialization("default")]
	[System.Runtime.Serialization.DataContract(Name = @"ReceiveMessageOptions.PeekReceive", Namespace = "GeneXusMessaging")]
	public class SdtReceiveMessageOptions_PeekReceive_RESTInterface : GxGenericCollectionItem<SdtReceiveMessageOptions_PeekReceive>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtReceiveMessageOptions_PeekReceive_RESTInterface() : base()
		{	
		}

		public SdtReceiveMessageOptions_PeekReceive_RESTInterface( SdtReceiveMessageOptions_PeekReceive psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		/// <summary>
		/// The bool is read and written through BoolStringJsonConverter instead of the default bool
		/// handling.
		/// </summary>
		[System.Text.Json.Serialization.JsonPropertyName("Peek"), System.Text.Json.Serialization.JsonPropertyOrder(0)]
		[System.Text.Json.Serialization.JsonConverter(typeof(GeneXus.Utils.BoolStringJsonConverter))]
		[DataMember( Name = "Peek", Order = 0 )] 
		public bool gxTpr_Peek
		{
			get { 
				return sdt.gxTpr_Peek;

			}
			set { 
				 sdt.gxTpr_Peek = value;
			}
		}

		/// <summary>
		/// Exposed as a string. The getter formats the long with length 18 and no decimals, then
		/// left-trims it. The setter parses with NumberUtil.Val, using "." as the decimal
		/// separator, and casts to long, so "12" becomes 12.
		/// </summary>
		[System.Text.Json.Serialization.JsonPropertyName("PeekFromSequenceNumber"), System.Text.Json.Serialization.JsonPropertyOrder(1)]
		[DataMember( Name = "PeekFromSequenceNumber", Order = 1 )] 
		public  string gxTpr_Peekfromsequencenumber
		{
			get { 
				return StringUtil.LTrim( StringUtil.Str( (decimal)sdt.gxTpr_Peekfromsequencenumber, 18, 0));

			}
			set { 
				 sdt.gxTpr_Peekfromsequencenumber = (long)(NumberUtil.Val(value, "."));
			}
		}
		#endregion

		#region Sdt

		[System.Text.Json.Serialization.JsonIgnore]
		public SdtReceiveMessageOptions_PeekReceive sdt
		{
			get { 
				return (SdtReceiveMessageOptions_PeekReceive)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtReceiveMessageOptions_PeekReceive() ;
			}
		}
		#endregion
	}
}
