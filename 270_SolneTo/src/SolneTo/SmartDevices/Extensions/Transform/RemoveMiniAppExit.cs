/*
 * Replaces each method statement that calls Exit with a comment statement holding the call's text.
 * For example, a target whose value is "x" gives "x.Exit();".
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
	public class RemoveMiniAppExit : MetadataVisitor
	{
		public override bool Visitor(string path,Type t,  object o, out object oNew)
		{
			oNew = o;
			if ( o is MethodStatement)
			{
				MethodStatement ms = o as MethodStatement;
				if (ms.Method == "Exit")
				{
					// The target is read as a DatatypeExpression, and its ExprValue forms the text
					// before the method name.
					oNew = ExpressionsHelper.CreateCommentStatement((ms.TargetExpression as DatatypeExpression).ExprValue + "." + ms.Method + "();");
					return true;
				}
			}
			return false;
		}
	}
}
