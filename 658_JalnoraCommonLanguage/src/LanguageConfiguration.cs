using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Datatypes;
using Jalnora.Architecture.Language;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Language.Datatypes;
using Jalnora.Common.Language.Datatypes.Serialization;

namespace Jalnora.Common.Language
{
	/// <summary>
	/// Reads the language definition files of the "Language" folder beside the program: the types
	/// catalogues, the rules of each object class, the functions of each object class and part,
	/// and names the syntax color file of each. Rules and functions are read once per file and
	/// kept by name, overloads of one name in one entry.
	/// </summary>
	public class LanguageConfiguration : ILanguageConfiguration
	{
		private readonly KBModel m_Model;
		private readonly Dictionary<string, Dictionary<string, OverloadMethodInfo>> m_Definitions = new Dictionary<string, Dictionary<string, OverloadMethodInfo>>();

		public LanguageConfiguration(KBModel model)
		{
			m_Model = model;
		}

		internal static string LanguageFolder
		{
			get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language"); }
		}

		internal static string GetTypesFilename()
		{
			return Path.Combine(LanguageFolder, "Types.xml");
		}

		internal static string GetControlsTypesFilename()
		{
			return Path.Combine(LanguageFolder, "ControlsTypes.xml");
		}

		/// <summary>
		/// Every Rules/Rule element of the document; one that doesn't deserialize is logged and
		/// skipped.
		/// </summary>
		internal static IEnumerable<MethodData> DeserializeRule(XmlDocument doc)
		{
			MethodDataSerializer serializer = new MethodDataSerializer();
			foreach (XmlNode node in doc.SelectNodes("Rules/Rule"))
			{
				MethodData data = null;
				try
				{
					data = serializer.Deserialize(new XmlNodeReader(node)) as MethodData;
				}
				catch (Exception e)
				{
					ExceptionManager.LogException(e);
				}
				if (data != null && !String.IsNullOrEmpty(data.Name))
				{
					yield return data;
				}
			}
		}

		public string GetSyntaxColorFile(Guid objectClass, Guid partGuid)
		{
			// Relative to the caller's base path.
			return Path.Combine("Definitions", String.Format("{0}_{1}ColorsDefinition.xml", objectClass, partGuid));
		}

		internal IOverloadMethodInfo GetRule(Guid objectClass, string ruleName)
		{
			return Find(GetRulesFilename(objectClass), ruleName);
		}

		internal IEnumerable<IOverloadMethodInfo> GetRules(Guid objectClass)
		{
			return GetDefinitions(GetRulesFilename(objectClass)).Values;
		}

		internal IOverloadMethodInfo GetFunction(Guid objectClass, Guid objectPart, string functionName)
		{
			return Find(GetFunctionsFilename(objectClass, objectPart), functionName);
		}

		internal IEnumerable<IOverloadMethodInfo> GetFunctions(Guid objectClass, Guid objectPart)
		{
			return GetDefinitions(GetFunctionsFilename(objectClass, objectPart)).Values;
		}

		private static string GetRulesFilename(Guid objectClass)
		{
			return Path.Combine(Path.Combine(LanguageFolder, "Rules"), objectClass + ".xml");
		}

		private static string GetFunctionsFilename(Guid objectClass, Guid objectPart)
		{
			return Path.Combine(Path.Combine(LanguageFolder, "Functions"), String.Format("{0}_{1}.xml", objectClass, objectPart));
		}

		private IOverloadMethodInfo Find(string filename, string name)
		{
			OverloadMethodInfo info;
			return (name != null && GetDefinitions(filename).TryGetValue(name, out info)) ? info : null;
		}

		/// <summary>
		/// A missing file gives no definitions; names are matched ignoring case.
		/// </summary>
		private Dictionary<string, OverloadMethodInfo> GetDefinitions(string filename)
		{
			lock (m_Definitions)
			{
				Dictionary<string, OverloadMethodInfo> definitions;
				if (!m_Definitions.TryGetValue(filename, out definitions))
				{
					definitions = new Dictionary<string, OverloadMethodInfo>(StringComparer.OrdinalIgnoreCase);
					if (File.Exists(filename))
					{
						XmlDocument doc = new XmlDocument();
						doc.Load(filename);
						foreach (MethodData data in DeserializeRule(doc))
						{
							OverloadMethodInfo info;
							if (definitions.TryGetValue(data.Name, out info))
								info.AddDefinition(data);
							else
								definitions.Add(data.Name, new OverloadMethodInfo(m_Model, data));
						}
					}
					m_Definitions.Add(filename, definitions);
				}
				return definitions;
			}
		}
	}
}
