/*
 * Groups the files generated for an instance by the pattern file that produces them, keeping
 * groups in the order they were first added. InstanceFiles maps each group name to an
 * InstanceFilesGroup in an OrderedDictionary, and files added under an existing name join that
 * group. Enumerating InstanceFiles yields every file, group by group. Each InstanceFile resolves
 * its name, description, output and encoding from its PatternFile at construction, and callers can
 * then override those values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Packages.Patterns.Definition;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Engine
{
	public class InstanceFiles : IEnumerable<InstanceFile>
	{
		readonly PatternInstance m_Instance;
		/// <summary>
		/// Keyed by pattern file name; insertion order decides the enumeration order of both groups
		/// and files.
		/// </summary>
		readonly OrderedDictionary m_Groups;

		internal InstanceFiles(PatternInstance instance)
		{
			m_Instance = instance;
			m_Groups = new OrderedDictionary();
		}

		public PatternInstance Instance { get { return m_Instance; } }

		public InstanceFilesGroup GetGroup(PatternFile patternObject)
		{
			return this.GetGroup(patternObject.Name);
		}

		public InstanceFilesGroup GetGroup(string name)
		{
			// Returns null rather than throwing for an unknown name.
			if (m_Groups.Contains(name))
			{
				return (InstanceFilesGroup)m_Groups[name];
			}

			return null;
		}

		internal void Add(PatternFile patternObj, IEnumerable<InstanceFile> objs)
		{
			this.Add(new InstanceFilesGroup(patternObj, objs));
		}

		internal void Add(InstanceFilesGroup group)
		{
			// A group whose name is already stored adds its files to the stored group, which keeps
			// its original PatternFile.
			if (m_Groups.Contains(group.Name))
			{
				((InstanceFilesGroup)m_Groups[group.Name]).Files.AddRange(group.Files);
				return;
			}
			else
			{
				// Stores a new group built from the incoming group's pattern file and files.
				m_Groups.Add(group.Name, new InstanceFilesGroup(group.Group, group.Files));
			}
		}

		public IEnumerable<InstanceFile> Files
		{
			get
			{
				// Runs lazily, group by group. For example, group A with [a1, a2] followed by
				// group B with [b1] yields a1, a2, b1.
				foreach (InstanceFilesGroup group in m_Groups.Values)
				{
					foreach (InstanceFile file in group.Files)
					{
						yield return file;
					}
				}
			}
		}

		public IEnumerable<InstanceFilesGroup> Groups
		{
			get
			{
				foreach (InstanceFilesGroup group in m_Groups.Values)
				{
					yield return group;
				}
			}
		}

		public IEnumerator<InstanceFile> GetEnumerator()
		{
			return this.Files.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}

	public class InstanceFilesGroup : IEnumerable<InstanceFile>
	{
		readonly PatternFile m_Group;
		readonly BaseCollection<InstanceFile> m_GroupFiles;

		public InstanceFilesGroup(PatternFile group, IEnumerable<InstanceFile> groupFiles)
		{
			m_Group = group;
			m_GroupFiles = new BaseCollection<InstanceFile>(groupFiles);
		}

		public override string ToString()
		{
			// Gives text such as "Main - 3 object(s)".
			return string.Format("{0} - {1} object(s)", Group.Name, Count);
		}

		public string Name
		{
			get { return this.Group.Name; }
		}

		public PatternFile Group
		{
			get { return m_Group; }
		}

		public int Count { get { return m_GroupFiles.Count; } }
		public IBaseCollection<InstanceFile> Files { get { return m_GroupFiles.AsReadOnly(); } }

		public IEnumerator<InstanceFile> GetEnumerator()
		{
			return m_GroupFiles.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}
	}

	public class InstanceFile
	{
		readonly KBModel m_Model;
		readonly PatternFile m_File;
		readonly PatternInstance m_Instance;
		readonly PatternInstanceElement m_Element;
		bool m_Generate;
		string m_Name;
		string m_Description;
		string m_Output;
		string m_Encoding;

		internal InstanceFile(PatternFile patternFile, KBModel model, PatternInstance instance, PatternInstanceElement element)
		{
			// An instance may be null only for a global pattern file, and then a model is
			// required; with a non-null instance the model may be null.
			if (instance == null && !patternFile.Global) throw new ArgumentNullException("instance");
			if (instance == null && model == null) throw new ArgumentNullException("model");

			m_Model = model;
			m_File = patternFile;
			m_Instance = instance;
			m_Element = element;
			// Files are marked for generation by default.
			m_Generate = true;
			// Values are resolved once here, so they do not follow later changes to the instance
			// or element; the setters can still override them.
			m_Name = patternFile.ResolvedName(this.Instance, this.Element);
			m_Description = patternFile.ResolvedDescription(this.Instance, this.Element);
			m_Output = patternFile.ResolvedOutput(this.Instance, this.Element);
			m_Encoding = patternFile.ResolvedEncoding(this.Instance, this.Element);
		}

		public KBModel Model
		{
			get { return m_Model; }
		}

		public PatternFile File
		{
			get { return m_File; }
		}

		public PatternInstance Instance
		{
			get { return m_Instance; }
		}

		public PatternInstanceElement Element
		{
			get { return m_Element; }
		}

		public bool Generate
		{
			get { return m_Generate; }
			set { m_Generate = value; }
		}

		public string Name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		public string Description
		{
			get { return m_Description; }
			set { m_Description = value; }
		}

		public string Output
		{
			get { return m_Output; }
			set { m_Output = value; }
		}

		public string Encoding
		{
			get { return m_Encoding; }
			set { m_Encoding = value; }
		}
	}
}
