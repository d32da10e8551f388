/*
 * Rolling file appender that redirects the configured File value into the role's "Log4Net" local
 * resource and appends the process name, so in process Worker, app.log becomes app.log_Worker.
 */
using Microsoft.WindowsAzure.ServiceRuntime;
using System.Diagnostics;
using System.IO;

namespace Jalnora.Windows.Azure.Util.Logging
{
    public class GXAzureLogFileAppender : log4net.Appender.RollingFileAppender
    {
        public override string File 
        { 
            set 
            {
                base.File = Path.Combine(RoleEnvironment.GetLocalResource("Log4Net").RootPath, string.Format("{0}_{1}", value, Process.GetCurrentProcess().ProcessName));
            } 
        }       
    }
}
