/*
 * Parses the attribute text of template directives into typed settings: properties, assemblies,
 * imports, includes, scripts, sub-templates, language, target language and description. Each Add
 * method splits its input on spaces into items and each item on '=' into a key and a value, then
 * drops the value's first and last characters, so Name="Foo" yields Foo. Values are therefore
 * expected to be quoted and to contain no space or '='. Description is the exception: it is read
 * between the quotes that follow "Description=", which lets it contain spaces. Results build up
 * across calls in lists owned by the instance.
 */
using System;
using System.Collections;
using System.IO;
using Jalnora.Template.Helper;

namespace Jalnora.TemplateEngine
{
	public class TemplateObjectDirectives
	{
		/// <summary>
		/// C# is used until a code template directive names another language; the second
		/// constructor keeps this default as well.
		/// </summary>
		private Language m_Language = (Language)Language.FilterLanguages(LanguageId.CSharp)[0];
        private string m_LanguageString;
		private string m_TargetLanguage;
		private string m_Description;
		/// <summary>
		/// TemplateObjectProperty items, unique by Name.
		/// </summary>
		private ArrayList properties;
		private ArrayList imports;
		private ArrayList includes;
		private ArrayList assembly;
		private ArrayList scripts;
		private ArrayList subTemplates;

		public TemplateObjectDirectives()
		{
			properties = new ArrayList();
			imports = new ArrayList();
			includes = new ArrayList();
			assembly = new ArrayList();
			scripts = new ArrayList();
			subTemplates = new ArrayList();
		}

		public Language Language
		{
			get{return m_Language;}
		}

		public string LanguageString
		{
			get{return m_LanguageString;}
		}

		public string TargetLanguage
		{
			get{return m_TargetLanguage;}
		}

		public string Description
		{
			get{return m_Description;}
		}

		public virtual ArrayList SubTemplates { get	{ return subTemplates; }}
		public virtual ArrayList Scripts { get { return scripts; }}
		public virtual ArrayList Imports { get { return imports; }}
		public virtual ArrayList Includes { get { return includes; }}
		public virtual ArrayList Assembly{ get { return assembly; }}
		public virtual ArrayList Properties{ get { return properties; }}

		/// <summary>
		/// The given lists are stored as they are, so later Add calls change the caller's own
		/// lists; the language and description fields keep their defaults.
		/// </summary>
		public TemplateObjectDirectives(ArrayList properties, ArrayList assembly, ArrayList includes, ArrayList imports, ArrayList scripts, ArrayList subTemplates)
		{
			this.properties = properties;
			this.assembly = assembly;
			this.imports = imports;
			this.includes = includes;
			this.scripts = scripts;
			this.subTemplates = subTemplates;
		}

		public void AddProperty(string propertyString)
		{
			string[] directiveItems = propertyString.Split(' ');

			TemplateObjectProperty tp = new TemplateObjectProperty();

			foreach (string directiveItem in directiveItems)
			{
				string[] directve = directiveItem.Split('=');
				if (directve.Length > 1)
				{
					// Keys are matched exactly and case-sensitively, unknown keys are ignored, and
					// a repeated key overwrites the earlier value.
					if (directve[0].Trim() == "Name")
						tp.Name = directve[1].Trim().Substring(1, directve[1].Trim().Length - 2);
					// Keyword types are turned into CLR names, for example Type="int" becomes
					// System.Int32.
					if (directve[0].Trim() == "Type")
						tp.Type = ConvertBasicTypes(directve[1].Trim().Substring(1, directve[1].Trim().Length - 2));
					if (directve[0].Trim() == "Category")
						tp.Category = directve[1].Trim().Substring(1, directve[1].Trim().Length - 2);
					if (directve[0].Trim() == "Editor")
						tp.Editor = directve[1].Trim().Substring(1, directve[1].Trim().Length - 2);
				}
			}

			// Description="Row count" would be cut at the space by the split above, so the whole
			// string is searched for its quoted value instead.
			int descriptionStart = propertyString.IndexOf("Description=");
			if (descriptionStart != -1)
			{
				//Note: considers that " cannot be in description, or that the description must be specified between quotes
				int firstQuote = propertyString.IndexOf("\"", descriptionStart);
				if (firstQuote != -1)
				{
					firstQuote++;
					int secondQuote = propertyString.IndexOf("\"", firstQuote);
					if (secondQuote != -1)
					{
						string propertyName = propertyString.Substring(firstQuote, secondQuote - firstQuote);
						tp.Description = propertyName;
					}
				}
			}

			// Only the first property with a given name is kept; Name defaults to "", so a second
			// property without a Name key is also dropped.
			if (!Find(tp.Name, properties))
				properties.Add(tp);
		}

		private bool Find(string name, ArrayList myProperties)
		{
			foreach(TemplateObjectProperty item in myProperties)
			{
				if(item.Name == name)
					return true;
			}

			return false;
		}
		
		public void AddAssembly(string assemblyString)
		{
			string[] directiveItems = assemblyString.Split(' ');

			string assemblyName = "";
			foreach (string directiveItem in directiveItems)
			{
				string[] directve = directiveItem.Split('=');
				if (directve.Length > 1)
				{
					if (directve[0].Trim() == "Name")
						assemblyName = directve[1].Trim().Substring(1, directve[1].Trim().Length - 2);
				}
			}
			// A directive without a Name key adds nothing.
			if (assemblyName != "")
				assembly.Add(assemblyName);
		}

		public void AddImport(string importString)
		{
			string[] directiveItems = importString.Split(' ');

			string importItem = "";
			foreach (string directiveItem in directiveItems)
			{
				string[] directve = directiveItem.Split('=');
				if (directve.Length > 1)
				{
					if (directve[0].Trim() == "Namespace")
						importItem = directve[1].Trim().Substring(1, directve[1].Trim().Length - 2);
				}
			}
			// A directive without a Namespace key adds nothing.
			if (importItem != "")
				imports.Add(importItem);
		}

		public void AddInclude(string importString)
		{
			string includeFile = GetIncludeFile(importString);
			if (includeFile != "")
				includes.Add(includeFile);
		}

		/// <summary>
		/// Static, so the include file name can be read without an instance; it returns "" when no
		/// Name key is present.
		/// </summary>
		public static string GetIncludeFile(string importString)
		{
			string[] directiveItems = importString.Split(' ');

			string includeFileItem = "";
			foreach (string directiveItem in directiveItems)
			{
				string[] directve = directiveItem.Split('=');
				if (directve.Length > 1)
				{
					if (directve[0].Trim() == "Name")

						includeFileItem = directve[1].Trim().Substring(1, directve[1].Trim().Length - 2);
				}
			}
			return includeFileItem;
		}

		public void AddScript(string text)
		{
			// Script text is stored as given, without parsing.
			scripts.Add(text);
		}

		public void AddCodeTemplate(string text)
		{
			string[] directiveItems = text.Split(' ');

			foreach (string directiveItem in directiveItems)
			{
				string[] directve = directiveItem.Split('=');

				if (directve.Length > 1)
				{
					if (directve[0].Trim() == "Language")
					{
						string lang = directve[1].Trim().Substring(1, directve[1].Trim().Length - 2);
						// Matching is exact: only "VB" and "Vb" select Visual Basic, and every
						// other value, including "vb", selects C#.
						switch(lang)
						{
							case "C#":
								m_Language = (Language)Language.FilterLanguages(LanguageId.CSharp)[0];
								break;
							case "VB":
								m_Language = (Language)Language.FilterLanguages(LanguageId.VisualBasic)[0];
								break;
							case "Vb":
								m_Language = (Language)Language.FilterLanguages(LanguageId.VisualBasic)[0];
								break;
							default:
								m_Language = (Language)Language.FilterLanguages(LanguageId.CSharp)[0];
								break;
						}
                        // The raw value is kept even when it fell through to the C# default.
                        m_LanguageString = lang;
					}
					if (directve[0].Trim() == "TargetLanguage")
						m_TargetLanguage = directve[1].Trim().Substring(1, directve[1].Trim().Length - 2);
				}
			}

			int descriptionStart = text.IndexOf("Description=");
			if (descriptionStart != -1)
			{
				//Note: considers that " cannot be in description, or that the description must be specified between quotes
				int firstQuote = text.IndexOf("\"", descriptionStart);
				if (firstQuote != -1)
				{
					firstQuote++;
					int secondQuote = text.IndexOf("\"", firstQuote);
					if (secondQuote != -1)
					{
						string propertyName = text.Substring(firstQuote, secondQuote - firstQuote);
						m_Description = propertyName;
					}
				}
			}
		}

		public void AddSubTemplate(string text, int line, string sourcePath)
		{
			string[] directiveItems = text.Split(' ');

			TemplateObjectSubTemplate subTemplate = new TemplateObjectSubTemplate();
			foreach (string directiveItem in directiveItems)
			{
				string[] directve = directiveItem.Split('=');
				if(directve.Length > 1)
				{
					if (directve[0].Trim() == "Name")
						subTemplate.Name = directve[1].Trim().Substring(1, directve[1].Trim().Length - 2);
					if (directve[0].Trim() == "File")
						subTemplate.File = directve[1].Trim().Substring(1, directve[1].Trim().Length - 2);
					if (directve[0].Trim() == "MergeProperties")
					{
						string val = directve[1].Trim().Substring(1, directve[1].Trim().Length - 2);
						// Only "True" or "true" turns merging on and any other given value turns
						// it off; without the key, the default true from TemplateObjectSubTemplate
						// stays.
						subTemplate.UseProperties = val == "True" || val == "true" ? true : false;
					}
				}
			}
			subTemplate.Line = line;
            // A backslash is added to the template's folder before combining, so sourcePath
            // C:\t\main.cst with File="sub.cst" gives C:\t\sub.cst; Path.Combine returns File
            // unchanged if it is rooted.
            subTemplate.FullPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(sourcePath) + @"\", subTemplate.File);
			subTemplates.Add(subTemplate);
		}
        
		/// <summary>
		/// Maps C# keyword type names to full CLR names; any other name, such as DateTime, is
		/// returned unchanged.
		/// </summary>
		private string ConvertBasicTypes(string basicType)
		{
			if (basicType == "int")
				return "System.Int32";
			else if (basicType == "byte")
				return "System.Byte";
			else if (basicType == "sbyte")
				return "System.SByte";
			else if (basicType == "char")
				return "System.Char";
			else if (basicType == "decimal")
				return "System.Decimal";
			else if (basicType == "double")
				return "System.Double";
			else if (basicType == "float")
				return "System.Single";
			else if (basicType == "uint")
				return "System.UInt32";
			else if (basicType == "long")
				return "System.Int64";
			else if (basicType == "ulong")
				return "System.UInt64";
			else if (basicType == "object")
				return "System.Object";
			else if (basicType == "short")
				return "System.Int16";
			else if (basicType == "ushort")
				return "System.UInt16";
			else if (basicType == "string")
				return "System.String";
			else return basicType;
		}
	}
}
