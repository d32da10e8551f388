/*
 * Builds and applies the variable-name tables kept in a converter context. LoadVariablesContext
 * fills an id-to-name map from XML and records a rename for any name that starts with an
 * underscore or digit or contains a dot. GetVariableName later rewrites references through those
 * renames and writes a warning. IsStandardVariable checks a name against a set of standard names
 * per object type, cached in the same context.
 */
namespace Jalnora.Packages.KnowledgeManager.Conversion
{
	using System;
	using System.Collections.Generic;
	using System.Xml;
	using Jalnora.Architecture.Common.Services;
	using Jalnora.Elderen.Common.Parts.Variables;
	using Jalnora.Common.Helpers.Xml;
	using Jalnora.Packages.KnowledgeManager.Services;
	using XpzConverter = Jalnora.Architecture.Common.ConverterTools;
	using Jalnora.Architecture.Common.Objects;

	internal class VariableConverter
	{
		#region Public methods

		/// <summary>
		/// Returns true in every case, including a null list.
		/// </summary>
		public static bool LoadVariablesContext(XmlNodeList xmlVars, XpzConverter.ConverterContext ctxt)
		{
			if (xmlVars == null)
				return true;

			List<string> varsNames = new List<string>();
			foreach (XmlNode varNode in xmlVars)
			{
				string name = XmlNodeHelper.ReadStr(varNode, KMConstants.Name);
				int id = XmlNodeHelper.ReadInt(varNode, KMConstants.Id, 0);

				// A missing Id element maps to -1, while an explicit 0 stays 0. For names that
				// repeat (case-insensitively), only the first occurrence is stored.
				if (0 == id && varNode.SelectSingleNode(KMConstants.Id) == null)
					id = -1;

				if (!varsNames.Contains(name.ToLower()))
				{
					ctxt.Variables[id] = name;
					varsNames.Add(name.ToLower());
				}
			}

			// The keys are copied because the loop writes back into ctxt.Variables.
			List<int> keys = new List<int>(ctxt.Variables.Keys);
			foreach (int varId in keys)
			{
				string prevVarName = ctxt.Variables[varId];
				if (!string.IsNullOrEmpty(prevVarName))
				{
					string varName = prevVarName;

					// For example, "_x" becomes "V_x" and "Share.Part1A" becomes "Share_Part1A".
					// If the new name is taken, suffixes are tried from 1: "V_x1", "V_x2", and so
					// on. The renames are keyed by the old name in lower case.
					if (varName[0] == '_' || char.IsNumber(varName[0]))
						varName = varName.Insert(0, "V");

					if (varName.IndexOf('.') > 0) //Share.Part1A-->Share_Part1A
						varName = varName.Replace('.', '_');

					if (varName != prevVarName)
					{
						int numMap = 1;
						string varNamePattern = varName;

						while (varsNames.Contains(varName.ToLower()) || ctxt.VariablesMap.ContainsKey(varName.ToLower()))
						{
							varName = string.Format("{0}{1}", varNamePattern, numMap++);
						}

						ctxt.Variables[varId] = varName;
						ctxt.VariablesMap.Add(prevVarName.ToLower(), varName);
					}
				}
			}

			return true;
		}

		public static bool IsStandardVariable(Guid objType, string name, XpzConverter.ConverterContext ctxt)
		{
			bool isStandardVariable = false;
			HashSet<string> standardVariablesList;

			if (ctxt.StandardVariablesList.ContainsKey(objType))
			{
				standardVariablesList = ctxt.StandardVariablesList[objType];
			}
			else
			{
				// Built once per object type, and compares names ignoring case.
				standardVariablesList = new HashSet<string>(VariableDefinition.GetStandardVariablesNames(objType), StringComparer.InvariantCultureIgnoreCase);

				ctxt.StandardVariablesList.Add(objType, standardVariablesList);
			}

			if (standardVariablesList != null)
			{
				isStandardVariable = standardVariablesList.Contains(name);
			}

			return isStandardVariable;
		}

		public static string GetVariableName(string name, XpzConverter.ConverterContext ctxt)
		{
			if (!string.IsNullOrEmpty(name))
			{
				// A leading '&' is stripped before the case-insensitive rename lookup.
				if (name[0] == '&')
					name = name.Substring(1);

				if (ctxt.VariablesMap.Count > 0 && ctxt.VariablesMap.ContainsKey(name.ToLower()))
				{
					CommonServices.Output.AddWarningLine(Resources.Messages.FormatConversionRedefineInvalidVariableName(name, ctxt.VariablesMap[name.ToLower()]));
					name = ctxt.VariablesMap[name.ToLower()];
				}
			}

			return name;
		}

        #endregion
    }
}
