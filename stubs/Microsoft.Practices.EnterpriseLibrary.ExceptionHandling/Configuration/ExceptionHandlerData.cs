// Stand-in for Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration.ExceptionHandlerData
// of the Enterprise Library (not served by any registry): the configuration data a handler is
// built from.
using System;
using System.Collections.Specialized;

namespace Microsoft.Practices.EnterpriseLibrary.ExceptionHandling.Configuration
{
    public abstract class ExceptionHandlerData
    {
        public abstract IExceptionHandler BuildHandler(Type handlerType, NameValueCollection attributes);
    }
}
