/*
 * Emits the Prolog definition of each variable and triggers the structure definitions its type
 * needs through StructureSpec. Each variable's properties are asserted while its definition string
 * is built, so they reach Prolog before the definition line itself.
 */
using System;
using System.Collections.Generic;



using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Types;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Udm.Framework.References;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Common.Helpers;

using Jalnora.Elderen.Common.Helpers;
using System.ComponentModel;
using Jalnora.Udm.Framework.Exceptions;
using Jalnora.Common.Properties;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Events;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Specifier.Helper.Resources;

namespace Jalnora.Specifier.Helper.ToProlog
{
    internal class VariablesSpec
    {
        /// <summary>
        /// Asserts each variable's definition, then its type through StructureSpec.AssertType.
        /// </summary>
        public static void AssertVariables(IEnumerable<Variable> vars, List<EntityKey> defined)
        {
            foreach (Variable var in vars)
            {
                AssertVariable(var);
                AttCustomType attType = var.GetPropertyValue<AttCustomType>(Properties.ATT.Type);
                StructureSpec.AssertType(var.Model, defined, ElderenType.Create(var, attType));
            }
        }
        /// <summary>
        /// Variable definitions are asserted first. Structures are always asserted afterwards, even
        /// when the variable list is null and only a trace line is written.
        /// </summary>
        public static void AssertVariables(VariablesPart part, List<EntityKey> definedStructures)
        {
            if (part.Variables != null)
            {
                foreach (Variable var in part.Variables)
                {
                    AssertVariable(var);
                }
            }
            else
            {
                System.Diagnostics.Trace.WriteLine(Text.VARIABLES_PART_PARSE_ERROR);
            }

            StructureSpec.AssertStructures(part, definedStructures);
        }

		static void AssertVariable(Variable var)
		{
			// GetVariableSpecString is evaluated first, so its property assertions come before
			// this definition line.
			string assert = Text.V_DEF + GetVariableSpecString(var) + Text.PERIOD;
			Global.Prolog.Assert(assert);
		}

        /// <summary>
        /// Asserts property facts as a side effect and returns the definition text. Its arguments
        /// are name, id, description, type, a value taken from the Description property, the domain
        /// id (0 when there is no domain) and the raw name.
        /// </summary>
        public static string GetVariableSpecString(Variable variable)
        {
            string type = PrologFormat.ToString(variable.GetPropertyValue<string>(Properties.OBJECT_BASE.Description));
            int domain = variable.DomainKey != null ? variable.DomainKey.Id : 0;
            string varName = Jalnora.Common.Helpers.PrologFormat.ToProlog(Jalnora.Common.Helpers.Normalize.PropertyName(variable.Name));

            string varAssert = AssertLines.var_prop_i_format(variable.Model.Id, varName);
            PropertiesSpec.AssertProperties(variable, new System.Attribute[] { AttributeFactory.CreateFlaggedAttribute(Attributes.Variables.__FlaggedProperties) }, varAssert, false, true);
            // Data link and picture are asserted as attribute properties only for
            // reference-attribute variables whose type is a structure.
            if (variable.GetPropertyValue<bool>(Properties.VARIABLE.ReferenceAttribute) && variable.GetPropertyValue<AttCustomType>(Properties.ATT.Type).DataType == (int)eDBType.STRUCTURE)
            {
                varAssert = AssertLines.att_prop_i_format(variable.Model.Id, varName);
                PropertiesSpec.AssertProperty(variable, variable.GetPropertyDescriptor(Properties.ATT.DataLink), varAssert, false, true);
                PropertiesSpec.AssertProperty(variable, variable.GetPropertyDescriptor(Properties.ATT.Picture), varAssert, false, true);
            }
            // Non-standard variables of an object whose type name is "SDT" also assert their array
            // dimension.
            if (variable.KBObject.TypeName.Equals("SDT") && !variable.IsStandard)
            {
                varAssert = AssertLines.att_prop_i_format(variable.Model.Id, varName);
                PropertiesSpec.AssertProperty(variable, variable.GetPropertyDescriptor(Properties.ATT.ArrayDim), varAssert, false, true);
            }
            return string.Format(Text.V_DEF_TYPE_D, varName, variable.Id,
                      PrologFormat.ToProlog(variable.Description),
                      GetTypeToProlog(variable.Model, variable),
					  PrologFormat.ToProlog(type),
                      domain,
                      PrologFormat.ToProlog(variable.Name));
        }
        /// <summary>
        /// Delegates to the data type provider chosen for the model.
        /// </summary>
        private static string GetTypeToProlog(KBModel model, ITypedObject obj)
        {
            DataTypeProvider provider = DataTypeProvider.GetProvider(model);
            return provider.GetTypeToProlog(model, obj);
        }
    }
}
