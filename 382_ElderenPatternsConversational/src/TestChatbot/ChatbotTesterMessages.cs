/*
 * Builds the HTML transcript for a chatbot test window from StringTemplate group files under the
 * packages BotGenerator\Test folder. GetInstance creates the single instance once and at that
 * moment renders the opening and closing HTML fragments, caching them in statics. GetHTML then
 * grows a transcript one message at a time. It starts from the opening fragment, strips the
 * closing fragment, appends one rendered message and puts the closing fragment back at the end.
 */
using Jalnora.Common.Helpers.IO;
using Jalnora.Elderen.Common.Templates;
using System;
using System.IO;
using Antlr4.StringTemplate;
using Elderen.Patterns.Conversational.Resources;

namespace Elderen.Patterns.Conversational.TestChatbot
{
	public class ChatbotTesterMessages
	{
		private static ChatbotTesterMessages s_Instance;

		private static readonly string s_InitHtmlPath = Path.Combine(PathHelper.PackagesPath, "BotGenerator\\Test\\HtmlMessageInit.stg");
		private static readonly string s_FinalHTMLPath = Path.Combine(PathHelper.PackagesPath, "BotGenerator\\Test\\HtmlMessageFinal.stg");
		private static readonly string s_MessagesPath = Path.Combine(PathHelper.PackagesPath, "BotGenerator\\Test\\ChatbotMessage.stg");
		private static string s_InitialHtml;
		private static string s_FinalHtml;

		private const string MessagelHTML = "messagelHTML";
		private const string Type = "type";
		private const string Message = "message";
		private const string Id = "id";
		private const string IsSent = "isSent";
		private const string Sent = "sent";
		private const string DateTime = "dateTime";

		private const string InitHtml = "initHTML";
		private const string FinalHtml = "finalHTML";
		private const string OnlyStg = "*.stg";

		private ChatbotTesterMessages() { }

		public static ChatbotTesterMessages GetInstance()
		{
			if (s_Instance == null)
			{
				s_Instance = new ChatbotTesterMessages();
				InitialHTML();
				FinalHTML();
			}
			return s_Instance;
		}

		/// <summary>
		/// Despite its name, this renders the initHTML template into s_InitialHtml; InitialHTML
		/// below fills s_FinalHtml.
		/// </summary>
		private static void FinalHTML()
		{
			s_InitialHtml = RenderInit(s_InitHtmlPath, InitHtml);
		}

		private static void InitialHTML()
		{
			s_FinalHtml = RenderInit(s_FinalHTMLPath, FinalHtml);
		}

		/// <summary>
		/// Throws FileNotFoundException when the group file is missing. Every other .stg file in
		/// the same folder is imported so the named template can call templates defined there. The
		/// template is rendered with no attributes.
		/// </summary>
		public static string RenderInit(string template, string function)
		{
			if (!File.Exists(template))
				throw new FileNotFoundException(Messages.FormatTemplateNotFound(template), template);

			TemplateErrorListener listener = new TemplateErrorListener();
			TemplateGroupFile templateFile = new TemplateGroupFile(template);
			templateFile.Listener = listener;

			FileInfo fileInfo = new FileInfo(template);
			FileInfo[] files = new DirectoryInfo(fileInfo.Directory.FullName).GetFiles(OnlyStg);
			foreach (FileInfo file in files)
			{
				if (file.FullName != template)
				{
					TemplateGroupFile tempFile = new TemplateGroupFile(file.FullName);
					templateFile.ImportTemplates(tempFile);
				}
			}
			return templateFile.GetInstanceOf(function).Render();
		}

		public string GetHTML(string currentHtml, string message, Guid guid, string type, string dateTime)
		{
			string fullHTML = currentHtml;
			if (string.IsNullOrEmpty(fullHTML))
			{
				fullHTML = s_InitialHtml;
			}
			else
			{
				// Removes every occurrence of the closing fragment so it appears only once, after
				// the new message. For example, init+m1+final becomes init+m1, then
				// init+m1+m2+final.
				fullHTML = fullHTML.Replace(s_FinalHtml, "");
			}

			if (!File.Exists(s_MessagesPath))
				throw new FileNotFoundException(Messages.FormatTemplateNotFound(s_MessagesPath), s_MessagesPath);

			var listener = new TemplateErrorListener();
			var templateFile = new TemplateGroupFile(s_MessagesPath);
			templateFile.Listener = listener;

			FileInfo fileInfo = new FileInfo(s_MessagesPath);
			FileInfo[] files = new DirectoryInfo(fileInfo.Directory.FullName).GetFiles(OnlyStg);
			// The template group is reloaded from disk on each call. Every .stg in the folder
			// except the init file is imported, including the messages file itself.
			foreach (FileInfo file in files)
			{
				if (file.FullName != s_InitHtmlPath)
				{
					TemplateGroupFile tempFile = new TemplateGroupFile(file.FullName);
					templateFile.ImportTemplates(tempFile);
				}
			}

			Template templateInstance = templateFile.GetInstanceOf(MessagelHTML);
			templateInstance.Add(Type, type);
			templateInstance.Add(Message, message);
			templateInstance.Add(Id, guid.ToString());
			// isSent is true only when type is exactly "sent".
			templateInstance.Add(IsSent, type.Equals(Sent));
			templateInstance.Add(DateTime, dateTime);
			fullHTML = fullHTML + templateInstance.Render() + s_FinalHtml;
			return fullHTML;
		}
	}
}
