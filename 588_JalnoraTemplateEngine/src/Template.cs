// Written from its callers: the base class of the template classes TemplateGenerator builds (their
// RenderCode calls Write, their sub-template calls use Response, m_NewLinePending, IndentLevel,
// IndentSize, SetProperty, CopyPropertiesTable and Render, and run-time sub-templates use
// TemplateResolver); TemplateUtil, TemplateCompiler, AppDomainLoader and RemoteLoader hand it out,
// render it and read GetTemplateInfo().
namespace Jalnora.TemplateEngine
{
	using System;
	using System.IO;
	using Jalnora.Helper;
	using Jalnora.TemplateEngine.Helper;

	/// <summary>
	/// A compiled template. It is a MarshalByRefObject, so a template created in the compiler's
	/// application domain (AppDomainLoader) is used from the caller's domain through a proxy.
	/// </summary>
	[Serializable]
	public abstract class Template : MarshalByRefObject
	{
		/// <summary>The writer of the render in progress.</summary>
		protected TextWriter Response;

		/// <summary>
		/// Set when the last character written ended a line, so the next text written starts with the
		/// indentation. Sub-templates share it with their caller through Render(writer, ref ...).
		/// </summary>
		protected bool m_NewLinePending;

		int m_IndentLevel;
		int m_IndentSize = 4;
		ITemplateResolver m_TemplateResolver = new DefaultTemplateEngineResolver();

		/// <summary>Keeps the template alive as long as its application domain.</summary>
		public override object InitializeLifetimeService()
		{
			return null;
		}

		/// <summary>The number of spaces written at the start of each line.</summary>
		public int IndentLevel
		{
			get { return m_IndentLevel; }
			set { m_IndentLevel = value; }
		}

		/// <summary>The number of spaces an indented sub-template adds to IndentLevel.</summary>
		public int IndentSize
		{
			get { return m_IndentSize; }
			set { m_IndentSize = value; }
		}

		/// <summary>Resolves the names of the templates this one calls at run time.</summary>
		public ITemplateResolver TemplateResolver
		{
			get { return m_TemplateResolver; }
			set { m_TemplateResolver = value; }
		}

		public ITemplateInfoInterface GetTemplateInfo()
		{
			return (ITemplateInfoInterface)this;
		}

		/// <summary>Writes the template's output.</summary>
		public void Render(TextWriter writer)
		{
			bool newLinePending = false;
			Render(writer, ref newLinePending);
		}

		/// <summary>Writes the template's output, continuing a line state of the caller.</summary>
		public void Render(TextWriter writer, ref bool newLinePending)
		{
			TextWriter previous = Response;
			Response = writer;
			m_NewLinePending = newLinePending;
			try
			{
				((ITemplateInterface)this).RenderCode(writer);
			}
			finally
			{
				newLinePending = m_NewLinePending;
				Response = previous;
			}
		}

		/// <summary>
		/// Writes a value, with IndentLevel spaces at the start of each line it begins. Null writes
		/// nothing.
		/// </summary>
		public void Write(TextWriter writer, object value)
		{
			if (value == null)
			{
				return;
			}
			string text = value.ToString();
			if (m_IndentLevel <= 0)
			{
				writer.Write(text);
				if (text.Length > 0)
				{
					m_NewLinePending = text[text.Length - 1] == '\n';
				}
				return;
			}
			foreach (char c in text)
			{
				if (m_NewLinePending && c != '\n' && c != '\r')
				{
					writer.Write(new string(' ', m_IndentLevel));
					m_NewLinePending = false;
				}
				writer.Write(c);
				if (c == '\n')
				{
					m_NewLinePending = true;
				}
			}
		}

		/// <summary>
		/// Sets a property value; IndentLevel and IndentSize set the indentation.
		/// </summary>
		public void SetProperty(string name, object value)
		{
			if (name == "IndentLevel")
			{
				m_IndentLevel = Convert.ToInt32(value);
			}
			else if (name == "IndentSize")
			{
				m_IndentSize = Convert.ToInt32(value);
			}
			else
			{
				PropertyTable table = GetTemplateInfo().PropertiesObject;
				table[name] = value;
			}
		}

		/// <summary>
		/// Takes from another template's table the values of the properties this template declares.
		/// </summary>
		public void CopyPropertiesTable(PropertyTable table)
		{
			if (table == null)
			{
				return;
			}
			PropertyTable mine = GetTemplateInfo().PropertiesObject;
			foreach (PropertySpec spec in mine.Properties)
			{
				if (table.Contains(spec.Name))
				{
					mine[spec.Name] = table[spec.Name];
				}
			}
		}
	}
}
