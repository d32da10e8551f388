/*
 * Wraps a VariablesPart and keeps a dictionary of variable wrappers keyed by lowercased name,
 * filled from the part in the constructor. Get, Add and Remove are case-insensitive through that
 * dictionary. Add and Remove change both the inner part and the dictionary, which keeps the two in
 * step. Variables returns a freshly sorted copy on each call.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Collections;
using Jalnora.Elderen.Common.Parts;
using System;
using System.Collections.Generic;

namespace Jalnora.Elderen.WebIdeProxy.Parts
{
    public class GxVariablesPart : GxKBObjectPart
    {
        internal readonly VariablesPart m_part;
        private readonly GxKBObject m_owner;
        /// <summary>
        /// Two inner variables whose names differ only in case make the constructor's Add throw.
        /// </summary>
        private Dictionary<string, GxVariable> m_variables = new Dictionary<string, GxVariable>();

        internal GxVariablesPart(VariablesPart part, GxKBObject owner) : base(part)
        {
            m_owner = owner;
            m_part = part;

            foreach (Variable var in m_part.Variables)
            {
                this.m_variables.Add(var.Name.ToLower(), new GxVariable(var));
            }
        }

        public GxVariablesPart() : base(null)
        {
        }

        public List<GxVariable> Variables
        {
            get
            {
				// A new list on each read, so sorting it or editing it leaves the dictionary
				// untouched; names are compared with their original casing.
				List<GxVariable> all = new List<GxVariable>(m_variables.Values);
				all.Sort(delegate(GxVariable x, GxVariable y)
				{  
					return x.Name.CompareTo(y.Name);  
				});
				return all;
            }
        }

        public GxVariable Get(string name)
        {
            if (m_variables.ContainsKey(name.ToLower()))
            {
                return m_variables[name.ToLower()];
            }
            return null;
        }

		public bool Remove(string name)
		{
			// A variable present in the inner part but not in the dictionary is reported as not
			// removed.
			if (!m_variables.ContainsKey(name.ToLower()))
				return false;

			try
			{
				// The inner lookup uses the name as given; a null result or any exception returns
				// false and leaves the dictionary as it was.
				Variable var = m_part.GetVariable(name);
				if(var == null)
					return false;

				// The dictionary entry is dropped only after the inner removal succeeds.
				m_part.Remove(var);
				m_variables.Remove(name.ToLower());
				return true;
			}
			catch
			{
				return false;
			}
		}

		public bool Add(string name)
		{
			if (m_variables.ContainsKey(name.ToLower()))
				return false;
			
			// Adding "Total" after "TOTAL" already returned false above; a new name goes into the
			// inner list first and then into the dictionary under its lowercased name.
			Variable var = new Variable(name, m_part);
			m_part.Variables.Add(var);
			m_variables.Add(var.Name.ToLower(), new GxVariable(var));

			return true;
		}

        public GxKBObject Owner
        {
            get
            {
                return m_owner;
            }
        }

        public override GxEntityKey OwnerKey
        {
            get
            {
                return base.OwnerKey;
            }
        }
    }
}
