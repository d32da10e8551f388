// Stand-in for Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration.CustomHandlerData
// of the Enterprise Library (not served by any registry): a handler of the application's own,
// built with the attributes of its configuration entry.
using System;
using System.Collections.Specialized;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration
{
    public class CustomHandlerData : ExceptionHandlerData
    {
        public override IExceptionHandler BuildHandler(Type handlerType, NameValueCollection attributes)
        {
            return (IExceptionHandler)Activator.CreateInstance(handlerType, attributes);
        }
    }
}
