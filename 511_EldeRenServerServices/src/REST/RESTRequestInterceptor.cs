/*
 * Intercepts each REST request before dispatch. While BLManager reports the business layer as not
 * started, it replies with an HTML page carrying status 403 and BLManager.BLError as the text. It
 * then traces the request's target address, whether or not an error was sent.
 * GenerateErrorResponse is public, so derived interceptors can send the same HTML error reply.
 */
using System;
using System.Xml;
using Microsoft.ServiceModel.Web;
using System.ServiceModel.Channels;
using System.Net;
using Jalnora.Common.Tracing;
using NormeTra.Common;

namespace EldeRen.Server.Services.REST
{
    public class RESTRequestInterceptor : RequestInterceptor
    {
        private const string ERROR_HTML_SOURCE = "<html><HEAD><TITLE>{0}</TITLE></HEAD><BODY><H1>Error processing request</H1><P>{0}</P></BODY></html>";

        private readonly string m_Realm;

        public RESTRequestInterceptor(string realm)
            : base(false)
        {
            m_Realm = realm;
        }

        protected string Realm
        {
            get { return m_Realm; }
        }

        public override void ProcessRequest(ref RequestContext requestContext)
        {
            if (!BLManager.IsBLStarted)
            {
                GenerateErrorResponse(requestContext, HttpStatusCode.Forbidden, BLManager.BLError);
            }
            TraceManager.DebugF($"REST request:{requestContext.RequestMessage.Headers.To}");
        }

        public void GenerateErrorResponse(RequestContext context, HttpStatusCode statusCode, string errorMessage)
        {
            try
            {
                XmlDocument body = new XmlDocument();
                // errorMessage is placed into the markup unescaped, so a message containing '<' or
                // '&' makes LoadXml throw; that is logged and rethrown below.
                body.LoadXml(string.Format(ERROR_HTML_SOURCE, errorMessage));

                // MessageVersion.None gives a plain HTTP body with no SOAP envelope, built from
                // the XML document.
                Message reply = Message.CreateMessage(MessageVersion.None, "action", body);
                HttpResponseMessageProperty bodyFormat = new HttpResponseMessageProperty();
                bodyFormat.StatusCode = statusCode;
                bodyFormat.StatusDescription = errorMessage;
                // The error text is set as both the status description and the page content, sent
                // as text/html.
                bodyFormat.Headers[HttpResponseHeader.ContentType] = "text/html";
                reply.Properties[HttpResponseMessageProperty.Name] = bodyFormat;

                // The reply must finish within five seconds or the call fails into the catch
                // block.
                context.Reply(reply, TimeSpan.FromSeconds(5));
            }
            catch (Exception e)
            {
                TraceManager.Fatal("Error generating error response", e);
                // Rethrown after logging, so the caller of ProcessRequest still sees the failure.
                throw;
            }
        }
    }
}
