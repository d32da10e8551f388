using System;
using System.ServiceModel;
using Microsoft.ServiceModel.Web;
using EldeRen.Server.Services.REST;

namespace EldeRen.Server.Services.Factories
{
    /// <summary>
    /// Hosts services with one request interceptor for the "DorveLia" realm; subclasses change only
    /// which interceptor is used.
    /// </summary>
    public class RESTfullFactory : WebServiceHost2Factory
    {
        protected override ServiceHost CreateServiceHost(Type serviceType, Uri[] baseAddresses)
        {
            // The collection initializer adds to the host's existing Interceptors collection
            // rather than replacing it.
            return new WebServiceHost2(serviceType, true, baseAddresses) { Interceptors = { GetInterceptor("DorveLia") } };
        }

        protected virtual RESTRequestInterceptor GetInterceptor(string realm)
        {
            return new RESTRequestInterceptor(realm);
        }
    }

    public class RESTfullAuthenticationFactory : RESTfullFactory
    {
        protected override RESTRequestInterceptor GetInterceptor(string realm)
        {
            return new RESTRequestAuthenticationInterceptor(realm);
        }
    }
}
