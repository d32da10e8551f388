/*
 * Removes the variables that none of an object's parts reference, then asks ObjectInterfaceHelper
 * to adjust the data type of each remaining variable.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Types;
using Variable = Jalnora.Elderen.Common.Variable;

using Jalnora.Common.Tracing;
using Jalnora.Architecture.Common.Services;

namespace Jalnora.Elderen.Common.Interface 
{
	public class Variables
	{
		/// <summary>
		/// Returns true when at least one unreferenced variable was removed.
		/// </summary>
		public static bool ExtractInterface(VariablesPart varPart)
		{
			// Working copy: each referenced variable is struck from it, so what remains is the
			// unused set.
			List<Variable> vars = new List<Variable>(varPart.Variables);

			foreach (KBObjectPart part in varPart.KBObject.Parts)
			{
				IHasVariableReferences varPart2 = part as IHasVariableReferences;
				if (varPart2 != null)
				{
					foreach (VariableReference varRef in varPart2.GetReferencedVariables())
					{
						// A reference is matched by id when the id is nonzero, otherwise by
						// case-insensitive name, otherwise by the variable it holds. A second
						// reference to the same variable finds nothing and is ignored.
						Variable varEntity =
                            varRef.Identifier != 0 ? vars.Find(x => x.Id == varRef.Identifier) :
							varRef.Name != null ? vars.Find(x => string.Compare(x.Name, varRef.Name, true) == 0) :
                            varRef.Variable;

						if (varEntity != null)
						{
							vars.Remove(varEntity);
						}
					}
				}
			}

			foreach (Variable notFoundVar in vars)
			{
				varPart.Remove(notFoundVar);
			}

			// Determine correct types for local variables
			foreach (Variable locVarPart in varPart.Variables)
			{
				// A false result or an exception is traced and does not stop the loop, so one
				// variable that cannot be changed leaves the others still processed.
				try
				{
					if (!ObjectInterfaceHelper.TransformAttributeBasedOnType(varPart.Model, locVarPart))
					{
						TraceManager.Error(
							string.Format(
								"Extracting Interface: cannot change '{0}' variable data type (object {1})",
								locVarPart.Name,
								varPart.KBObject.QualifiedName
							),
							null
						);
					}
				}
				catch (Exception ex)
				{
					TraceManager.Error(
						string.Format(
							"Extracting Interface: cannot change '{0}' variable data type (object {1})",
							locVarPart.Name,
							varPart.KBObject.QualifiedName
						),
						ex
					);
				}
			}

			return vars.Count > 0;
		}
	}
}
