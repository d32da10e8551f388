/*
 * Loads design convention rule sets from XML files into a static cache keyed by name and version.
 * Each RuleDefinition reads its Name, Description and When attributes and the text of its Action
 * and ThemeAction child elements. A rule that fails to parse is logged and skipped without
 * dropping the rest of its file.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Helpers.IO;

namespace DesignToGxml.Rules
{
	public class RuleAction
	{
		public string Script { get; set; }
	}

	public class RuleDefinition
	{
		public string Description { get; set; } = string.Empty;
		public string When { get; set; } = string.Empty;
		public List<string> XPathsEvals { get; set; } = new List<string>();
		public List<RuleAction> Actions { get; set; } = new List<RuleAction>();

        public string Name { get; set; }

        public List<RuleAction> ThemeActions { get; set; } = new List<RuleAction>();
		
		/// <summary>
		/// Name, Description and When are all required. A missing attribute makes the indexer
		/// return null, and reading Value then throws, which AddRules catches per rule. XPathsEvals
		/// is not filled here.
		/// </summary>
		public RuleDefinition(XmlNode node)
		{
            this.Name = node.Attributes["Name"].Value;
            Description = node.Attributes["Description"].Value;
			this.When = node.Attributes["When"].Value;


			foreach (XmlNode actionNode in node.SelectNodes("Action"))
			{
				RuleAction ra = new RuleAction() { Script = actionNode.InnerText };
				Actions.Add(ra);
			}
			foreach (XmlNode themeActionNode in node.SelectNodes("ThemeAction"))
			{
				RuleAction ra = new RuleAction() { Script = themeActionNode.InnerText };
				ThemeActions.Add(ra);
			}
		}
	}

	public class RulesDefinitions
	{
		public string Version {get; set;}
        public string Name {get;set;}
		public List<RuleDefinition> Rules {get;set;} = new List<RuleDefinition>();

		public string Key
		{
			get
			{
				// For example, Name "Base" with Version "2" gives the key "Base-2", the same key
				// that AddRules uses for lookup.
				return this.Name + "-" + this.Version;
			}
		}
	}

	public class RulesReader
	{
		static Dictionary<string, RulesDefinitions> s_Rules = new Dictionary<string, RulesDefinitions>();
        /// <summary>
        /// Runs once, before first use, and loads every .xml file in the DesignConventions folder
        /// under the startup path.
        /// </summary>
        static RulesReader()
        {
			s_Rules = new Dictionary<string, RulesDefinitions>();
			foreach (string f in Directory.GetFiles(Path.Combine(PathHelper.StartupPath, "DesignConventions"), "*.xml"))
			{
				AddRules(f);
			}
		}

		/// <summary>
		/// Returns null when no rule set is registered under the given name-version key.
		/// </summary>
		public static RulesDefinitions GetRules(string rules)
        {
			if (s_Rules.TryGetValue(rules, out RulesDefinitions result))
			{
				return result;
			}
			return null;
            
        }

		public static RulesDefinitions AddRules(string file)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.Load(file);
				XmlNode rulesNode = doc.SelectSingleNode("/Rules");
				string key = string.Empty;
				// If the root lacks Name or Version, the read of that attribute below throws. The
				// error is logged and the file is skipped.
				if (rulesNode.Attributes["Version"] != null && rulesNode.Attributes["Name"] != null)
				{
					key = rulesNode.Attributes["Name"].Value + "-" + rulesNode.Attributes["Version"].Value;
				}
				// A file whose key is already registered is ignored and null is returned, so the
				// first file loaded under a key wins.
				if (!s_Rules.ContainsKey(key))
				{

					RulesDefinitions currentVersion = new RulesDefinitions() { Version = rulesNode.Attributes["Version"].Value, Name = rulesNode.Attributes["Name"].Value };
					foreach (XmlNode node in doc.SelectNodes("/Rules/RuleDefinition"))
					{
						try
						{
							RuleDefinition currentRule = new RuleDefinition(node);
							currentVersion.Rules.Add(currentRule);
						}
						catch (System.Exception e)
						{
							ExceptionManager.LogException(e);
						}
					}
					s_Rules.Add(currentVersion.Key, currentVersion);
					return currentVersion;
				}
			}
			catch (System.Exception e)
			{
				// Load and XPath errors, including a missing /Rules root, are logged here, and
				// null is returned instead of being thrown.
				ExceptionManager.LogException(e);
			}
			return null;
            
        }
    }
}
