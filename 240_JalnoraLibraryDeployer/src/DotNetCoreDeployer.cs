/*
 * Runs .NET Core deployment commands by launching the dotnet host with the target assembly as its
 * first argument, so built executables are .dll files rather than native programs. Both command
 * methods reuse the base process launching and only replace the program name and argument list.
 * The config template text is reread only when none is held or the template file was written after
 * the last read, tracked by a static timestamp shared by all instances. No base connection string
 * is supplied for this language type.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Jalnora.Common.Helpers.CSharp;
using Jalnora.Common.Helpers.XPath;
using Jalnora.Common.Helpers.Application;
using Jalnora.Common.Helpers.OS;
using Jalnora.Common.Helpers.Security;
using Jalnora.Common.Helpers.Static;
using Jalnora.Common.Helpers.String;
using Jalnora.Common.Helpers.XML;
using Jalnora.LibraryDeployer.Resources;

namespace Jalnora.LibraryDeployer
{
    internal class DotNetCoreDeployer : DotNetDeployer
    {
        private const string DOT_NET = "dotnet";

        public DotNetCoreDeployer(int dbmsCode, string dbmsVersion) : base(dbmsCode, dbmsVersion)
        {
        }

        public override int LanguageType
        {
            get { return Consts.LanguageTypes.NETCORE; }
        }

        public override bool ExecuteCommand(Dictionary<string, string> envVars, String baseDir, string fileName,
            DataReceivedEventHandler outputHandler, DataReceivedEventHandler errorHandler, params String[] args)
        {
            // Quoting keeps a path with spaces as one argument; e.g. fileName app.dll with args -v
            // runs dotnet "app.dll" -v.
            String[] projArg = { "\"" + fileName + "\"" };
            return base.ExecuteCommand(envVars, baseDir, DOT_NET,
                outputHandler, errorHandler,
                projArg.Concat(args).ToArray());
        }

        public override bool ExecuteCommandProc(Dictionary<string, string> envVars, String baseDir, string fileName,
            DataReceivedEventHandler outputHandler, DataReceivedEventHandler errorHandler, params string[] args)
        {
            String[] projArg = { "\"" + fileName + "\"" };
            return base.ExecuteCommandProc(envVars, baseDir, DOT_NET,
                outputHandler, errorHandler,
                projArg.Concat(args).ToArray());
        }

        public override string ExecutableExtension
        {
            get { return ".dll"; }
        }

        private static DateTime NetCoreConfigTemplateTimestamp { get; set; }

        protected override void UpdateConfigTemplateContent()
        {
            if (ConfigTemplateContent == null || NetCoreConfigTemplateTimestamp < new FileInfo(ConfigTemplatePath).LastWriteTimeUtc)
            {
                try
                {
                    using (StreamReader sr = new StreamReader(ConfigTemplatePath))
                    {
                        ConfigTemplateContent = sr.ReadToEnd();
                    }
                    // Stamped with the read time, so a later write to the template file triggers a
                    // reload on the next call.
                    NetCoreConfigTemplateTimestamp = DateTime.UtcNow;
                }
                catch
                {
                    // Clearing the content after a failed read makes the null check force a retry
                    // on the next call.
                    ConfigTemplateContent = null;
                }
            }
        }

        public override string BaseConnectionString { get { return String.Empty; } }
    }
}
