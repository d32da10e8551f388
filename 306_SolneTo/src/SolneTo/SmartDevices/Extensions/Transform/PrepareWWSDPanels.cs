/*
 * Prepares the detail, section and list panels of a work-with pattern for generation: names, ids,
 * module, routing path, master panel, integrated security and a Mode parameter. A level's Detail
 * or List is handled only when it has at least one layout. Sections are handled under such a
 * detail and take parameter sources from it by position. The metadata name and qualified name
 * passed to the constructor prefix every panel name and id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using SolneTo.SmartDevices.Extensions.Transform.WWSDPanels;
using SolneTo.SmartDevices.Extensions.Types;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class PrepareWWSDPanels : MetadataVisitor
	{
		private string metadataName = "";
		private string metadataQualifiedName = "";

		public PrepareWWSDPanels(string mName, string mqName)
		{
			metadataName = mName;
			metadataQualifiedName = mqName;
			RegisterRules("*");
		}

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;

			if (o is WorkWithPattern)
			{
				WorkWithPattern pattern = o as WorkWithPattern;

				string masterPanel = null;
				if (pattern.Instance.InstanceProperties.ContainsKey("@MasterPanel"))
				{
					masterPanel = ExpressionsHelper.CallToObjectName(pattern.Instance.InstanceProperties["@MasterPanel"]);
				}

				bool isMaster = false;
				if (pattern.Instance.InstanceProperties.ContainsKey("@IsMaster"))
				{
					// Only the exact string "True" makes the pattern a master.
					isMaster = pattern.Instance.InstanceProperties["@IsMaster"] == "True";
				}

				foreach (WWLevelDefinition lv in pattern.Instance.Level)
				{
					if (lv.Detail != null && lv.Detail.Layout != null && lv.Detail.Layout.Count > 0)
					{
						// Computed once from the detail layouts and copied to each of its
						// sections.
						bool navigateAction = hasNavigateAction(lv.Detail.Layout);
						lv.Detail.LocalName = lv.Name;
						lv.Detail.MasterPanel = masterPanel;
						lv.Detail.IntegratedSecurity = getIntegratedSecurity(pattern.Instance.InstanceProperties);
						setupPanel(lv.Detail, metadataName, metadataQualifiedName, new string[] { lv.Name, "Detail" });
						addModeParameter(lv.Detail, isMaster);
						if (lv.Detail.Sections != null)
						{
							lv.Detail.HasSections = true;

							foreach (WWSectionDefinition sec in lv.Detail.Sections.Section)
							{
								sec.LocalName = sec.Code;
								sec.MasterPanel = masterPanel;
								sec.NavigateAction = navigateAction; /* Direct panel access */
								sec.IntegratedSecurity = getIntegratedSecurity(pattern.Instance.InstanceProperties);
								setupPanel(sec, metadataName, metadataQualifiedName, new string[] { lv.Name, "Section", sec.Code });
								setParameterValues(lv.Detail, sec);
								addModeParameter(sec, isMaster);
							}
						}
					}
					if (lv.List != null && lv.List.Layout != null && lv.List.Layout.Count > 0)
					{
						lv.List.LocalName = lv.Name;
						lv.List.MasterPanel = masterPanel;
						lv.List.IntegratedSecurity = getIntegratedSecurity(pattern.Instance.InstanceProperties);
						setupPanel(lv.List, metadataName, metadataQualifiedName, new string[] { lv.Name, "List" });
					}
				}
			}

			return true;
		}

		/// <summary>
		/// Example: name "Customer", qualified name "Mod.Customer" and components [General,
		/// Section, Info] give ComponentId "Info", ComponentName "Customer_General_Section_Info"
		/// and Id "Mod.Customer_General_Section_Info"; FullName and Module come from Id, and
		/// RoutingPath comes from the qualified name plus the joined components.
		/// </summary>
		private static void setupPanel(PanelDefinition panel, string metadataName, string metadataQualifiedName, string[] components)
		{
			panel.MetadataName = metadataName;
			panel.MetadataQualifiedName = metadataQualifiedName;
			panel.ComponentId = components.Last();
			panel.ComponentName = GetPanelName(metadataName, components);
			panel.Id = GetPanelId(metadataQualifiedName, components);
			panel.FullName = TypesManager.TypeToObjectName(panel.Id);
			panel.Module = TypesManager.ModuleList(panel.Id);
			panel.RoutingPath = TypesManager.TypeToPath(Helper.CallToName(metadataQualifiedName, string.Join("_", components)));
		}

		/// <summary>
		/// Joining with dots and then replacing them also turns dots inside a component into
		/// underscores, e.g. [a.b, c] gives "a_b_c".
		/// </summary>
		private static string ComponentElementsToString(string[] components)
		{
			return string.Join(".", components).Replace(".", "_");
		}
		private static string GetPanelId(string metadataQualifiedName, string[] instanceComponents)
		{
			string components = ComponentElementsToString(instanceComponents);
			return $"{metadataQualifiedName}_{components}";
		}

		/// <summary>
		/// Unlike the id, dots in the object name are replaced too.
		/// </summary>
		private static string GetPanelName(string objName, string[] components)
		{
			string componentsName = ComponentElementsToString(components);
			return $"{objName}_{componentsName}".Replace(".", "_");
		}

		/// <summary>
		/// Binds each section parameter to the detail parameter at the same position, by name;
		/// extra section parameters stay unbound. Example: detail (A, B) and section (X, Y, Z) give
		/// X from A, Y from B, and Z unchanged.
		/// </summary>
		private void setParameterValues(PanelDefinition parentPanel, WWSectionDefinition panel)
		{
			if (parentPanel.Parameters != null)
			{
				int j = 0;
				foreach (AParameterDeclaration newparm in panel.Parameters.Parameter)
				{
					if (j < parentPanel.Parameters.Parameter.Count)
					{
						newparm.ValueFrom = parentPanel.Parameters.Parameter[j].Name;
					}
					j++;
				}
			}
		}

		/// <summary>
		/// For non-master panels, adds an "in" parameter and a variable named Mode of type
		/// character(3) unless ones with that name exist. A master panel only gets an empty
		/// parameter list if it had none. For sections this runs after setParameterValues, so the
		/// added Mode gets no ValueFrom.
		/// </summary>
		private static void addModeParameter(PanelDefinition panel, bool isMaster)
		{
			if (panel.Parameters == null)
				panel.Parameters = new ParametersDeclaration();

			if ((!isMaster) && (panel.Parameters.Parameter.Find(p => p.Name == "Mode") == null))  /* Add Mode parameter*/
			{
				ParameterDeclaration mode = new ParameterDeclaration()
				{
					Name = "Mode",
					Expression = ExpressionsHelper.CreateVariableExpression("Mode", null),
					Accessor = "in"
				};

				GeneratorType TypeMode = GeneratorType.FromType("character", 3, 0);
				mode.GeneratorType = TypeMode.ToString();
				// Rebuilt once the type exists, so the expression carries character(3).
				mode.Expression = ExpressionsHelper.CreateVariableExpression("Mode", TypeMode);

				panel.Parameters.Parameter.Add(mode);
			}

			if ((!isMaster) && panel.Variables == null)
				panel.Variables = new WWPanelVariables();

			if ((!isMaster) && (panel.Variables.Variable.Find(v => v.Name == "Mode") == null))  /* Add Mode variable */
			{
				WWvariable modeVariable = new WWvariable()
				{
					Name = "Mode",
					Type = "character",
					Length = "3",
				};
				panel.Variables.Variable.Add(modeVariable);
			}
		}

		/// <summary>
		/// True when some layout's allContent control has Display "Link"; the search stops at the
		/// first such layout.
		/// </summary>
		private static bool hasNavigateAction(List<LayoutDefinition> layouts)
		{
			bool hasNavigateAction = false;
			foreach (LayoutDefinition layout in layouts)
			{
				hasNavigateAction = (((WWAllContentLayout)getControl(layout.Table, "allContent"))?.Display == "Link");
				if (hasNavigateAction)
					break;
			}
			return hasNavigateAction;
		}


		/// <summary>
		/// Walks rows and cells and reads, through reflection and ignoring case, the property named
		/// controlType from the first cell of that type. A "table" cell returns the result of
		/// searching its nested table, even when that result is null.
		/// </summary>
		private static object getControl(TableDefinition table, string controlType)
		{
			BindingFlags flags = BindingFlags.Public | BindingFlags.IgnoreCase | BindingFlags.Instance;
			foreach (RowDefinition row in table.Row)
			{
				foreach (WWCellLayout cell in row.Cell)
				{

					if (cell.CellType == "table")
					{
						PropertyInfo subTablePropertyInfo = cell.GetType().GetProperty("table", flags);
						if (subTablePropertyInfo == null)
							continue;
						return getControl((TableDefinition)subTablePropertyInfo.GetValue(cell), controlType);
					}

					if (cell.CellType == controlType.ToLower())
					{
						PropertyInfo PropertyNameInfo = cell.GetType().GetProperty(controlType, flags);
						if (PropertyNameInfo != null)
						{
							return PropertyNameInfo.GetValue(cell);
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Security is on for any level other than "SecurityNone", keeping that level; a missing
		/// key turns it off.
		/// </summary>
		private static PanelIntegratedSecurity getIntegratedSecurity(Dictionary<string, string> instanceProperties)
		{
			if (instanceProperties.ContainsKey("@IntegratedSecurityLevel")
				&& instanceProperties["@IntegratedSecurityLevel"] != "SecurityNone")
				return new PanelIntegratedSecurity { Enable = true, Level = instanceProperties["@IntegratedSecurityLevel"] };
			else
				return new PanelIntegratedSecurity { Enable = false };
		}
	}
}
