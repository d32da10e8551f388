/*
 * A log4net pattern converter that writes '_spec' or '_gen' followed by the current process id,
 * depending on what GxProcess reports. Any other process writes nothing.
 */
namespace Jalnora.Elderen.Common.ConfigGx
{
    using Jalnora.Common.Helpers.IO;
    using Jalnora.Elderen.Common.Helpers;
    using log4net.Appender;
    using log4net.Config;
    using log4net.Repository;
    using log4net.Util;
    using System;
    using System.Diagnostics;
    using System.IO;

    internal class GXLog4NetDaemonProcessConverter : PatternConverter
    {
        protected override void Convert(TextWriter writer, object state)
        {
            if (GxProcess.IsSpecifier)
                writer.Write(string.Format("_spec{0}", Process.GetCurrentProcess().Id));
            else if (GxProcess.IsGenerator)
                writer.Write(string.Format("_gen{0}", Process.GetCurrentProcess().Id));
        }
    }
}
