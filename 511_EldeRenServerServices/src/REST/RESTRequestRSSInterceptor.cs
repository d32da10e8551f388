/*
 * Skips the inherited authentication when the PublicRSS app setting parses as true. A missing or
 * unparsable value leaves publicRSS false, so authentication runs.
 */
using System.Configuration;
namespace EldeRen.Server.Services.REST
{
    public class RESTRequestRSSInterceptor : RESTRequestAuthenticationInterceptor
    {
        public RESTRequestRSSInterceptor(string realm) : base(realm)
        {
        }

		public override void ProcessRequest(ref System.ServiceModel.Channels.RequestContext requestContext)
		{
			bool publicRSS;
			bool.TryParse(ConfigurationManager.AppSettings["PublicRSS"], out publicRSS);
			if (!publicRSS)
			{
				base.ProcessRequest(ref requestContext);
			}
		}
	}
}
