/*
 * Declares one variable for each grid controller recorded on the root component, with a
 * constructor call built as text as its initializer. The visitor acts only on the root path. It
 * walks the controllers in reverse and builds the constructor arguments in this order: the control
 * name, a data model constructor or null, the UI model type name, an array of nested grid loaders
 * and an optional identity column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata;
using Jalnora.Generators.Metadata.WWSD.Common;
using SolneTo.SmartDevices.Extensions.Transform.UIModel;

namespace SolneTo.SmartDevices.Extensions.Transform.Bindings
{
	public class DeclareControllersVars : MetadataVisitor
	{
		private ComponentDefinition panel;

		/// <summary>
		/// Always returns false and hands the node back unchanged, so the only effect is on the
		/// variables declared on the panel.
		/// </summary>
		public override bool Visitor(string path, Type t, Object o, out Object oOut){
			bool res = false;
			oOut = o;
			
			if (path == "/") {
				this.panel = this.RootNode as ComponentDefinition;
				// Reverse<T> yields a reversed sequence and leaves GridControllers itself in its
				// original order, so the declarations come out last-registered first.
				foreach (GridControllerDefinition controller in this.panel.GridControllers.Reverse<GridControllerDefinition>()) {
					List<String> GridControllerParams = new List<String>();

					GridControllerParams.Add(String.Format("\"{0}\"",controller.ControlName));
					GridControllerParams.Add(String.Format("{0}",getValidGridControllerDataModelCtor(controller.DataModelType)));
					GridControllerParams.Add(String.Format("{0}",Web.Generator.Services.Services.Types.GetName(controller.UIModelType)));
					GridControllerParams.Add(String.Format("{0}",getGridContentCtorParameters(controller)));
					if (!String.IsNullOrEmpty(controller.IdentityColumnName))
						GridControllerParams.Add(String.Format("\"{0}\"",controller.IdentityColumnName));

					VariableExpression varC = controller.GridControllerExpression as VariableExpression;
					// For a controller Grid1 with one sublevel and an identity column, the text
					// reads new Type("Grid1",ModelOrNull,UIType,[{id:…, loader:
					// this.Grid1_load_…}],"Gxidentity"), with the arguments joined by commas and
					// no spaces.
					String GridControllerCtor = String.Format("new {0}({1})", Web.Generator.Services.Services.Types.GetName(varC.ExprDataType), String.Join(",", GridControllerParams));
					MetadataVariablesManager.DeclareVariable(this.panel, varC.ExprValue, GeneratorType.FromType(varC.ExprDataType), false, GridControllerCtor);
					
				}
			}
			
			return res;
		}

		private String getGridContentCtorParameters(GridControllerDefinition controller)
		{
			List<String> GridContentParams = new List<String>();
			foreach (GridControllerSublevelDefinition sublevel in controller.NestedGrids)
				GridContentParams.Add(String.Format("{{id:'{0}', loader: this.{1}_load_{2}}}", sublevel.DynControlName, controller.ControlName, sublevel.ControlName));

			return "["+String.Join(", ",GridContentParams)+"]";
		}

		private string getValidGridControllerDataModelCtor(string dataModelType)
		{
			GeneratorType generatorTypeModel = GeneratorType.FromType(dataModelType);
			// Scalar types and Unknown have no model class to construct, so the constructor
			// argument becomes the literal null.
			if (generatorTypeModel.Type == "VarChar" || generatorTypeModel.Type == "Numeric" ||
				generatorTypeModel.Type == "Boolean" || generatorTypeModel.Type == "Character" ||
				generatorTypeModel.Type == "LongVarChar" || generatorTypeModel.Type == "Unknown")
			{
				return "null";
			}

			return Web.Generator.Services.Services.Types.GetName(dataModelType);
		}

	}
}
