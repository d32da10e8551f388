/*
 * Wraps a response metadata object for DataContract serialization and forwards its request id.
 * Values read or written here live in the wrapped instance.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Utils;
using Jayrock.Json;
using GeneXus.Http.Client;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils.sns
{
   [DataContract(Name = @"TopicResponse.ResponseMetadata", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTopicResponse_ResponseMetadata_RESTInterface : GxGenericCollectionItem<SdtTopicResponse_ResponseMetadata>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTopicResponse_ResponseMetadata_RESTInterface( ) : base()
		{	
		}

		public SdtTopicResponse_ResponseMetadata_RESTInterface( SdtTopicResponse_ResponseMetadata psdt ) : base(psdt)
		{	
		}

		[DataMember(Name = @"RequestId", Order = 0)]
		public string gxTpr_Requestid
		{
			get {
				return sdt.gxTpr_Requestid;
			}
			set {
				sdt.gxTpr_Requestid = value;
			}
		}

		public SdtTopicResponse_ResponseMetadata sdt
		{
			get { 
				return (SdtTopicResponse_ResponseMetadata)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Supplies a wrapped object before deserialization fills members, because constructors are
		/// skipped there. Otherwise the setter would hit null.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTopicResponse_ResponseMetadata() ;
			}
		}
	}
}
