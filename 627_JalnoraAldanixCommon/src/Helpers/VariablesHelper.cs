/*
 * Adds variables to a variables part and keeps each one in a case-insensitive index under the base
 * name it was requested with. The Add methods and AddBasedOn either reuse an existing variable
 * with that name or choose a free numbered name. A new variable is created and added to the part
 * only when no variable was reused. GetCompatible looks for an existing variable whose type
 * matches, comparing external object types by name or else comparing base type, length, decimals
 * and sign. Assigning a new part clears the index.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Types;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.CustomTypes;
using eCustomTypeBaseType = Jalnora.Elderen.Common.Types.ObjectBaseTypeValue;

namespace Jalnora.Aldanix.Common.Helpers
{
    public class VariablesHelper
    {
        VariablesPart m_Part;
        /// <summary>
        /// Keys are the base names that callers passed in, not the final variable names, and case
        /// is ignored; a later add with the same base name replaces the entry.
        /// </summary>
        Dictionary<string, Variable> m_VarIndex;

        public VariablesHelper(VariablesPart part)
        {
            m_Part = part;
            m_VarIndex = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
        }

        public VariablesPart VariablesPart 
        {
            get { return m_Part; }
            set 
            {
                m_Part = value;
                // Starting a fresh index means lookups never return variables that belong to the
                // previous part.
                m_VarIndex = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
            } 
        }

        public static ExternalObject GetExternalObject(Variable gxVar)
        {
            // Resolves the variable's custom type to an entity key; a null key, or an object that
            // is not an ExternalObject, gives null.
            AttCustomType type = gxVar.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
            EntityKey key = AttCustomType.GetEntityKey(gxVar.Model, type);
            if (key != null)
                return KBObject.Get(gxVar.Model, key) as ExternalObject;
            return null;
        }

        public Variable GetAdded(string baseName)
        {
            Variable var;
            // Returns null when nothing was added under that base name.
            m_VarIndex.TryGetValue(baseName, out var);
            return var;
        }

        public IEnumerable<Variable> GetAdded()
        {
            // Returns only variables added through this helper, not every variable in the part.
            return m_VarIndex.Values;
        }

        public bool Added(string baseName)
        {
            return m_VarIndex.ContainsKey(baseName);
        }

        public string CalculateVariableName(string baseName)
        {
            int i = 1;
            string varName = baseName;
            // Tries baseName first, then baseName1, baseName2 and so on until the part has no
            // variable with that name. For example, if "Count" and "Count1" exist, the result is
            // "Count2".
            while (VariablesPart.GetVariable(varName) != null)
            {
                varName = baseName + i.ToString();
                i++;
            }
            return varName;
        }

        public Variable Add(string baseName, string typeName, bool reuse)
        {
            Variable retVar = null;
            string varName = baseName;

            if (reuse)
            {    
                // Reuse looks up the exact base name and skips numbering; if no variable is found,
                // the new one takes the base name unchanged.
                retVar = VariablesPart.GetVariable(baseName, false);
            }
            else
            {
                varName = CalculateVariableName(baseName);      
            }

            if (retVar == null)
            {
                retVar = new Variable(varName, VariablesPart);
                // The type is set by parsing typeName against the model before the variable is
                // added to the part.
                DataType.ParseInto(VariablesPart.Model, typeName, retVar);
                VariablesPart.Variables.Add(retVar);
            }

            // The variable is indexed even when an existing one was reused.
            m_VarIndex[baseName] = retVar;
            return retVar;
        }

        public Variable Add(string baseName, eDBType type, int length, bool reuse)
        {
            Variable retVar = null;
            string varName = baseName;

            if (reuse)
            {
                retVar = VariablesPart.GetVariable(varName, false);
            }
            else
            {
                varName = CalculateVariableName(baseName);
            }

            if (retVar == null)
            {
                // The variable is built field by field, with zero decimals and no sign.
                retVar = new Variable(VariablesPart);
                retVar.Name = varName;
                retVar.Type = type;
                retVar.Length = length;
                retVar.Decimals = 0;
                retVar.Signed = false;
                VariablesPart.Variables.Add(retVar);
            }

            m_VarIndex[baseName] = retVar;
            return retVar;
        }

        public Variable GetCompatible(ITypedObject typed)
        {
            // With an external object type, the first variable whose external object type has the
            // same name, ignoring case, wins. Otherwise the first variable with the same base
            // type, length, decimals and sign wins. If nothing matches, the result is null.
            ExternalObject typeLevelIO = GetExternalObjectType(typed);
            if (typeLevelIO != null)
            {
                foreach (Variable var in m_Part.Variables)
                {
                    ExternalObject varTypeLevelIO = GetExternalObjectType(var);
                    if (varTypeLevelIO != null && string.Equals(typeLevelIO.Name, varTypeLevelIO.Name, StringComparison.OrdinalIgnoreCase))
                        return var;
                }
            }
            else
            {
                foreach (Variable var in m_Part.Variables)
                {
                    if (var.Type == typed.Type && var.Length == typed.Length && var.Decimals == typed.Decimals && var.Signed == typed.Signed)
                        return var;
                }
            }
            return null;
        }

        public Variable AddBasedOn(ITypedObject typed, bool reuse)
        {
            Variable retVar = null;
            string varName = typed.Name;

            if (reuse)
            {
                // Reuse looks up the typed object's own name.
                retVar = VariablesPart.GetVariable(varName, true);
            }
            else
            {
                varName = CalculateVariableName(varName);
            }

            if (retVar == null)
            {
                retVar = new Variable(VariablesPart);
                retVar.Name = varName;
                retVar.Type = typed.Type;
                retVar.Length = typed.Length;
                retVar.Decimals = typed.Decimals;
                retVar.Signed = typed.Signed;
                // After copying the base type fields, an external object type is parsed in again
                // by name so that the variable carries it.
                ExternalObject typeLevelIO = GetExternalObjectType(typed);
                if (typeLevelIO != null)
                {
                    DataType.ParseInto(retVar.Model, typeLevelIO.Name, retVar);
                }

                VariablesPart.Variables.Add(retVar);
            }

            // Indexed under typed.Name, so GetAdded(typed.Name) finds the variable even when it
            // was given a numbered name.
            m_VarIndex[typed.Name] = retVar;
            return retVar;
        }

        private ExternalObject GetExternalObjectType(ITypedObject typed)
        {
            PropertiesObject propsObj = typed as PropertiesObject;
            if (propsObj != null)
            {
                // Only PropertiesObject instances are checked, and everything else gives null. The
                // object is resolved in the part's model only when its custom type's base type is
                // ExternalObject.
                AttCustomType customType = propsObj.GetPropertyValue<AttCustomType>("ATTCUSTOMTYPE");
                if (customType.TypeCategory.BaseType == eCustomTypeBaseType.ExternalObject)
                {
                    EntityKey k = AttCustomType.GetEntityKey(m_Part.Model, customType);
                    return KBObject.Get(m_Part.Model, k) as ExternalObject;
                }
            }

            return null;
        }
    }
}
