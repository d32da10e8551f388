/*
 * Rewrites member names on references to user controls so they match the names each control
 * declares. When the walk reaches the root path "/", it loads the panel's or dashboard's UI
 * elements into a manager. For each later node, it resolves the target's type through that
 * manager. Property expressions and dynamic-property lists get the declared property name, or a
 * normalized fallback. Method expressions get the declared method name, or keep their own. The
 * manager is filled only at "/", so the root must be visited before any expression for control
 * lookups to succeed.
 */
namespace SolneTo.SmartDevices.Extensions.Transform
{
	using System;
	using System.Collections.Generic;
	using Jalnora.Common.Diagnostics;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Objects.UserControls;
	using Jalnora.Generators;
	using Jalnora.Generators.Extensions;
	using Jalnora.Generators.Metadata.KB.Common;
	using Jalnora.Generators.Metadata.UC.Common;
	using Jalnora.Generators.Metadata.WWSD.Common;
	using Web.Generator.Services;

	public class NormalizeUCMembersExpressions : MetadataVisitor
	{
		/// <summary>
		/// Holds the root component's UI elements once they are loaded at "/"; getUCType looks
		/// controls up in it by name.
		/// </summary>
		private UIModelElementsManager uiElementsManager = new UIModelElementsManager();

		public override bool Visitor(string path, Type t, object o, out object oNew)
		{
			oNew = o;
			// Test just for Start
			if (path == "/" )
			{
				var metadata = this.RootNode as ComponentDefinition;
				// For a root that is neither a panel nor a dashboard, the visitor returns true at
				// once and leaves the manager empty.
				if(metadata is PanelDefinition )
				{
					uiElementsManager.Initialize(metadata as PanelDefinition);
				}else if(metadata is DashboardDefinition )
				{
					uiElementsManager.Initialize(metadata as DashboardDefinition);
				}else	return true;
			}
			var expr = o as PropertyExpression;
			if (expr != null) {
				var targetType = getTargetType(expr.Target);
				// Only targets typed "USERCONTROL/..." are touched; property names on any other
				// target stay as written.
				if (targetType.Type.StartsWith ("USERCONTROL/")) {
					var ucProp = MainServices.AppDataManager.FindUCProperty(targetType, expr.PropName);
					// A declared property wins with its exact Name; otherwise the name is
					// normalized, e.g. "myPROP" becomes "Myprop", while "Visible" maps to
					// "visible".
					expr.PropName = ucProp != null ? ucProp.Name : UCHelpers.NormalizePropertyName(expr.PropName);
				}
			}
			else
			{
				var mthExpr = o as MethodExpression;
				if (mthExpr != null) {
					var targetType = getTargetType (mthExpr.Target);
					if (targetType.Type.StartsWith ("USERCONTROL/")) {
						var ucMethod = MainServices.AppDataManager.FindUCMethod(targetType, mthExpr.MethName);
						// Unlike properties, a method the control does not declare keeps its
						// original name unchanged.
						mthExpr.MethName = ucMethod != null ? ucMethod.Name : mthExpr.MethName;
					}
				}
				else
				{
					if (o is DynpropControl)
					{
						DynpropControl dynUc = o as DynpropControl;
						var ucType = getUCType(dynUc.Control);
						// When the control name does not resolve to a user control, the property
						// list is left as it is.
						if(ucType != null)
						{
							List<string> cleanProperties = new List<string>();
							foreach (string dynProperty in dynUc.Property)
							{
								var ucProp = MainServices.AppDataManager.FindUCProperty(ucType, dynProperty);
								var cleanPropName = ucProp != null ? ucProp.Name : UCHelpers.NormalizePropertyName(dynProperty);
								cleanProperties.Add(cleanPropName);
							}
							// The new list replaces the old one with the same count and order, one
							// cleaned name per entry.
							dynUc.Property = cleanProperties;
						}
					}
				}
			}
			// Every node except an unrecognized root returns false here, whether or not anything
			// was rewritten.
			return false;
		}

		/// <summary>
		/// Control and variable expressions first try their ExprValue as a UI element name, so a
		/// user control yields "USERCONTROL/&lt;type&gt;". Otherwise, and for any other expression
		/// kind, the type comes from the expression's data type.
		/// </summary>
		private GeneratorType getTargetType(Jalnora.Generators.Metadata.WWSD.Common.Expression target)
		{
			if (target is ControlExpression)
			{
				var expr = target as ControlExpression;
				var res = getUCType(expr.ExprValue);
				return res == null ? GeneratorType.FromType(target.ExprDataType) : res;
			}else if (target is VariableExpression)
			{
				var varExpr = target as VariableExpression;
				var res = getUCType(varExpr.ExprValue);
				return res == null ? GeneratorType.FromType(target.ExprDataType) : res;
			}
			return GeneratorType.FromType(target.ExprDataType);
		}

		/// <summary>
		/// A UsercontrolDefinition always yields a type. A CellDefinition yields one only when its
		/// ControlType is set. An unknown name or any other element kind gives null.
		/// </summary>
		private GeneratorType getUCType(string typeName)
		{
			var ucElement = uiElementsManager.Find (typeName);
			var ucDef = ucElement?.UIElement as UsercontrolDefinition;
			if (ucDef != null)
				return GeneratorType.FromType ($"USERCONTROL/{ucDef.ControlType}");
			var ucExpr = ucElement?.UIElement as CellDefinition;
			if (ucExpr != null && ucExpr.ControlType != null)
				return GeneratorType.FromType ($"USERCONTROL/{ucExpr.ControlType}");
			return null;
		}
	}
}
