/*
 * Names the context-property key under which SubroutineTokenizer looks up the current parser
 * environment.
 */
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Parser 
{
    public class SubroutineContext 
    {        
        public const string ENVIRONMENT = "SubroutineContextEnvironment";
    }
}
