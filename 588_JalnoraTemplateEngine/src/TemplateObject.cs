/*
 * Collects a parsed template as an ordered list of typed elements and feeds directive text into a
 * TemplateObjectDirectives instance that it owns. Each Add method appends one
 * TemplateObjectElement in call order, so the list follows the order in which the caller reports
 * pieces of the source. The directive adders also pass the raw text to the matching directives
 * parser. AddNoCodeItem splits literal text around an embedded template script block. AddCodeItem,
 * AddInnerCodeItem and AddCallSubTemplateTemplateItem only record an element.
 */
using System;
using System.Collections;

namespace Jalnora.TemplateEngine
{	
	public class TemplateObject
	{		
		private string sourceName;
		private Tokenizer lex;
		/// <summary>
		/// Elements in insertion order, exposed through TemplateElementsList; nothing in this class
		/// reorders or removes them.
		/// </summary>
		private ArrayList parent;
		private string sourcePath;
		private TemplateObjectDirectives directives;

		public virtual ArrayList TemplateElementsList
		{
			get{return parent;}
		}

		public virtual string SourcePath
		{
			get{return sourcePath;}
		}

		public virtual string TemplateName
		{
            get{return PathUtil.GetName(sourceName);}
        }

		public virtual TemplateObjectDirectives Directives
		{
			get{return directives;}
		}

		public TemplateObject(string name, string path, Tokenizer lexer)
		{
			parent = new ArrayList();
			directives = new TemplateObjectDirectives();
			sourceName = name;
			sourcePath = path;
			lex = lexer;
		}

		public virtual void AddCodeItem(string name, int line)
		{
			parent.Add(new TemplateObjectElement(name, TemplateElementType.Code, line));
		}

		public virtual void AddPropertyItem(string name)
		{
			parent.Add(new TemplateObjectElement(name, TemplateElementType.Property));
			directives.AddProperty(name);
		}

		public virtual void AddAssemblyItem(string name)
		{
			parent.Add(new TemplateObjectElement(name, TemplateElementType.Assembly));
			directives.AddAssembly(name);
		}

		public virtual void AddImportItem(string name)
		{
			parent.Add(new TemplateObjectElement(name, TemplateElementType.Import));
			directives.AddImport(name);
		}

		public virtual void AddIncludeItem(string name, int line)
		{
            parent.Add(new TemplateObjectElement(name, TemplateElementType.Include, line));
			directives.AddInclude(name);
		}

		/// <summary>
		/// sourcePath is passed on so the directive can resolve the sub-template file relative to
		/// this template's folder.
		/// </summary>
		public virtual void AddSubTemplateTemplateItem(string name, int line)
		{
			parent.Add(new TemplateObjectElement(name, TemplateElementType.SubTemplate, line));
			directives.AddSubTemplate(name, line, sourcePath);
		}

		public virtual void AddCallSubTemplateTemplateItem(string name, int line)
		{
			parent.Add(new TemplateObjectElement(name, TemplateElementType.CallSubTemplate, line));
		}

		public virtual void AddCodeTemplateItem(string name)
		{
			parent.Add(new TemplateObjectElement(name, TemplateElementType.TemplateDirective));
			directives.AddCodeTemplate(name);
		}

		public virtual void AddNoCodeItem(string name, int line)
		{
			// Only the first opening tag and the first closing tag are searched for, so at most
			// one script block is split out per call.
			int scriptTagStart = name.IndexOf(@"<script runat=""template"">");
			if (scriptTagStart != -1)
			{
				int scriptTagEnd = name.IndexOf(@"</script>");
				if (scriptTagEnd != -1)
				{
					string text = name.Substring(0, scriptTagStart);
					// Empty slices are skipped, so a block at the very start adds no blank NoCode
					// element.
					if(text != "")
						parent.Add(new TemplateObjectElement(text, TemplateElementType.NoCode, line));

					// 25 is the length of the opening tag literal, so the slice starts right after
					// its '>' and ends before "</script>"; for a<script
					// runat="template">x</script> followed by a newline and b, "a" becomes NoCode
					// and "x" becomes Script.
					text = name.Substring(scriptTagStart + 25, scriptTagEnd - (scriptTagStart + 25));
					parent.Add(new TemplateObjectElement(text, TemplateElementType.Script, line));
					directives.AddScript(text);

					// Literal text resumes after the first newline that follows the closing tag,
					// so text on the same line as "</script>" is not kept, and if no newline
					// follows, no trailing element is added; in the example above, "b" becomes
					// NoCode.
					int empty = name.IndexOf("\n", scriptTagEnd);
					if (empty != -1)
					{
						text = name.Substring(empty + 1);

						if(text != "")
							parent.Add(new TemplateObjectElement(text, TemplateElementType.NoCode, line));
					}
				}
			}
			else
			{
				if(name != "")
					parent.Add(new TemplateObjectElement(name, TemplateElementType.NoCode, line));
			}
		}

		public virtual void AddInnerCodeItem(string name, int line)
		{
			parent.Add(new TemplateObjectElement(name, TemplateElementType.InnerCode, line));
		}
	}
}
