/*
 * Wraps an error response for DataContract serialization. It exposes the nested error through a
 * wrapper of its own and forwards the request id to the wrapped object.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using GeneXus.Utils;
using Jayrock.Json;
using GeneXus.Http.Client;
namespace GeneXus.AI.dravador.zprovider.aws.core.utils.sns
{
   [DataContract(Name = @"TopicResponse.ErrorResponse", Namespace = "DravaDor")]
	[GxJsonSerialization("default")]
	public class SdtTopicResponse_ErrorResponse_RESTInterface : GxGenericCollectionItem<SdtTopicResponse_ErrorResponse>, System.Web.SessionState.IRequiresSessionState
	{
		public SdtTopicResponse_ErrorResponse_RESTInterface( ) : base()
		{	
		}

		public SdtTopicResponse_ErrorResponse_RESTInterface( SdtTopicResponse_ErrorResponse psdt ) : base(psdt)
		{	
		}

		[DataMember(Name = @"Error", Order = 0, EmitDefaultValue = false)]
		public SdtTopicResponse_ErrorResponse_Error_RESTInterface gxTpr_Error
		{
			// Builds a fresh wrapper on each read, but only when the wrapped object reports that
			// its error should be serialized. Otherwise it returns null, which EmitDefaultValue =
			// false leaves out of the output.
			get {
				if (sdt.ShouldSerializegxTpr_Error_Json())
					return new SdtTopicResponse_ErrorResponse_Error_RESTInterface(sdt.gxTpr_Error) ;
				return null;
			}
			// Stores the object held inside the given wrapper, not the wrapper itself.
			set {
				sdt.gxTpr_Error = value.sdt;
			}
		}

		[DataMember(Name = @"RequestId", Order = 1)]
		public string gxTpr_Requestid
		{
			get {
				return sdt.gxTpr_Requestid;
			}
			set {
				sdt.gxTpr_Requestid = value;
			}
		}

		public SdtTopicResponse_ErrorResponse sdt
		{
			get { 
				return (SdtTopicResponse_ErrorResponse)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Creates the wrapped object before members are deserialized, because constructors are not
		/// run on that path.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtTopicResponse_ErrorResponse() ;
			}
		}
	}
}
