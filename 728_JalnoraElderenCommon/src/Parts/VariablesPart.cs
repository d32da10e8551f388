using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.Kmw;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.Variables;

namespace Jalnora.Elderen.Common.Parts
{
	/// <summary>
	/// The variables of an object. Stored as the XML of VariableTransformation; a variable that is
	/// added gets the next free Id when it has none, and its property changes mark the part modified.
	/// </summary>
	// The Guid is made for this build; nothing in the tree gives it.
	[KBObjectPartDescriptor("Variables", "Jalnora.Elderen.Common.Resources.Images, VariablesPart", Description = "Variables", HasInterface = true)]
	[Guid("7AD413D8-4457-402F-BBB6-464B325E92A9")]
	public class VariablesPart : KBObjectPart
	{
		readonly BaseCollection<Variable> m_Variables = new BaseCollection<Variable>();

		public VariablesPart(KBObject kbObject) : this(typeof(VariablesPart).GUID, kbObject) { }
		protected VariablesPart(Guid partGuid, KBObject kbObject) : base(partGuid, kbObject)
		{
			m_Variables.ItemAdded += Variables_ItemAdded;
			m_Variables.ItemRemoved += Variables_ItemRemoved;
		}

		[KmwCollection(CollectionName = "Variables", CustomEnumeratorType = typeof(VariableKmwCollection))]
		public BaseCollection<Variable> Variables
		{
			get { return m_Variables; }
		}

		public void Add(Variable variable)
		{
			m_Variables.Add(variable);
		}

		/// <summary>
		/// Adds a new variable of that name and id (0 takes the next free id) and gives it back.
		/// </summary>
		public Variable Add(string name, int id)
		{
			Variable variable = new Variable(name, this) { Id = id };
			Add(variable);
			return variable;
		}

		/// <summary>
		/// Adds a new variable of that name with the next free id and gives it back.
		/// </summary>
		public Variable Add(string name)
		{
			return Add(name, 0);
		}

		public void Remove(Variable variable)
		{
			m_Variables.Remove(variable);
		}

		public void Clear()
		{
			m_Variables.Clear();
		}

		/// <summary>
		/// The variable of that name, compared case-insensitively; null when there is none.
		/// </summary>
		public Variable GetVariable(string name)
		{
			return GetVariable(name, false);
		}

		/// <summary>
		/// With addStandard, a standard variable missing from the part is defined and added.
		/// </summary>
		public Variable GetVariable(string name, bool addStandard)
		{
			Variable variable = m_Variables.FirstOrDefault(v => string.Equals(v.Name, name, StringComparison.OrdinalIgnoreCase));
			if (variable == null && addStandard && VariableDefinition.IsStandard(name))
			{
				variable = VariableDefinition.DefineStandard(this, name);
				Add(variable);
			}
			return variable;
		}

		public Variable GetVariable(int id)
		{
			return m_Variables.FirstOrDefault(v => v.Id == id);
		}

		void Variables_ItemAdded(object sender, CollectionItemEventArgs<Variable> e)
		{
			Variable variable = e.Data;
			if (variable.Id == 0)
				variable.Id = m_Variables.Max(v => v.Id) + 1;
			variable.Part = this;
			variable.InVarsCollection = true;
			SetModeModified(Jalnora.Udm.Framework.Entity.Modification.Contents, variable);
		}

		void Variables_ItemRemoved(object sender, CollectionItemEventArgs<Variable> e)
		{
			e.Data.InVarsCollection = false;
			SetModeModified(Jalnora.Udm.Framework.Entity.Modification.Contents, e.Data);
		}

		internal void Variable_PropertyValueChanged(Variable variable, PropertyValueChangedArgs e)
		{
			SetModeModified(Jalnora.Udm.Framework.Entity.Modification.Contents, variable);
		}

		protected override byte[] SerializeData()
		{
			return VariableTransformation.ToByteArray(this);
		}

		protected override void DeserializeData(byte[] data)
		{
			VariableTransformation.Deserialize(data, this);
		}
	}
}
