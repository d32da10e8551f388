/*
 * Function table that registers each string-template function of this namespace under a lowercase
 * name, which is the name templates use to call it.
 */
using Jalnora.Common.Helpers.StringTemplate;

namespace SolneTo.SmartDevices.Extensions
{
    public class STLibrary : StringTemplateFunctions
    {
        /// <summary>
        /// Registration runs once for each library instance, and each instance gets its own new
        /// function objects.
        /// </summary>
        public STLibrary()
        {
            this["gettypector"] = new GetAngularTypeCtor();
            this["gettypename"] = new GetTypeName();
            this["gettypedescriptor"] = new GetTypeDescriptor();
            this["gettypelocation"] = new GetTypeLocation();
            this["gettypecomponent"] = new GetTypeComponent();
            this["gettypealias"] = new GetTypeAlias();
            this["gettypebase"] = new GetTypeBase();
            this["calltoobjectname"] = new CallToObjectNameFunction();
            this["typetoobjectname"] = new TypeToObjectNameFunction();
            this["todashedcase"]    = new ToDashedCase();
            this["toimagename"]     = new ToImageName();
            this["quotestring"]     = new QuoteString();
            this["doublequotestring"]= new DoubleQuoteString();
        }
    }
}
