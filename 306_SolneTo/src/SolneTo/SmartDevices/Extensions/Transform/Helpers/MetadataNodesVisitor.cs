/*
 * Generic visitor that collects every visited node whose runtime type is exactly one of the given
 * types and is also assignable to T. Collect wraps a single expression in a synthetic action list
 * holding one command statement, so apply can walk it like action code. It then returns the
 * matches in visit order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.Helpers
{
	public class MetadataNodesVisitor<T> : Jalnora.Generators.Extensions.MetadataVisitor
    {
		Type[] types;
		List<T> elements = new List<T>();

		public MetadataNodesVisitor(params Type[] t)
		{
			RegisterRules("*");

			types = t;
		}

		public static List<T> Collect(Jalnora.Generators.Metadata.WWSD.Common.Expression root, params Type[] types)
		{
			ActionComponents fakeActions = new ActionComponents() { Action = new List<Statement>() { 
																		  new CommandExpressionStatement() { CommandExpression = root }
																		} };

			MetadataNodesVisitor<T> searcher = new MetadataNodesVisitor<T>(types);
			searcher.apply(fakeActions, "");

			return searcher.elements;
		}

		public override bool Visitor(string path, Type t, object o, out object oOut)
		{
			oOut = o;
			// The Contains test uses the exact runtime type, so subclasses of a listed type are
			// not collected.
			if (o != null && types.Contains(o.GetType()) && o is T)
			{
				elements.Add((T)o);
			}
			return false;
		}
	}
}
