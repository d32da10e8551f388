// Written from its callers: TemplateGenerator and TemplateCompiler read Report.ErrorsString after a
// parse; TemplateParser reports its errors here, as the Message classes (Messages_V2.cs) say.
namespace Jalnora.TemplateEngine
{
	using System.Collections.Generic;
	using System.Text;

	/// <summary>
	/// The errors and warnings of the last template parse, in compiler form
	/// ("file(row,column): error DKTn: text").
	/// </summary>
	public class Report
	{
		static readonly List<Message> m_Messages = new List<Message>();
		static int m_Errors;
		static int m_Warnings;

		Report() { }

		/// <summary>Forgets the messages of earlier parses.</summary>
		public static void Reset()
		{
			m_Messages.Clear();
			m_Errors = 0;
			m_Warnings = 0;
		}

		public static int Errors
		{
			get { return m_Errors; }
		}

		public static int Warnings
		{
			get { return m_Warnings; }
		}

		public static void Error(int code, Location location, string text)
		{
			m_Errors++;
			m_Messages.Add(new ErrorMessage(code, Format("error", code, location, text)));
		}

		public static void Warning(int code, Location location, string text)
		{
			m_Warnings++;
			m_Messages.Add(new WarningMessage(code, Format("warning", code, location, text)));
		}

		static string Format(string kind, int code, Location location, string text)
		{
			return location.Name + "(" + location.Row + "," + location.Column + "): " + kind + " DKT" + code + ": " + text;
		}

		/// <summary>The error messages, one a line.</summary>
		public static string ErrorsString
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				foreach (Message message in m_Messages)
				{
					if (message is ErrorMessage)
					{
						sb.Append(message.text).Append('\n');
					}
				}
				return sb.ToString();
			}
		}
	}
}
