/*
 * Builds the JavaScript constructor for a user control from its definition and content tree, while
 * keeping hand-written code from an earlier script. That earlier script is read from the
 * definition's runtime render file or passed to SetBaseScript. LoadSnippets parses it into a map
 * from region key to body. GetJavascript walks the property groups, which fills the method maps.
 * It then writes each databinding method, the show method and a global region, each wrapped in
 * marker comments around any saved body. GetReadonlyRegions reports the text outside those
 * regions.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Jalnora.Elderen.Common.Services;
using Properties;
using System.IO;

namespace Jalnora.Packages.Editors.UserControl
{
	public class JsGenerator
	{
		private Content m_content;
		private ControlDefinition m_definition;
		/// <summary>
		/// Maps each databinding method name to the property it serves; m_methodsHasParm shares its
		/// keys and records whether that method takes a data argument.
		/// </summary>
		private Dictionary<string, string> m_methods = new Dictionary<string, string>();
		private Dictionary<string, bool> m_methodsHasParm = new Dictionary<string, bool>();
		/// <summary>
		/// Region key, the text between the brackets of a start marker, mapped to the user code
		/// saved inside that region.
		/// </summary>
		private Dictionary<string, string> m_snippets = new Dictionary<string, string>();
		private string m_baseFileContent = "";
		/// <summary>
		/// The {0} slot holds the region key; AddSnippet reads it back from the brackets, so
		/// generated and parsed markers must keep this shape.
		/// </summary>
		private const string STARTUSERCODE = "///UserCodeRegionStart:[{0}] (do not remove this comment.)";
		private const string ENDUSERCODE = "///UserCodeRegionEnd: (do not remove this comment.)";
		private const string SNIPPET_REGEX = @"(///UserCodeRegionStart:)(.|\n)*(///UserCodeRegionEnd:)";		

		public ControlDefinition Definition
		{
			get
			{
				return m_definition;
			}
			set
			{
				m_definition = value;
			}
		}
		public Content Content
		{
			get
			{
				return m_content;
			}
			set
			{
				m_content = value;
			}
		}

		
		public JsGenerator(Content content, ControlDefinition definition)
		{
			m_content = content;
			m_definition = definition;
			if (Definition.RuntimeRender != null)
			{
				string runtimeFile = System.IO.Path.Combine(this.Definition.DefinitionDirectory, Definition.RuntimeRender);
				if (System.IO.File.Exists(runtimeFile))
				{
					m_baseFileContent = File.ReadAllText(runtimeFile);
				}
				LoadSnippets();
			}
		}
		public string GetJavascript(string baseScript)
		{
			SetBaseScript(baseScript);
			return GetJavascript();
		}
		public void SetBaseScript(string baseScript)
		{
			m_baseFileContent = baseScript;
			LoadSnippets();
		}

		/// <summary>
		/// Positions refer to the text with every newline removed. Every region after the first
		/// reuses one Region object, so read its values before taking the next item.
		/// </summary>
		public IEnumerable<Region> GetReadonlyRegions()
		{
			// remove all \n
			string buff = m_baseFileContent.Replace("\n", "");
			// the first readonly block is the one before the first region
			Region readOnlyRegion = new Region();
			readOnlyRegion.Start = 0;
			if (buff.IndexOf(STARTUSERCODE.Substring(0, STARTUSERCODE.IndexOf("["))) > 0)
			{
				// found it, so whe have a readonly region before the first region
				readOnlyRegion.End = buff.IndexOf(STARTUSERCODE.Substring(0, STARTUSERCODE.IndexOf("[")));
				// move to the region end
				readOnlyRegion.End = buff.IndexOf(")", readOnlyRegion.End) + 1;
				yield return readOnlyRegion;
			}
			// cut up the content read before
			// get the region end
			Region readOnlyRegion2 = new Region();
			int offset = readOnlyRegion.End + 1;
			buff = buff.Substring(readOnlyRegion.End + 1);
			// now for each region end up to the next region start
			string endMarker = ENDUSERCODE.Substring(0, ENDUSERCODE.IndexOf(":") + 1);
			string startMarker = STARTUSERCODE.Substring(0, STARTUSERCODE.IndexOf("["));
			while (buff.IndexOf(endMarker) > 0)
			{
				if (buff.IndexOf(endMarker) > 0)
				{
					readOnlyRegion2.Start = buff.IndexOf(endMarker) + offset;
				}

				// search the next region block start
				if (buff.IndexOf(startMarker) > 0)
				{
					readOnlyRegion2.End = buff.IndexOf(startMarker);
					// move to the region end
					readOnlyRegion2.End = buff.IndexOf(")", readOnlyRegion2.End) + 1;
				}
				else
				{
					// use the remaining of the buffer
					readOnlyRegion2.End = buff.Length - 1;
				}
				// read new buffer
				buff = buff.Substring(readOnlyRegion2.End);

				// change the end to the global text
				int currOffset = offset;
				// Advance offset past the consumed part of buff, then turn End into a position in
				// the full stripped text.
				offset += readOnlyRegion2.End;
				readOnlyRegion2.End += currOffset;
				// return the region
				yield return readOnlyRegion2;

			}
		}

		public string GetJavascript()
		{
			m_methods.Clear();
			m_methodsHasParm.Clear();
			StringBuilder sb = new StringBuilder();
			// For parameters "a, b" this gives "a, b, $"; with none it gives just "$".
			string parameters = string.Format("{0}{1}{2}",
				m_definition.Constructor.Parameters,
				string.IsNullOrEmpty(m_definition.Constructor.Parameters) ? "" : ", ",
				"$");
			sb.AppendLine(string.Format("function {0}({1})", m_definition.Constructor.ConstructorName, parameters));
			sb.AppendLine("{");
			// Walking the groups both emits the property fields and fills the method maps that
			// GenerateMethods reads, so it must run first; only the first top-level group is used.
			GenerateGroup(sb, m_content.Object.Group[0]);

			GenerateMethods(sb);

			// add the global snippet
			sb.AppendLine("\t" + string.Format(STARTUSERCODE, "User Functions"));
			
			// A region with no saved body gets two blank lines for the user to fill.
			if (m_snippets.ContainsKey("User Functions"))
			{
				sb.AppendLine(m_snippets["User Functions"]);
			}
			else
			{
				sb.AppendLine();
				sb.AppendLine();
			}
			sb.AppendLine(string.Format("\t{0}:", ENDUSERCODE));
			sb.AppendLine("}");
			return sb.ToString();

		}
		private void GenerateMethods(StringBuilder sb)
		{
			foreach (string propertyMethod in m_methods.Keys)
			{
				sb.AppendLine();
				sb.AppendLine(string.Format("	// Databinding for property {0}", m_methods[propertyMethod]));
				WriteMethod(sb, propertyMethod, m_methodsHasParm[propertyMethod]);

			}
			sb.AppendLine();
			WriteMethod(sb, m_definition.ShowMethod, false);

		}
		private void WriteMethod(StringBuilder sb, string name)
		{
			WriteMethod(sb, name, true);
		}
		/// <summary>
		/// A saved body for the method name replaces the blank lines, so user code survives
		/// regeneration.
		/// </summary>
		private void WriteMethod(StringBuilder sb, string name, bool dataParm)
		{
			sb.AppendLine(string.Format("	this.{0} = function({1})", name, dataParm ? "data" : ""));
			sb.AppendLine("	{");
			sb.AppendLine(string.Format("		{0}", string.Format(STARTUSERCODE, name)));

			if (m_snippets.ContainsKey(name))
			{
				sb.AppendLine(m_snippets[name]);
			}
			else
			{
				sb.AppendLine();
				sb.AppendLine();
			}

			sb.AppendLine(string.Format("		{0}", ENDUSERCODE));
			sb.AppendLine("	}");
		}
		private void GenerateGroup(StringBuilder sb, Group group)
		{
			if (group == null || group.Childs == null)
				return;
			foreach (Childs child in group.Childs)
			{
				if (child.Group != null)
				{
					foreach (Group g in child.Group)
					{
						GenerateGroup(sb, g);
					}
				}
				if (child.Prop != null)
				{
					foreach (Prop prop in child.Prop)
					{
						sb.AppendLine(string.Format("	this.{0};", prop.Name));
						if (prop.Metadata != null)
						{
							foreach (PropMetadataValue v in prop.Metadata)
							{
								// The metadata name is matched case-insensitively; a set method
								// receives data, a get method does not.
								if (v.name.ToLower() == "flagsetvaluemethod" || v.name.ToLower() == "flaggetvaluemethod")
								{
									// Dictionary.Add throws if two properties name the same
									// method.
									m_methods.Add(v.Value, prop.Name);
									m_methodsHasParm.Add(v.Value, v.name.ToLower() == "flagsetvaluemethod");
								}
							}
						}
					}
				}

			}
		}

		/// <summary>
		/// Each body runs from a start marker up to the next end marker; a start marker without an
		/// end stops the scan.
		/// </summary>
		private void LoadSnippets()
		{
			m_snippets.Clear();
			// parse the user regions
			string tmpBase = m_baseFileContent;
			int regionStart = tmpBase.IndexOf("///UserCodeRegionStart:");
			while (regionStart > 0)
			{
				int regionEnd = tmpBase.IndexOf("///UserCodeRegionEnd:", regionStart);
				if (regionEnd < 0)
					break;
				if (regionEnd > 0)
				{
					AddSnippet(tmpBase.Substring(regionStart, regionEnd - regionStart));
				}
				regionStart = tmpBase.IndexOf("///UserCodeRegionStart:", regionEnd);
			}
		}

		public void AddSnippet(string snippet)
		{
			int start = snippet.IndexOf("[");
			int end = snippet.IndexOf("]");

			if (start == 0 || end == 0 || end < start)
				return;
			// For "///UserCodeRegionStart:[show] (...)" the key is "show".
			string key = snippet.Substring(start + 1, (end - start) - 1);

			// Drop the marker line so only the code after the first newline is stored.
			if (snippet.IndexOf("\n") > 0)
				snippet = snippet.Substring(snippet.IndexOf("\n") + 1);
			m_snippets[key] = snippet;
		}
		public class Region
		{
			public int Start;
			public int End;
		}
	}
}
