/*
 * Opens a workflow diagram in the prototyper or workflow main page through the shell. Outside
 * standalone mode it runs on a background worker, optionally deploying to the cloud first, while
 * the caller pumps UI messages until the worker ends; in standalone mode it asks for required
 * properties and opens the page directly. The URL comes from the runtime URL or web root, the
 * generator type, the execution mode and an optional translation language.
 */
using System;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Controls.Basic;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Run;
using Jalnora.Elderen.Common.Services;
using Jalnora.Aldanix.Common.CustomTypes;
using Jalnora.Aldanix.Common.Helpers;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Packages.CalroRa.Services.RunServices;
using System.Diagnostics;
using System.IO;
using System.Web;
using Jalnora.Common.Properties;
using Jalnora.Common.Helpers.IO;

namespace Jalnora.Aldanix.UI.Helpers
{
    public class RunHelper
    {
        public static void RunDiagram(string diagramName)
        {
            if (!AldanixInfoHelper.IsStandaloneRunning) //Only build do the run
            {
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(worker_DoWork);
                worker.RunWorkerAsync(diagramName);

                // The caller waits here, but DoEvents keeps the UI painting and responding until
                // the worker finishes.
                while (worker.IsBusy)
                {
                    System.Windows.Forms.Application.DoEvents();
                }

                return;
            }

            KBModel model = UIServices.KB.WorkingEnvironment.TargetModel;

            // A missing target model makes the call do nothing.
            if (model != null)
            {
                GxEnvironment env = KBModelHelper.GetWorkflowEnvironment(model);

                if (env == null)
                {
                    // No workflow environment exists for the model, so the platform is reported as
                    // unsupported.
                    StandardMessageBox.Show(Messages.OperationPlatformNotSupported, Messages.Run, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                else
                {
                    // The page opens only when the required properties are confirmed.
                    if (IxroRenServices.Build.AskRequiredProperties(model))
                    {
                        AccessPrototyperUrl(env, diagramName);
                    }
                }
            }
        }

        static void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            CommonServices.Output.SelectOutput("Build");

            string diagramName = e.Argument as string;

            // A null or non-string argument ends the work without running anything.
            if (diagramName == null)
            {
                return;
            }

            GxEnvironment env = KBModelHelper.GetWorkflowEnvironment(UIServices.KB.WorkingEnvironment.TargetModel);

            if (env != null)
            {
                bool launch = true;
                if (env.Properties.GetPropertyValue<string>("DEPLOY_CLOUD") == "Yes")
                {
                    // Cloud deployment applies only to run bases that are RunBaseCloud; for any
                    // other, or none, launch stays true and the page opens without deploying.
                    RunBaseCloud runBase = GetRunBase(env) as RunBaseCloud;

                    if (runBase != null)
                    {
                        // A deployment that returns false keeps the page from opening.
                        launch = runBase.DeployCloudApp(env.Model);
                    }
                }

                if (launch)
                {
                    AccessPrototyperUrl(env, diagramName);
                }
            }

        }

        static RunBase GetRunBase(GxEnvironment env)
        {
            // Only the Java and .NET Framework generators have run bases; any other generator
            // yields null.
            switch (env.Generator)
            {
                case GeneratorType.JavaMacFwk:
                    return new RunJava(env);
                case GeneratorType.DotNetFramework:
                    return new RunDotNetFramework(env);
                default:
                    break;
            }
            return null;
        }

        #region Auxiliary methods

        private static void AccessPrototyperUrl(GxEnvironment env, string diagramName)
        {
            try
            {
                string url = GetPrototyperUrl(env, diagramName);
                // UseShellExecute hands the URL to the shell, which opens it with its default
                // handler.
                Process p = new Process
                {
                    StartInfo =
                    {
                        FileName = url,
                        UseShellExecute = true,
                        Verb = null
                    }
                };
                p.Start();
            }
            catch (Exception e)
            {
                // Any failure is logged and reported together with the configured runtime URL.
                ExceptionManager.LogException(e);
                string runtimeBaseUrl = ((PropertiesObject)env.Model).GetPropertyValue<string>(AldanixPropertyNames.PWFRuntimeURL);

                StandardMessageBox.Show(Messages.FormatInvalidRuntimeBaseUrl(runtimeBaseUrl), Messages.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private static string GetPrototyperUrl(GxEnvironment env, string diagramName)
        {
            // Encoded for use in the query string, so a name such as Order Flow becomes
            // Order+Flow.
            diagramName = HttpUtility.UrlEncode(diagramName);

            string webRoot = AldanixInfoHelper.IsStandaloneRunning ? ((PropertiesObject)env.Model).GetPropertyValue<string>(AldanixPropertyNames.PWFRuntimeURL) : PropertyAccessor.GetValueString(env, Genexus.Common.PropertyNames.WebRoot);

            // Compares the execution mode with the enum's zero value; in standalone mode this is
            // always false, so the main page is used.
            bool hasTranslator = !AldanixInfoHelper.IsStandaloneRunning && ((PropertiesObject)UIServices.KB.WorkingEnvironment.TargetModel).GetPropertyValue<WorkflowRuntimeExecutionMode>(AldanixPropertyNames.PWFExecutionMode) == 0;

            switch (env.Generator)
            {
                case GeneratorType.JavaMacFwk:
                    // With the prototyper page the encoded name follows the question mark, while
                    // the main page gets an empty query; other generators keep the bare root.
                    webRoot = hasTranslator ? Path.Combine(webRoot, @"com.gxflow.wfprototyper?" + diagramName) : Path.Combine(webRoot, @"com.gxflow.wfmain?");
                    break;
                case GeneratorType.DotNetFramework:
                    webRoot = hasTranslator ? Path.Combine(webRoot, "WFPrototyper.aspx?" + diagramName) : Path.Combine(webRoot, "WFMain.aspx?");
                    break;
            }

            var translateToLanguage = ((PropertiesObject)UIServices.KB.CurrentKB.Properties).GetPropertyValue<Genexus.Common.CustomTypes.LanguageReference>(AldanixPropertyNames.TranslateToLanguageId);

            if (translateToLanguage != null)
            {
                // Appends a comma and the first three letters of the language object's name in
                // lower case, so a name like Spanish adds ,spa.
                webRoot = webRoot + "," + translateToLanguage.ObjName.Substring(0, 3).ToLower();
            }

            return webRoot;
        }
        #endregion
    }
}
