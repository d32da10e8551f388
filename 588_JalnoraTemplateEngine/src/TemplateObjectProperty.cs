/*
 * Holds one declared template property's name, CLR type name, description, category and editor, as
 * filled in by TemplateObjectDirectives.AddProperty. The parameterless constructor sets every
 * field to "", so attributes absent from the directive read as empty strings rather than null.
 */
using System;

namespace Jalnora.TemplateEngine
{
	public class TemplateObjectProperty
	{
		private string m_Name;
		private string m_Type;
		private string m_Description;
		private string m_Category;
		private string m_Editor;

		public TemplateObjectProperty()
		{
			m_Name = "";
			m_Type = "";
			m_Description = "";
            m_Category = "";
            m_Editor = "";
		}

		public virtual string Name
		{
			get{return m_Name;}
			set{m_Name = value;}
		}
		public virtual string Type
		{
			get{return m_Type;}
			set{m_Type = value;}
		}
		public virtual string Description
		{
			get{return m_Description;}
			set{m_Description = value;}
		}
		public virtual string Category
		{
			get{return m_Category;}
			set{m_Category = value;}
		}
		public virtual string Editor
		{
			get{return m_Editor;}
			set{m_Editor = value;}
		}

		public TemplateObjectProperty(string name, string type, string description, string category, string editor)
		{
			m_Name = name;
			m_Type = type;
			m_Description = description;
			m_Category = category;
            m_Editor = editor;
		}
	}
}
