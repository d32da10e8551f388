/*
 * Declares a web operation that returns an RSS 2.0 feed of the revisions of one version of a
 * knowledge base.
 */
using System.ServiceModel;
using System.ServiceModel.Syndication;
using System.ServiceModel.Web;

namespace EldeRen.Server.Contracts
{
    [ServiceContract]
    public interface ISyndicationService
    {
        /// <summary>
        /// kbName and versionName come from the kb and version query values. The response is always
        /// XML.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "revisions?kb={kbName}&version={versionName}",
            ResponseFormat = WebMessageFormat.Xml)]
        Rss20FeedFormatter GetRevisions(string kbName, string versionName);
    }
}
