/*
 * Loads StringTemplate group files, then fills and renders named templates from them. GetTemplate
 * builds a group from the given .stg file and attaches an error listener. It also imports every
 * other .stg file in the same folder, so templates can use definitions from sibling files. The two
 * combined methods then add parameters and, in one case, render the result to a string.
 */
using Antlr4.StringTemplate;
using Jalnora.Elderen.Common.Templates;
using System.Collections.Generic;
using System.IO;

namespace Elderen.Packages.BotGenerator.Helpers
{
    internal class TemplateAssist
    {
        /// <summary>
        /// Adds each dictionary entry as a template attribute; a null template is returned as is
        /// and the parameters are not read.
        /// </summary>
        public static Template LoadParameters(Dictionary<string, object> parameters, Template template)
        {
            if (template == null)
                return template;
            foreach (var item in parameters)
            {
                template.Add(item.Key, item.Value);
            }
            return template;
        }

        public static Template GetTemplate(string templateFile, string instance)
        {
            if (!File.Exists(templateFile))
            {
                throw new FileNotFoundException("Template '" + templateFile + "' not found", templateFile);
            }

            TemplateErrorListener errorListener = new TemplateErrorListener();
            TemplateGroup templateGroup = new TemplateGroupFile(templateFile);
            templateGroup.Listener = errorListener;
            FileInfo fileInfo = new FileInfo(templateFile);
            DirectoryInfo dir = new DirectoryInfo(fileInfo.Directory.FullName);
            foreach (FileInfo childFile in dir.GetFiles("*.stg"))
            {
                // This is an exact string comparison with the path that was passed in, so the main
                // file is skipped only when templateFile is given as the same full path that
                // FileInfo reports.
                if (childFile.FullName != templateFile)
                {
                    TemplateGroupFile stgGroup = new TemplateGroupFile(childFile.FullName);
                    templateGroup.ImportTemplates(stgGroup);
                }
            }
            return templateGroup.GetInstanceOf(instance);
        }

        public static Template GetTemplateAndLoadParameters(string templateFile, string instance, Dictionary<string, object> parameters)
        {
            Template template = GetTemplate(templateFile, instance);
            template = LoadParameters(parameters, template);
            return template;
        }

        public static string GetTemplateLoadParametersAndRender(string templateFile, string instance, Dictionary<string, object> parameters)
        {
            Template template = GetTemplate(templateFile, instance);
            template = LoadParameters(parameters, template);
            return template.Render();
        }
    }
}
