/*
 * Renders chat-style HTML from StringTemplate group files under the packages folder. On first use
 * the single instance renders an opening and a closing fragment once and keeps them in static
 * fields. Each GetHTML call removes the closing fragment from the HTML it is given, appends one
 * rendered message, then puts the closing fragment back at the end. Every template load also
 * imports the other .stg files in the same folder, so templates there can call one another.
 */
using System;
using System.IO;
using System.Xml.Xsl;
using Antlr4.StringTemplate;
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Helpers;
using Elderen.Patterns.Conversational.Resources;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common;

namespace Elderen.Patterns.Conversational.Editor
{
    class ChatbotTesterMessages
    {
        private static ChatbotTesterMessages s_Instance;
        private static readonly string s_InitHtmlPath = Path.Combine(PathHelper.PackagesPath, @"BotGenerator\Test\HtmlMessageInit.stg");
        private static readonly string s_FinalHTMLPath = Path.Combine(PathHelper.PackagesPath, @"BotGenerator\Test\HtmlMessageFinal.stg");
        private static readonly string s_MessagesPath = Path.Combine(PathHelper.PackagesPath, @"BotGenerator\Test\ChatbotMessage.stg");

        /// <summary>
        /// Rendered from the init template; used as the starting HTML when GetHTML receives no
        /// earlier HTML.
        /// </summary>
        private static string s_InitialHtml;
        /// <summary>
        /// Rendered from the final template; stripped from and re-appended to the HTML on every
        /// GetHTML call.
        /// </summary>
        private static string s_FinalHtml;

        const string MessagelHTML = "messagelHTML";
        const string Type = "type";
        const string Message = "message";
        const string Id = "id";
        const string IsSent = "isSent";
        const string Sent = "sent";
        const string DateTime = "dateTime";
        const string InitHtml = "initHTML";
        const string FinalHtml = "finalHTML";
        const string OnlyStg = "*.stg";

        private ChatbotTesterMessages()
        {
            
        }

        public static ChatbotTesterMessages GetInstance()
        {
            if (s_Instance == null)
            {
                s_Instance = new ChatbotTesterMessages();
                // InitialHTML fills s_FinalHtml from the final template and FinalHTML fills
                // s_InitialHtml from the init template; both run here, so both fragments exist
                // before any GetHTML call.
                InitialHTML();
                FinalHTML();
            }

            return s_Instance;
        }

        private static void FinalHTML()
        {
            s_InitialHtml = RenderInit(s_InitHtmlPath, InitHtml);           
        }

        private static void InitialHTML()
        {            
            s_FinalHtml = RenderInit(s_FinalHTMLPath, FinalHtml);
        }

        /// <summary>
        /// Throws FileNotFoundException if the group file is absent, imports every other .stg file
        /// in its folder, and renders the template named by function with no attributes set.
        /// </summary>
        public static string RenderInit(string template, string function)
        {
            if (!File.Exists(template))
            {
                throw new FileNotFoundException(Messages.FormatTemplateNotFound(template), template);
            }

            GXSTErrorListener errorListener = new GXSTErrorListener();
            
            TemplateGroup group = new TemplateGroupFile(template);
            group.Listener = errorListener;

            FileInfo file = new FileInfo(template);

            foreach (FileInfo f in new DirectoryInfo(file.Directory.FullName).GetFiles(OnlyStg))
            {
                if(f.FullName != template)
                {
                    TemplateGroupFile templateGroup = new TemplateGroupFile(f.FullName);
                    group.ImportTemplates(templateGroup);
                }
            }

            return group.GetInstanceOf(function).Render();
        }

        public string GetHTML(string currentHtml, string message, Guid guid, string type, string dateTime)
        {
            string html = currentHtml;

            // A null or empty currentHtml starts a new conversation from the opening fragment;
            // otherwise every occurrence of the closing fragment is removed so the new message
            // lands before it.
            if (String.IsNullOrEmpty(html))
            {
                html = s_InitialHtml;
            }
            else
            {
                html = html.Replace(s_FinalHtml, "");
            }


            if (!File.Exists(s_MessagesPath))
            {
                throw new FileNotFoundException(Messages.FormatTemplateNotFound(s_MessagesPath), s_MessagesPath);
            }

            GXSTErrorListener errorListener = new GXSTErrorListener();

            TemplateGroup group = new TemplateGroupFile(s_MessagesPath);
            group.Listener = errorListener;

            FileInfo file = new FileInfo(s_MessagesPath);

            foreach (FileInfo f in new DirectoryInfo(file.Directory.FullName).GetFiles(OnlyStg))
            {
                if (f.FullName != s_InitHtmlPath)
                {
                    TemplateGroupFile templateGroup = new TemplateGroupFile(f.FullName);
                    group.ImportTemplates(templateGroup);
                }
            }

            Template template = group.GetInstanceOf(MessagelHTML);
            template.Add(Type, type);
            template.Add(Message, message);
            template.Add(Id, guid.ToString());
            // isSent is true only when type is exactly "sent" (ordinal, case-sensitive); type must
            // not be null because Equals is called on it.
            template.Add(IsSent, type.Equals(Sent));
            template.Add(DateTime, dateTime);

            // Example: the first call gives init + message1 + final; passing that back gives init
            // + message1 + message2 + final, because the earlier final was stripped above.
            html = html + template.Render() + s_FinalHtml;
            return html;
        }
    }
}
