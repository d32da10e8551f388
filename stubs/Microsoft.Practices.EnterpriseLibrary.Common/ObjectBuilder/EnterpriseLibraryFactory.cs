// Stand-in for Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder.EnterpriseLibraryFactory
// of the Enterprise Library (not served by any registry): builds an object of the library by its
// type.
using System;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration.ObjectBuilder
{
    public static class EnterpriseLibraryFactory
    {
        public static T BuildUp<T>()
        {
            return Activator.CreateInstance<T>();
        }
    }
}
