/*
 * Registers the shared InternalOutputService as a listener on CommonServices.Output. This happens
 * once, in the private constructor run by the static initializer.
 */
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.WebIdeProxy.Output
{
    /// <summary>
    /// Start Service when it's loaded by the compiled code
    /// </summary>
    class OutputServiceStarter
    {
        static private OutputServiceStarter m_instance = new OutputServiceStarter();

        private OutputServiceStarter()
        {
            IMultipleOutputTarget outputSession = InternalOutputService.Instance;
            CommonServices.Output.AddListener(outputSession);
        }

        /// <summary>
        /// Has an empty body; the registration itself happens in the static initializer.
        /// </summary>
        internal static void Start()
        {
        }
    }
}
