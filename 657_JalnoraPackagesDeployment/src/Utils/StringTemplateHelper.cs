/*
 * Loads text templates for generating Azure projects and configuration from an AzureTemplates
 * folder under the packages path, one .st file per enum member, and wraps them in StringTemplate
 * objects.
 */
using Antlr.StringTemplate;
using Jalnora.Common.Helpers.IO;
using System;
using System.IO;

namespace Jalnora.Packages.Deployment.Utils
{
    internal static class StringTemplateHelper
    {
        private const string TEMPLATE_FOLDER = "AzureTemplates";
        public enum AzureTemplates
        {
            AzureServiceProject,
            CSharpProject35,
            GxRoleEntryPoint,
            Log4NetConfig,
            ServiceConfiguration,
            ServiceDefinition,
            SessionStateConfig
        }

        /// <summary>
        /// Every '#' in the rendered text becomes '$', so a template writes '#' wherever the output
        /// needs '$'; for example, 'a#b' renders as 'a$b'.
        /// </summary>
        public static string ToFixedString(this StringTemplate template)
        {
            //We need to replace '#' characters by '$'
            return template.ToString().Replace("#", "$");
        }

        public static StringTemplate GetTemplate(AzureTemplates template)
        {
            return new StringTemplate(GetTemplateText(template));
        }

        public static string GetTemplateText(AzureTemplates template)
        {

            string templateFolder = Path.Combine(PathHelper.PackagesPath, TEMPLATE_FOLDER);
            // The file name is the enum member name plus '.st', so ServiceDefinition reads
            // AzureTemplates\ServiceDefinition.st; a missing file throws FileNotFoundException
            // showing the full path.
            string templateFile = Path.Combine(templateFolder, template + ".st");

            if (!File.Exists(templateFile))
                throw new FileNotFoundException(string.Format("Could not find template file at '{0}'", templateFile));

            using (TextReader reader = new StreamReader(templateFile))
            {
                return reader.ReadToEnd();
            }

        }
    }
}
