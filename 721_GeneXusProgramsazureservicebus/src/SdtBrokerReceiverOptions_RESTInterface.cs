/*
 * Exposes an SdtBrokerReceiverOptions to REST and JSON serializers under the names ReceiveMode,
 * PrefetchCount, Identifier and SessionId, in orders 0 to 3. Each property reads and writes
 * straight through to the wrapped object kept by the base collection item, so the wrapper holds no
 * values of its own. The deserializing hook makes sure a wrapped object exists before any property
 * setter runs.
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
	[System.Runtime.Serialization.DataContract(Name = @"BrokerReceiverOptions", Namespace = "GeneXusMessaging")]
	public class SdtBrokerReceiverOptions_RESTInterface : GxGenericCollectionItem<SdtBrokerReceiverOptions>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtBrokerReceiverOptions_RESTInterface() : base()
		{	
		}

		public SdtBrokerReceiverOptions_RESTInterface( SdtBrokerReceiverOptions psdt ) : base(psdt)
		{	
		}

		#region Rest Properties
		[System.Text.Json.Serialization.JsonPropertyName("ReceiveMode"), System.Text.Json.Serialization.JsonPropertyOrder(0)]
		[DataMember( Name = "ReceiveMode", Order = 0 )] 
		public short gxTpr_Receivemode
		{
			get { 
				return sdt.gxTpr_Receivemode;

			}
			set { 
				 sdt.gxTpr_Receivemode = value;
			}
		}

		[System.Text.Json.Serialization.JsonPropertyName("PrefetchCount"), System.Text.Json.Serialization.JsonPropertyOrder(1)]
		[DataMember( Name = "PrefetchCount", Order = 1 )] 
		public short gxTpr_Prefetchcount
		{
			get { 
				return sdt.gxTpr_Prefetchcount;

			}
			set { 
				 sdt.gxTpr_Prefetchcount = value;
			}
		}

		[System.Text.Json.Serialization.JsonPropertyName("Identifier"), System.Text.Json.Serialization.JsonPropertyOrder(2)]
		[DataMember( Name = "Identifier", Order = 2 )] 
		public  string gxTpr_Identifier
		{
			get { 
				return sdt.gxTpr_Identifier;

			}
			set { 
				 sdt.gxTpr_Identifier = value;
			}
		}

		[System.Text.Json.Serialization.JsonPropertyName("SessionId"), System.Text.Json.Serialization.JsonPropertyOrder(3)]
		[DataMember( Name = "SessionId", Order = 3 )] 
		public  string gxTpr_Sessionid
		{
			get { 
				return sdt.gxTpr_Sessionid;

			}
			set { 
				 sdt.gxTpr_Sessionid = value;
			}
		}
		#endregion

		#region Sdt

		/// <summary>
		/// Typed view of the base class's Sdt. JsonIgnore keeps it out of the JSON, so only the
		/// four REST properties are written.
		/// </summary>
		[System.Text.Json.Serialization.JsonIgnore]
		public SdtBrokerReceiverOptions sdt
		{
			get { 
				return (SdtBrokerReceiverOptions)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Runs before members are filled in. Without it, a deserializer that builds this wrapper
		/// with no wrapped object would make the first setter fail on a null sdt.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtBrokerReceiverOptions() ;
			}
		}
		#endregion
	}
}
