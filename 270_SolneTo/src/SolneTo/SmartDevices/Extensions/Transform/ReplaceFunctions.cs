/*
 * Rewrites two function calls into method calls on the app property of self, typed AppContainer,
 * keeping the original parameters. Core_getMessageText becomes app.getMessageText(...) and
 * EldeRen__SD__Interop_open becomes app.open(...). All other functions are left unchanged.
 */
using System;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using static Jalnora.Generators.Metadata.WWSD.Common.Statement;
using Jalnora.Generators.Metadata.BC.Common;
using Jalnora.Generators.Metadata.GXApp.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class ReplaceFunctions : MetadataVisitor
	{
		public override bool Visitor(string path, Type t, object o, out object oNew)
		{
			oNew = o;
			if ((o is FunctionExpression))
			{
				FunctionExpression fe = o as FunctionExpression;
				if (fe.FuncName == "Core_getMessageText")
				{
					// Null is passed as the data type of the new method call, and the node is
					// replaced with it.
					oNew = ExpressionsHelper.CreateMethodExpression(
							ExpressionsHelper.CreatePropertyExpression(
							"app",
							GeneratorType.FromType("AppContainer"), ExpressionsHelper.CreateSelfExpression()),
							"getMessageText",
							null,
							fe.Parameters);
					return true;
				}
				if (fe.FuncName == "EldeRen__SD__Interop_open")
				{
					oNew = ExpressionsHelper.CreateMethodExpression(
							ExpressionsHelper.CreatePropertyExpression(
							"app",
							GeneratorType.FromType("AppContainer"), ExpressionsHelper.CreateSelfExpression()),
							"open",
							null,
							fe.Parameters);
					return true;
				}
			}
			return false;
		}
	}
}
