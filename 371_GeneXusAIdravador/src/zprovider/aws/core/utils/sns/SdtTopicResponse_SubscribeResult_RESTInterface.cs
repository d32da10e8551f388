/*
 * Wraps a subscribe result for DataContract serialization and forwards its subscription ARN to the
 * wrapped instance. Changes made here land in that object.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Utils;
using Jayrock.Json;
using GeneXus.Http.Client;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils.sns
{
   [DataContract(Name = @"TopicResponse.SubscribeResult", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTopicResponse_SubscribeResult_RESTInterface : GxGenericCollectionItem<SdtTopicResponse_SubscribeResult>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTopicResponse_SubscribeResult_RESTInterface( ) : base()
		{	
		}

		public SdtTopicResponse_SubscribeResult_RESTInterface( SdtTopicResponse_SubscribeResult psdt ) : base(psdt)
		{	
		}

		[DataMember(Name = @"SubscriptionArn", Order = 0)]
		public string gxTpr_Subscriptionarn
		{
			get {
				return sdt.gxTpr_Subscriptionarn;
			}
			set {
				sdt.gxTpr_Subscriptionarn = value;
			}
		}

		public SdtTopicResponse_SubscribeResult sdt
		{
			get { 
				return (SdtTopicResponse_SubscribeResult)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped object before members are read during deserialization, where
		/// constructors are not called. Otherwise the ARN setter would dereference null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTopicResponse_SubscribeResult() ;
			}
		}
	}
}
