/*
 * Holds one piece of a template: its text, its kind and its source line; the two-argument
 * constructor leaves Line at 0.
 */
using System;

namespace Jalnora.TemplateEngine
{
	public class TemplateObjectElement
	{
		string text;
		TemplateElementType type;
		int line;

		public virtual string Text{get{return text;}}
		public virtual int Line{get{return line;}}
		public virtual TemplateElementType Type{get{return type;}}

		public TemplateObjectElement(string text, TemplateElementType type)
		{
			this.text = text;
			this.type = type;
		}

		public TemplateObjectElement(string text, TemplateElementType type, int line):this(text, type)
		{
			this.line = line;
		}
	}
}
