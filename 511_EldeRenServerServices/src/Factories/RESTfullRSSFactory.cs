/*
 * Hosts services like its base factory but installs an RSS request interceptor for the realm.
 */
using System.ServiceModel;
using Microsoft.ServiceModel.Web;
using EldeRen.Server.Services.REST;

namespace EldeRen.Server.Services.Factories
{
	public class RESTfullRSSFactory : RESTfullFactory
	{
		protected override RESTRequestInterceptor GetInterceptor(string realm)
		{
			return new RESTRequestRSSInterceptor(realm);
		}
	}
}
