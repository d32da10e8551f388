/*
 * Implements IProcessLog by trimming each message and forwarding it to the common output at the
 * same level: error, plain or warning.
 */
using Jalnora.Common.Helpers;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Architecture.Common;

namespace Jalnora.Elderen.Common.Helpers
{
    public class Logger : IProcessLog
    {
        public void AddErrorLine(string value)
        {
            CommonServices.Output.AddErrorLine(value.Trim());
        }

        public void AddLine(string value)
        {
            CommonServices.Output.AddLine(value.Trim());
        }

        public void AddWarningLine(string value)
        {
            CommonServices.Output.AddWarningLine(value.Trim());
        }

    }
}
