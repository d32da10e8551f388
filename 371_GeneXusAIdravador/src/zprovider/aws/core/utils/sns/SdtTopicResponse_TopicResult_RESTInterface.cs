/*
 * Wraps a topic result for DataContract serialization and forwards TopicArn to the wrapped object.
 * Reads and writes reach that instance directly.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Utils;
using Jayrock.Json;
using GeneXus.Http.Client;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils.sns
{
   [DataContract(Name = @"TopicResponse.TopicResult", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTopicResponse_TopicResult_RESTInterface : GxGenericCollectionItem<SdtTopicResponse_TopicResult>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTopicResponse_TopicResult_RESTInterface( ) : base()
		{	
		}

		public SdtTopicResponse_TopicResult_RESTInterface( SdtTopicResponse_TopicResult psdt ) : base(psdt)
		{	
		}

		[DataMember(Name = @"TopicArn", Order = 0)]
		public string gxTpr_Topicarn
		{
			get {
				return sdt.gxTpr_Topicarn;
			}
			set {
				sdt.gxTpr_Topicarn = value;
			}
		}

		/// <summary>
		/// Casts the object stored by the base item to the topic result type.
		/// </summary>
		public SdtTopicResponse_TopicResult sdt
		{
			get { 
				return (SdtTopicResponse_TopicResult)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Ensures a wrapped object exists before deserialization sets TopicArn, because
		/// constructors do not run on that path.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTopicResponse_TopicResult() ;
			}
		}
	}
}
