/*
 * Acts only on the root path, where it turns the component's grid controllers and panel UI
 * controllers into variable declarations whose initializer is a constructor call built as text.
 * Each grid controller constructor gets the control name, a data-model constructor or null, the
 * UI-model type, an array describing nested grids, the identity column name and an options object.
 * Select and hidecode controllers get panel-service getters for their data providers as arguments.
 * Other panel controllers are declared with no initializer. It returns false for every node,
 * including the root.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using SolneTo.SmartDevices.Extensions.Transform.UIControllers;
using Web.Generator.Services.Services;
using Web.Generator.Services;

namespace SolneTo.SmartDevices.Extensions.Transform.Controllers
{
	public class DeclareControllersVars : MetadataVisitor
	{
		private ComponentDefinition panel;
		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			bool propagateToChildren = false;
			oOut = o;
			
			if (path == "/")
			{
				panel = RootNode as ComponentDefinition;
				
				foreach (GridControllerDefinition l in panel.GridControllers.AsEnumerable().Reverse())
				{
					List<string> ctorParams = new List<string>();
					ctorParams.Add(string.Format("\"{0}\"", l.ControlName));
					ctorParams.Add(string.Format("{0}", getValidGridControllerDataModelCtor(l.DataModelType)));
					ctorParams.Add(string.Format("{0}", Services.Types.GetName(l.UIModelType)));
					ctorParams.Add(string.Format("{0}", getGridContentCtorParameters(l)));
					ctorParams.Add(string.Format("\"{0}\"", l.IdentityColumnName));
					// Doubled braces are literal braces in string.Format, so GridRowsSize 10
					// yields {uiModelDefaultsFn: this.__viewManager.getUIModelDefaults,
					// gridRowsPerPage: 10 }.
					ctorParams.Add(string.Format("{{uiModelDefaultsFn: this.__viewManager.getUIModelDefaults, gridRowsPerPage: {0} }}", l.GridRowsSize));
					VariableExpression varExpr = l.GridControllerExpression as VariableExpression;
					// Produces text such as new T("Grid1",null,U,[],"Id",{...}), where T and U are
					// the names Services.Types gives the controller and UI-model types. The
					// variable expression's value becomes the declared variable's name.
					string ctor = string.Format("new {0}({1})", Services.Types.GetName(varExpr.ExprDataType), string.Join(",", ctorParams));
					MetadataVariablesManager.DeclareVariable(panel, varExpr.ExprValue, GeneratorType.FromType(varExpr.ExprDataType), false, ctor);
				}
				
				foreach (PanelUIController c in panel.PanelUIControllers)
				{
					GeneratorType contollerGeneratorType;
					contollerGeneratorType = GeneratorType.FromType(c.GeneratorType);
					
					PanelUISelectController retSelect = c as PanelUISelectController;
					if (retSelect != null)
					{
						List<string> ctorParams = new List<string>();
						if (!String.IsNullOrEmpty(retSelect.OptionsDataProvider))
						{
							// The options getter comes from the panel service, so
							// OptionsDataProvider 'Countries' gives
							// this.panelService.getCountries. With no options provider the
							// constructor takes no arguments.
							ctorParams.Add(string.Format("this.panelService.get{0}", retSelect.OptionsDataProvider));
						}

						string ctor = string.Format("new {0}({1})", Services.Types.GetName(contollerGeneratorType.ToString()), string.Join(",", ctorParams));
						MetadataVariablesManager.DeclareVariable(panel, c.ControllerName, contollerGeneratorType, false, ctor);
					}
					else
					{
						PanelUIHidecodeController retHidecode = c as PanelUIHidecodeController;
						if (retHidecode != null)
						{
							List<string> ctorParams = new List<string>();
							// The hidecode provider getter is always the first argument. The
							// options getter follows it only when an options provider is set.
							ctorParams.Add(string.Format("this.panelService.get{0}", retHidecode.HidecodeDataprovider));
							if (!String.IsNullOrEmpty(retHidecode.OptionsDataProvider))
							{
								ctorParams.Add(string.Format("this.panelService.get{0}", retHidecode.OptionsDataProvider));
							}

							string ctor = string.Format("new {0}({1})", Services.Types.GetName(contollerGeneratorType.ToString()), string.Join(",", ctorParams));
							MetadataVariablesManager.DeclareVariable(panel, c.ControllerName, contollerGeneratorType, false, ctor);
						}
						else
						{
							MetadataVariablesManager.DeclareVariable(panel, c.ControllerName, contollerGeneratorType, false, null);
						}
					}
				}				
			}
			
			return propagateToChildren;
		}

		/// <summary>
		/// Builds an array literal with one object per nested grid, such as [{id:'x', controller:
		/// this.y, dataModelName:'z', uiModelName:'w' }]. With no nested grids the result is [].
		/// </summary>
		string getGridContentCtorParameters(GridControllerDefinition controller)
		{
			List<string> list = new List<string>();
			foreach (GridControllerSublevelDefinition nestedGridController in controller.NestedGrids)
			{
				list.Add(string.Format("{{id:'{0}', controller: this.{1}, dataModelName:'{2}', uiModelName:'{3}' }}",
				                       nestedGridController.DynControlName,
				                       nestedGridController.GridControllerName,
				                       nestedGridController.EntityCollectionName,
				                       nestedGridController.UIEntityCollectionName));
			}
			return "[" + string.Join(", ", list) + "]";
		}

		/// <summary>
		/// For a scalar or 'Unknown' data-model type the constructor argument is the literal null.
		/// Any other type is passed by its Services.Types name.
		/// </summary>
		string getValidGridControllerDataModelCtor(string dataModelType)
		{
			GeneratorType gt = GeneratorType.FromType(dataModelType);
			if (gt.Type == "VarChar" ||
			    gt.Type == "Numeric" ||
			    gt.Type == "Boolean" ||
			    gt.Type == "Character" ||
			    gt.Type == "LongVarChar" ||
			    gt.Type == "Unknown")
			{
				return "null";
			}
			return Services.Types.GetName(dataModelType);
		}
	}
}
