using System;
using System.Collections;

namespace Jalnora.ReverseEngineering.Core.DB
{
	/// <summary>
	/// This class represents a database Object it can be specialized as a <see cref="DBTable"/> or as a <see cref="DBView"/>.
	/// </summary>
	public abstract class DBObject
	{
		private string name;
		private string description;
		private string externalName;
		private string schema;
		private string recordFormat;
		protected	DBAttributeCollection attributes;
		/// <summary>
		/// A name lookup kept alongside attributes; only AddAttribute fills it, so Attributes.Add
		/// or the Attributes setter leave it out of step.
		/// </summary>
		private Hashtable attributesHash;
		private Actions.ActionCollection actions;
		private Warnings.WarningCollection warnings;
		private bool loadedFormKB;
		private bool avoidChangesInAnalysis;
		private string analysisKeyName;
		private bool hasWarnings;
		private bool hasSubtypes;

		/// <summary>
		/// Checks if it is a view.
		/// </summary>
		public abstract bool IsView();
		/// <summary>
		/// Checks if it is a table.
		/// </summary>
		public abstract bool IsTable();

		public DBObject()
		{
			name = "";
			description = "";
			externalName = "";
			analysisKeyName = "";
			schema = "";
			recordFormat = "";
			loadedFormKB = false;
			avoidChangesInAnalysis = false;
			attributes = new DBAttributeCollection();
			attributesHash = new Hashtable();
			actions = new Actions.ActionCollection();
			warnings = new Warnings.WarningCollection();
		}

		/// <summary>
		/// Object name.
		/// </summary>
		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		/// <summary>
		/// Object description.
		/// </summary>
		public string Description
		{
			get { return description; }
			set { description = value; }
		}

		/// <summary>
		/// Object name in the Database.
		/// </summary>
		public string ExternalName
		{
			get { return externalName; }
			set { externalName = value; }
		}

		/// <summary>
		/// Object schema.
		/// </summary>
		public string Schema
		{
			get { return schema; }
			set { schema = value; }
		}

		/// <summary>
		/// Object record format.
		/// </summary>
		public string RecordFormat
		{
			get { return recordFormat; }
			set { recordFormat = value; }
		}
		
		/// <summary>
		/// Attributes of the Object.
		/// </summary>
		public DBAttributeCollection Attributes
		{
			get { return attributes; }
			set { attributes = value; }
		}

		/// <summary>
		/// Object name in the analysis.
		/// </summary>
		public string AnalysisKeyName
		{
			get { return analysisKeyName; }
			set { analysisKeyName = value; }
		}

		/// <summary>
		/// Available actions.
		/// </summary>
		public Actions.ActionCollection Actions
		{
			get { return actions; }
			set { actions = value; }
		}

		/// <summary>
		/// Warnings found.
		/// </summary>
		public Warnings.WarningCollection Warnings
		{
			get { return warnings; }
			set { warnings = value; }
		}

		/// <summary>
		/// Specifies if the object was already loaded in the Knowledge Base as a table.
		/// </summary>
		public bool LoadedFormKB
		{
			get { return loadedFormKB; }
			set { loadedFormKB = value; }
		}

		/// <summary>
		/// Specifies if the object and all it indexes and all its relations should appear unchecked in the analysis.
		/// </summary>
		public bool AvoidChangesInAnalysis
		{
			get { return avoidChangesInAnalysis; }
			set { avoidChangesInAnalysis = value; }
		}

		/// <summary>
		/// Specifies if the object has warnings in the analysis to show them in red color.
		/// </summary>
		public bool HasWarnings
		{
			// Derived from the warning count; the setter stores a field that the getter never
			// reads.
			get {return (this.Warnings.Count != 0);}
			set { hasWarnings = value; }
		}

		/// <summary>
		/// Specifies if the object has suptypes in the analysis to show them in pink color.
		/// </summary>
		public bool HasSubtypes
		{
			get { return hasSubtypes; }
			set { hasSubtypes = value; }
		}

		/// <summary>
		/// Always the application's startup folder; assignments are ignored.
		/// </summary>
		public string DVGPath
		{
			get { return System.Windows.Forms.Application.StartupPath; }
			set { }
		}

		/// <summary>
		/// Adds a attribute to the Object.
		/// </summary>
		public void AddAttribute(DBAttribute attribute)
		{
			attributes.Add(attribute);
			// Keyed on Name; Hashtable.Add throws ArgumentException on a duplicate name, after the
			// list has already grown.
			attributesHash.Add(attribute.Name, attribute);
		}
		
		public bool ContainsAttribute(string attName)
		{
			// Looks up by Name through the hash, while GetAttribute matches ExternalName in the
			// list.
			return attributesHash.Contains(attName);
		}
		
		/// <summary>
		/// Gets attribute by name.
		/// </summary>
		public DBAttribute GetAttribute(string name)
		{
			// Case-sensitive match on ExternalName, returning the first match or null.
			foreach(DBAttribute att in attributes)
				if(att.ExternalName.Equals(name))
					return att;
			return null;
		}

		/// <summary>
		/// The current object will be serialize as a xml file.
		/// </summary>
		public void Serialize(string fileName)
		{
			// The serializer is built for the abstract base type, so serializing a DBTable or
			// DBView may need those types known to it.
			System.Xml.Serialization.XmlSerializer ser = new System.Xml.Serialization.XmlSerializer(typeof(DBObject), "");
			// StreamWriter overwrites any existing file, and the writer is not closed if Serialize
			// throws.
			System.IO.TextWriter writ = new System.IO.StreamWriter(fileName);
			ser.Serialize(writ,this);
			writ.Close();
		}

		public bool ContainsWarning(String message)
		{
			foreach(Warnings.Warning w in warnings)
				if(w.Message.Equals(message))
					return true;
			return false;
		}

		public bool HasMaxLevelWarning()
		{
			foreach(Warnings.Warning w in warnings)
				if(w.Level == (int)Core.Warnings.Warning.LEVEL.MAX)
					return true;
			return false;
		}
	}
}
