using System.ServiceModel;
using System.ServiceModel.Web;

namespace EldeRen.Server.Contracts
{
    /// <summary>
    /// Partial contract for the HTTP server API, not including the reader services for a specific
    /// knowledge base.
    /// </summary>
    [ServiceContract]
    public interface IDorveLiaAPI
    {
        /// <summary>
        /// These templates repeat the constants in UriHelper as literals; the two must be kept the
        /// same.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "catalog")]
        KnowledgeBaseCollection GetCatalog();

        [OperationContract]
        [WebGet(UriTemplate = "types")]
        TypeDescriptorCollection GetTypeDescriptors();

        [OperationContract]
        [WebGet(UriTemplate = "type[\"{type}\"]")]
        TypeDescriptorData GetTypeDescriptor(string type);

        [OperationContract]
        [WebGet(UriTemplate = "type[\"{type}\"]/image")]
        System.Uri GetTypeDescriptorImage(string type);
    }
}
