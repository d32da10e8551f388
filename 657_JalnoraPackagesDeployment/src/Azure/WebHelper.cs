/*
 * Builds HTTP requests and URLs for the Windows Azure service management API. CreateHttpRequest
 * prepares a request authenticated by a client certificate, carrying the API version header and
 * the XML content type. The URL methods format management addresses from a subscription id,
 * service name and deployment slot. GetTrackingId reads the request id from a response so that
 * GetStatusUrl can build the address for polling that asynchronous operation.
 */
using Jalnora.Architecture.Common.Deployment;
using Jalnora.Common.Tracing;
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;

namespace Jalnora.Packages.Deployment.Azure
{
    enum WebMethod { POST, GET, DELETE }

    class WebHelper
    {


        /// <summary>
        /// Header names and the API version value sent with each request; GetTrackingId reads the
        /// request id header back from responses.
        /// </summary>
        const string REQUESTID = "x-ms-request-id";
        const string VERSIONHEADER = "x-ms-version";
        const string VERSIONTARGET = "2011-10-01";
        const string CONTENTTYPEXML = "application/xml";

        /// <summary>
        /// Templates take the subscription id, then the service name or operation id, and, for
        /// deployments, the slot.
        /// </summary>
        const string DEPLOYMENT_URL = "https://management.core.windows.net/{0}/services/hostedservices/{1}/deploymentslots/{2}";
        const string HOSTED_SERVICE_URL = "https://management.core.windows.net/{0}/services/hostedservices/{1}";
        const string HOSTED_SERVICES_URL = "https://management.core.windows.net/{0}/services/hostedservices";
        const string GET_STATUS_URL = "https://management.core.windows.net/{0}/operations/{1}";


        /// <summary>
        /// Creates an HTTP request
        /// </summary>

        public static HttpWebRequest CreateHttpRequest(Uri uri, WebMethod httpMethod, X509Certificate2 accessCertificate, TimeSpan timeout)
        {
            TraceManager.Debug(string.Format("Creating {0} request for {1}", httpMethod, uri));
            HttpWebRequest webRequest = (HttpWebRequest)WebRequest.Create(uri);
            // The connection and read/write timeouts share one value; for example, a two-minute
            // TimeSpan becomes 120000 ms for both.
            webRequest.Timeout = (int)timeout.TotalMilliseconds;
            webRequest.ReadWriteTimeout = (int)timeout.TotalMilliseconds;
            // The enum member name is the HTTP verb, so WebMethod.DELETE sends 'DELETE'.
            webRequest.Method = httpMethod.ToString();
            webRequest.ClientCertificates.Add(accessCertificate);
            webRequest.Headers.Add(VERSIONHEADER, VERSIONTARGET);
            webRequest.ContentType = CONTENTTYPEXML;
            return webRequest;
        }

        public static string GetTrackingId(WebResponse response)
        {
            return response.Headers.Get(REQUESTID);
        }

        /// <summary>
        /// Returns the URL  to check for an asynchronous action status
        /// </summary>
        public static string GetStatusUrl(string subscriptionId, string trackingId)
        {
            return string.Format(GET_STATUS_URL, subscriptionId, trackingId);

        }

        /// <summary>
        /// Returns the URL to perfom actions relater to one particular service's deployment.
        /// </summary>
        public static string GetUpdateDeploymentStatusUrl(string subscriptionId, string serviceName, AzureConstants.DeploymentSlot slot)
        {
            // Appends the status query to the deployment address; subscription 's', service 'svc'
            // and slot X give .../s/services/hostedservices/svc/deploymentslots/X/?comp=status.
            return GetDeploymentUrl(subscriptionId, serviceName, slot, "/?comp=status");
        }


        public static string GetUpgradeDeploymentUrl(string subscriptionId, string serviceName, AzureConstants.DeploymentSlot slot)
        {
            return GetDeploymentUrl(subscriptionId, serviceName, slot, "/?comp=upgrade");
        }


        public static string GetHostedServiceUrl(string subscriptionId, string serviceName, bool embedDetail)
        {
            // The embed-detail query is added to the template before formatting; embedDetail set
            // for service 'svc' gives .../hostedservices/svc?embed-detail=true.
            return string.Format(HOSTED_SERVICE_URL + (embedDetail ? "?embed-detail=true" : ""), subscriptionId, serviceName);
        }

        public static string GetHostedServicesUrl(string subscriptionId)
        {
            return string.Format(HOSTED_SERVICES_URL, subscriptionId);
        }

        public static string GetDeploymentUrl(string subscriptionId, string serviceName, AzureConstants.DeploymentSlot slot)
        {
            return GetDeploymentUrl(subscriptionId, serviceName, slot, "");
        }

        /// <summary>
        /// Every deployment URL is built here: the slot is written by its enum member name, and the
        /// query, which may be empty, is appended unescaped.
        /// </summary>
        public static string GetDeploymentUrl(string subscriptionId, string serviceName, AzureConstants.DeploymentSlot slot, string query)
        {
            return string.Format(DEPLOYMENT_URL, subscriptionId, serviceName, slot) + query;
        }


    }
}
