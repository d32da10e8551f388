/*
 * Represents one model of the knowledge base as a GXObject of class Model whose own model id is 0,
 * with a root folder, a lazily loaded environment list and cached properties. Model properties go
 * through KnowledgeBase.KB.ModelLookup and are cached in the inherited m_Properties dictionary
 * until SetProperty drops the entry. The INI readers open MODEL.INI in the knowledge base
 * directory on every call and pick sections by names built from the model id, so each call sees
 * the file as it is at that moment.
 */
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace GXKnowledgeBase
{
	public sealed class BeldeLia : GXObject
	{
		public enum ModelType
		{
			/// <summary>
			/// Design model, the only model that can be edited.
			/// </summary>
			Design = 0,
			/// <summary>
			/// Prototype model, created by a reorganization.
			/// </summary>
			Prototype = 1,
			/// <summary>
			/// The model that is actually executed by the end user.
			/// </summary>
			Production = 2,
			/// <summary>
			/// A backup model, created when you copy a model from the knowledge base.
			/// </summary>
			Backup = 3
		}
		string m_ModelPath = "";
		ModelType m_Type;
		BeldeLiaEnvironmentList m_Environments;
		readonly GXFolder m_RootFolder;
		/// <summary>
		/// Builds a new array on every read, so a caller that changes it does not affect later
		/// callers.
		/// </summary>
		internal static ModelType[] AllTypes
		{
			get { return new ModelType[] { ModelType.Design, ModelType.Prototype, ModelType.Production, ModelType.Backup }; }
		}
		internal BeldeLia(int id, string name) : base(0, GXClass.Model, id, name)
		{
			// The root folder belongs to this model (its model id is this.Id), has folder id 0 and
			// takes the model's name.
			m_RootFolder = (GXFolder)ObjectFactory.CreateObject(this.Id, GXClass.Folder, 0, this.Name);
		}
		public override string ToString()
		{
			// For example, model 3 named Design gives "3 - Design".
			return string.Format("{0} - {1}", Id, Name);
		}

		/// <summary>
		/// Gets the model's path.
		/// </summary>
		public string ModelPath
		{
			set { m_ModelPath = value; }
			get { return m_ModelPath; }
		}		
		/// <summary>
		/// Gets the model's type.
		/// </summary>
		public ModelType Type
		{
			get { return m_Type; }
			set { m_Type = value; }
		}
		/// <summary>
		/// Gets the root folder of the model.
		/// </summary>
		public override GXFolder Folder
		{
			get { return m_RootFolder; }
		}
		/// <summary>
		/// Gets the list of the environments of the model.
		/// </summary>
		public BeldeLiaEnvironmentList Environments
		{
			get
			{
				if (m_Environments == null)
				{
					// The field is assigned before LoadEnvironments runs, so if loading reads
					// Environments again it gets this list instead of starting a second load.
					m_Environments = new BeldeLiaEnvironmentList();
					KnowledgeBase.KB.ModelLookup.LoadEnvironments(this);
				}
				return m_Environments;
			}
		}
		/// <summary>
		/// Gets the objects contained in the model.
		/// </summary>
		public GXObjectList Objects
		{
			get { return KnowledgeBase.KB.ObjectLookup.GetObjects(Id); }
		}
		/// <summary>
		/// Gets the default environment
		/// </summary>
		public BeldeLiaEnvironment DefaultEnvironment
		{
			get
			{
				// Looks up by the exact name "Default"; the list indexer returns null when no
				// environment has that name.
				BeldeLiaEnvironment env = Environments["Default"];
				return env;
			}
		}
		int m_defaultGen;
		bool m_defaultGenChanged;

		/// <summary>
		/// Gets or sets the default generator
		/// </summary>
		public int DefaultGenerator
		{
			get
			{
				// m_defaultGenChanged doubles as a cache flag: once the value has been read or
				// set, the stored MDLGENERATOR property is no longer consulted.
				if (m_defaultGenChanged) return m_defaultGen;
				string genProp = GetProperty("MDLGENERATOR");
				if (!int.TryParse(genProp, out m_defaultGen))
				{
					// A missing or non-numeric property falls back to 15; int.TryParse also fails
					// on null.
					m_defaultGen = 15;
				}
				m_defaultGenChanged = true;
				return m_defaultGen;
			}
			set
			{
				m_defaultGen = value;
				m_defaultGenChanged = true;
			}
		}
		/// <summary>
		/// Gets or sets a property of the model.
		/// </summary>
		public override string GetProperty(string propName)
		{
			// Only a null entry triggers the lookup, so a property that the lookup returns as null
			// is queried again on each call; keys are case-insensitive because m_Properties is
			// built that way.
			if (m_Properties[propName] == null)
			{
				m_Properties[propName] = KnowledgeBase.KB.ModelLookup.GetModelProperty(this.Id, propName);
			}
			return (string)m_Properties[propName];
		}
		public IEnumerable<KeyValuePair<string, string>> GetProperties()
		{
			return KnowledgeBase.KB.ModelLookup.GetModelProperties(this.Id);
		}
		public void SetProperty(string propName, string propValue)
		{
			KnowledgeBase.KB.ModelLookup.SetModelProperty(this.Id, propName, propValue);
			// Dropping the cached entry after writing makes the next GetProperty read the stored
			// value back.
			m_Properties.Remove(propName);
		}
		public string GetIniProperty(string propName)
		{
			IniReader m_ini = new IniReader(Path.Combine(KnowledgeBase.KB.KBPath, "MODEL.INI"));
			System.Collections.ArrayList sections = new System.Collections.ArrayList();

			// For model 3 this matches names containing "PREFERENCES 003", "Model 003",
			// "DATASTORES0003" or "Execution 3 <anything> <user>"; the pattern is unanchored, so a
			// longer section name that contains one of these also qualifies.
			string regex = string.Format("(Execution {0} (.*) {1})|(PREFERENCES {0:000})|(Model {0:000})|(DATASTORES{0:0000})", this.Id, KBUtils.GetUserName());
			foreach (string section in m_ini.GetSectionNames())
			{
				// A section is kept only when the pattern matches exactly once in its name,
				// ignoring case.
				if (System.Text.RegularExpressions.Regex.Matches(section, regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase).Count == 1)
					sections.Add(section);
			}
			// Sections are tried in the order GetSectionNames returns them and the first non-empty
			// value wins; an empty string comes back when no section has a value.
			foreach (string section in sections)
			{
				string value = m_ini.ReadString(section, propName);
				if (value != "")
					return value;
			}
			return "";
		}
		public Dictionary<string,string> GetDefaultProps()
		{
			Dictionary<string,string> props = new Dictionary<string,string>();
			IniReader m_ini = new IniReader(Path.Combine(KnowledgeBase.KB.KBPath, "MODEL.INI"));
			// Matches the section name case-insensitively; if several sections qualify, later ones
			// overwrite keys read from earlier ones.
			string section_start = string.Format("PREFERENCES {0:000}", this.Id).ToLower();
			System.Collections.ArrayList sections = new System.Collections.ArrayList();
			foreach (string section in m_ini.GetSectionNames())
			{
				if (section.ToLower() == section_start)
					sections.Add(section);
			}
			foreach (string section in sections)
			{
				foreach (KeyValuePair<string,string> entry in m_ini.ReadAllSection(section))
				{
					props[entry.Key] = entry.Value;
				}
			}
			return props;			
		}
		public Dictionary<string, string> GetGeneratorProps(int id)
		{
			Dictionary<string, string> props = new Dictionary<string, string>();
			IniReader m_ini = new IniReader(Path.Combine(KnowledgeBase.KB.KBPath, "MODEL.INI"));
			// For model 3 and generator 15 the name is "PREFERENCES 003 15", and generator 5 gives
			// "PREFERENCES 003 05"; unlike the other readers this comparison is case-sensitive.
			string section_start = string.Format("PREFERENCES {0:000} {1:00}", this.Id, id);
			System.Collections.ArrayList sections = new System.Collections.ArrayList();
			foreach (string section in m_ini.GetSectionNames())
			{
				if (section == section_start)
					sections.Add(section);
			}
			foreach (string section in sections)
			{
				foreach (KeyValuePair<string, string> entry in m_ini.ReadAllSection(section))
				{
					props[entry.Key] = entry.Value;
				}
			}
			return props;
		}
		/// <summary>
		/// Returns Properties of DataStore Number id
		/// </summary>
		public Dictionary<string, string> GetDataStoreProps(int id)
		{
			Dictionary<string, string> props = new Dictionary<string, string>();
			IniReader m_ini = new IniReader(Path.Combine(KnowledgeBase.KB.KBPath, "MODEL.INI"));
			string section_start = string.Format("PREFERENCES {0:000} DS:{1:00}", this.Id,id);
			// Data store 1 uses the plain model preferences section, e.g. "PREFERENCES 003", while
			// data store 2 uses "PREFERENCES 003 DS:02".
			if (id == 1)
			{
				section_start = string.Format("PREFERENCES {0:000}", this.Id);
			}

			System.Collections.ArrayList sections = new System.Collections.ArrayList();
			foreach (string section in m_ini.GetSectionNames())
			{
				if (section.ToLower() == section_start.ToLower())
					sections.Add(section);
			}
			foreach (string section in sections)
			{
				foreach (KeyValuePair<string, string> entry in m_ini.ReadAllSection(section))
				{
					props[entry.Key] = entry.Value;
				}
			}
			return props;
		}

		public Dictionary<int, int> GetDssSections()
		{
			Dictionary<int, int> dssSections = new Dictionary<int, int>();
			IniReader m_ini = new IniReader(Path.Combine(KnowledgeBase.KB.KBPath, "MODEL.INI"));
			string regex = string.Format("(DSS{0:0000})", this.Id);
			System.Collections.ArrayList sections = new System.Collections.ArrayList();
			foreach (string section in m_ini.GetSectionNames())
			{
				if (System.Text.RegularExpressions.Regex.Matches(section, regex, System.Text.RegularExpressions.RegexOptions.IgnoreCase).Count == 1)
					sections.Add(section);
			}
			// The highest data store number comes from the design model's INI settings, not this
			// model's; when it is missing or not a number, only data store 1 is read.
			string lastDs = KnowledgeBase.KB.DesignModel.GetIniProperty("LastDs");
			int lastdsInt = 0;
			if (string.IsNullOrEmpty(lastDs) || !int.TryParse(lastDs, out lastdsInt))
			{
				lastdsInt = 1;
			}
			foreach (string section in sections)
			{
				// For each matching DSS section, keys DatSto0001 up to the LastDs number are read;
				// e.g. LastDs 3 reads DatSto0001, DatSto0002 and DatSto0003.
				for (int i = 1; i <= lastdsInt; i++)
				{
					string v = m_ini.ReadString(section, string.Format("DatSto{0:0000}", i));
					int val;
					if (int.TryParse(v, out val))
					{
						// Values that are not integers are skipped, and the first section that
						// gives a number for a data store keeps it, unlike the preference readers
						// where later sections win.
						if (!dssSections.ContainsKey(i))
						{
							dssSections.Add(i, val);
						}
					}
				}
			}
			return dssSections;
		}
	}
}
