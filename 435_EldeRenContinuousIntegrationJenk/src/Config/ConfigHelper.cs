/*
 * Builds a job's configuration text from template files stored beside the assembly.
 * GenerateConfigContent packs the job settings into one argument array and fills the ConfigParms
 * template with a JavaScript-string-encoded copy of that array. It then splices the result into
 * the job's pipeline template at the placeholder. The finished pipeline is HTML-encoded into the
 * last slot of the same array, which then formats the outer Config template.
 */
using EldeRen.ContinuousIntegration.Common.Entities;
using EldeRen.ContinuousIntegration.Jenkins.Entities;
using System;
using System.IO;
using Jalnora.Common.Helpers.Assemblies;
using System.Web;

namespace EldeRen.ContinuousIntegration.Jenkins.Config
{
    public static class ConfigHelper
	{
        const string SCHEDULE_NEVER = "never";
        /// <summary>
        /// Public so that JobElement.Edit can store this value when an edited job has no SQL
        /// credentials.
        /// </summary>
        public const string NO_SQL_CREDENTIALS = "none";

        const string CONFIG_PARMS_TEMPLATE_FILE = "ConfigParms.tpt";
        const string CONFIG_TEMPLATE_FILE = "Config.tpt";
        /// <summary>
        /// Marks where the filled ConfigParms text goes in a pipeline template. Plain Replace is
        /// used here, so braces in the pipeline template are never read as format items.
        /// </summary>
        const string CONFIG_PARMS_PLACEHOLDER = "<<<configParms>>>";
        private static string GetConfigParmsTemplate()
        {
            return GetTemplate(CONFIG_PARMS_TEMPLATE_FILE);
        }

        private static string GetPipelineTemplate(string pipelineName)
        {
            return GetTemplate(pipelineName);
        }

        private static string GetConfigTemplate()
        {
            return GetTemplate(CONFIG_TEMPLATE_FILE);
        }

        private static string TemplateBasePath = AssemblyHelper.GetAssemblyDirectory();


        /// <summary>
        /// Reads the file again on every call, from the directory that AssemblyHelper returns. A
        /// missing template file surfaces as the exception thrown by ReadAllText.
        /// </summary>
        private static string GetTemplate(string templateFile)
        {
            return System.IO.File.ReadAllText(System.IO.Path.Combine(AssemblyHelper.GetAssemblyDirectory(), templateFile));
        }

        private static object[] GetParmsArray(JobElement job, string localSettingsPath)
        {
            // A job scheduled as "never" gets an empty schedule in the generated text.
            var schedule = job.schedule != SCHEDULE_NEVER ? job.schedule : string.Empty;
            // The order matters: each position is the {n} index used by both templates, eighteen
            // values from {0} to {17}.
            return new object[] {
                job.serverurl, job.kbname, job.kbversion, job.environment, job.ForceRebuild, job.localKbPath, job.localKbVersion,
                job.elderen, job.msbuild, job.sqlServer, job.sqlServerCredentials, job.credentials, schedule, localSettingsPath, job.runTests, job.deployToCloud, Defaults.METADATA_PATH, Defaults.METADATA_FILE
            };
        }

        public static string GenerateConfigContent(JobElement job, string localSettingsPath)
        {
            object[] args = GetParmsArray(job, localSettingsPath);
            string psPipelineContent = GetPipeline(job.pipeline, args);

            // The final slot, Defaults.METADATA_FILE, is overwritten only after GetPipeline has
            // used it. So the pipeline sees the original value, while {17} of the Config template
            // receives the HTML-encoded pipeline. The other values reach the Config template
            // unencoded.
            args[args.Length - 1] = HttpUtility.HtmlEncode(psPipelineContent);

            return string.Format(GetConfigTemplate(), args);
        }


        private static string GetConfigParms(object[] parms)
        {
            string sConfigParmsTemplate = GetConfigParmsTemplate();
            object[] args = SanitizeParms(parms);
            return string.Format(sConfigParmsTemplate, args);
        }

        private static object[] SanitizeParms(object[] parms)
        {
            object[] args = new object[parms.Length];
            for (int i = 0; i < parms.Length; i++)
            {
                // Any value that is not a string, null included, becomes an empty string before it
                // is encoded.
                string sParm = parms[i] as string ?? string.Empty;
                args[i] = SanitizeParm(sParm);
            }
            return args;
        }

        private static object SanitizeParm(string sParm)
        {
            return HttpUtility.JavaScriptStringEncode(sParm);
        }

        /// <summary>
        /// The parms are encoded inside GetConfigParms on a new array, so the caller's array is
        /// left unchanged for its own later formatting.
        /// </summary>
        private static string GetPipeline(string pipelineName, object[] parms)
        {
            string sConfigParms = GetConfigParms(parms);
            return GetPipelineTemplate(pipelineName).Replace(CONFIG_PARMS_PLACEHOLDER, sConfigParms);
        }
    }
}
