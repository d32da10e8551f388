/*
 * Replaces command statements that call a method on an object expression whose value starts with a
 * fixed namespace-like prefix. The replacement is an SD action call statement built from the
 * method name and the parameters. The parameters are then passed to apply with the current path,
 * and true is returned so the walker substitutes the new statement.
 */
using System;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.Expressions
{
    public class SDActionsToCallSD : Jalnora.Generators.Extensions.MetadataVisitor
    {
		public override bool Visitor(string path, System.Type t, object o, out object oOut)
		{
			oOut = o;
			CommandExpressionStatement stm = o as CommandExpressionStatement;
			if (stm != null)
			{
				MethodExpression methodExp = stm.CommandExpression as MethodExpression;
				if (methodExp != null)
				{
					GxObjectExpression sdTarget = methodExp.Target as GxObjectExpression;
					if ( sdTarget != null && isSDAction(sdTarget) )
					{
						oOut = ExpressionsHelper.CreateSDActionCallStatement(methodExp.MethName, methodExp.Parameters);

						// The parameters move into the new statement, so they are passed to apply
						// here after the replacement is built.
						apply(methodExp.Parameters, path);
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Matches by prefix only, so any member under that namespace-like prefix counts as an
		/// action.
		/// </summary>
		private bool isSDAction(GxObjectExpression objExp)
		{

			return (
						objExp.ExprValue.StartsWith("GeneXus.SD.Actions")	
				    );
		}
	}
}
