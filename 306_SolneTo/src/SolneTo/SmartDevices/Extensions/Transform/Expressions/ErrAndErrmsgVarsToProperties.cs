/*
 * Rewrites references named err or errmsg, in any letter case, into the properties err and errMsg
 * on the AppService type, keeping each reference's data type. Plain variables are always
 * rewritten. Properties are rewritten only when they are read from the local model,
 * state.localModel.
 */
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Metadata.GXApp.Common;
using SolneTo.SmartDevices.Extensions.Transform.Preprocess.DataModel;
using System;

namespace SolneTo.SmartDevices.Extensions.Transform.Expressions
{
    public class ErrAndErrmsgVarsToProperties : MetadataVisitor
    {
        
		public override bool Visitor(string path, Type t, object o, out object oOut)
        {

			bool status = false;
			
			oOut = o;

			// Every variable and property expression returns true, whether rewritten or not; other
			// nodes return false.
			if (o is VariableExpression)
			{
				VariableExpression expre = o as VariableExpression;

				// The match ignores case: ErrMsg lowers to errmsg and becomes AppService.errMsg.
				if (expre.ExprValue.ToLower() == "err")
				{
					oOut = createAppServicePropertyExpression("err", GeneratorType.FromType(expre.ExprDataType));
				}
				if (expre.ExprValue.ToLower() == "errmsg")
				{
					oOut = createAppServicePropertyExpression("errMsg", GeneratorType.FromType(expre.ExprDataType));
				}
				return true;
			}
			else

			if (o is PropertyExpression)
			{
				PropertyExpression expre = o as PropertyExpression;
				// The target must be state.localModel, as tested by CreateDataModel, or the
				// property is kept.
				if (expre.PropName.ToLower() == "err" && CreateDataModel.IsLocalModelExpression(expre.Target))				
				{
					oOut = createAppServicePropertyExpression("err", GeneratorType.FromType(expre.ExprDataType));
				}

				if (expre.PropName.ToLower() == "errmsg" && CreateDataModel.IsLocalModelExpression(expre.Target))								
				{
					oOut = createAppServicePropertyExpression("errMsg", GeneratorType.FromType(expre.ExprDataType));
				}

                return true;
            }
			return status;

		}

		/// <summary>
		/// The property is built on the AppService type expression, not on an instance.
		/// </summary>
		private Expression createAppServicePropertyExpression(string varName, GeneratorType varGeneratorType)
		{
			return ExpressionsHelper.CreatePropertyExpression(varName, varGeneratorType,
			ExpressionsHelper.CreateTypeExpression(GeneratorType.FromType("AppService")));

		}
	}
}
