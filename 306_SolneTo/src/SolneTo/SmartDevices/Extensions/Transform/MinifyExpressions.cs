/*
 * Shortens panel variable names in distribution builds. On the root visit it fills renameTable
 * from the component's PanelUsedVars, renaming each allowed variable to its first letter plus a
 * counter. Later visits rewrite variable expressions, call statement BcVariable, subscription
 * variable names and state members through that table, so the root must be visited first. Names
 * without a table entry stay as they are.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class MinifyExpressions : Jalnora.Generators.Extensions.MetadataVisitor
	{
		private ComponentDefinition component;

		private Dictionary<string, string> renameTable = new Dictionary<string, string>();
		private List<string> originalVars = new List<string>();

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;
			if (path == "/")
			{
				component = RootNode as ComponentDefinition;
				if (component == null)
				{
					return true;
				}
				if (component.GenerationMode != "Distribution")
				{
					return true;
				}
				// All original names are gathered before any renaming, so a new name cannot
				// collide with a variable still waiting to be renamed.
				foreach (PanelUsedVarInfo v in component.PanelUsedVars)
				{
					originalVars.Add(v.Name);
				}
				// Example: customer and count become c1 and c2. If a variable named c2 already
				// existed, count becomes c3 and the shared counter continues from 4.
				int i = 1;
				foreach (PanelUsedVarInfo v in component.PanelUsedVars)
				{
					if (!forbiddenVariables(v.Name, v.GeneratorType))
					{
						string uniqueName = buildUniqueName(v, ref i);
						renameTable.Add(v.Name, uniqueName);
						v.Name = uniqueName;
						i++;
					}
				}
			}
			if (o is VariableExpression)
			{
				VariableExpression expr = o as VariableExpression;
				if (renameTable.ContainsKey(expr.ExprValue))
				{
					expr.ExprValue = renameTable[expr.ExprValue];
				}
			}
			if (o is CallStatement)
			{
				CallStatement s = o as CallStatement;
				if (s.BcVariable != null)
				{
					if (renameTable.ContainsKey(s.BcVariable))
					{
						s.BcVariable = renameTable[s.BcVariable];
					}
				}
			}
			if (o is ComponentSubscriptionsItem)
			{
				ComponentSubscriptionsItem item = o as ComponentSubscriptionsItem;
				if (renameTable.ContainsKey(item.SubscriptionVariableName))
				{
					item.SubscriptionVariableName = renameTable[item.SubscriptionVariableName];
				}
			}
			if (o is StateMember)
			{
				StateMember item = o as StateMember;
				if (renameTable.ContainsKey(item.Name))
				{
					item.Name = renameTable[item.Name];
				}
			}
			return false;
		}

		private string buildUniqueName(PanelUsedVarInfo v, ref int i)
		{
			string result = string.Format("{0}{1}", v.Name.Substring(0, 1), i);
			while (renameTable.ContainsKey(result) || originalVars.Contains(result))
			{
				i++;
				result = string.Format("{0}{1}", v.Name.Substring(0, 1), i);
			}
			return result;
		}

		private bool forbiddenVariables(string name, string generatorType)
		{
			// Model and action holders, bcInstance, Mode, component parameters and grid controller
			// variables keep their names.
			if (name == UIModelHelpers.UI_MODEL_VARIABLE_NAME ||
				name == UIModelHelpers.UI_ACTIONS_VARIABLE_NAME ||
				name == "bcInstance" ||
				name == "Mode" ||
				isParameter(name))
			{
				return true;
			}
			GeneratorType gt = GeneratorType.FromType(generatorType);
			return gt.Type == "SdtGridController" || gt.Type == "DataGridLevelController" || gt.Type == "DataGridController";
		}

		private bool isParameter(string name)
		{
			return component != null && component.Parameters != null && component.Parameters.Parameter.Find((p) => { return p.Name == name; }) != null;
		}
	}

}
