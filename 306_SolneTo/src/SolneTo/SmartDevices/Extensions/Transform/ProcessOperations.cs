/*
 * Lower-cases the Operator text of each logical expression in place; nodes are never replaced, and
 * Visitor returns false for every node.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.GXApp.Common.WWSDForBC;
using Jalnora.Generators.Metadata.WWSD.Common;
using System.Collections.Generic;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class ProcessOperations : MetadataVisitor
	{
        /// <summary>
        /// Keyed by the four arithmetic operator symbols, each mapped to a lower-case function
        /// name.
        /// </summary>
        private Dictionary<string, string> mapOperatoToFunction = new Dictionary<string, string>()
        {
			{"+","add"},
			{"-","subtract"},
			{"*","multiply"},
			{"/","divide"},

		};
		public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;
			if (o is LogicalExpression)
            {
                (o as LogicalExpression).Operator = (o as LogicalExpression).Operator.ToLower();
            }
			return false;
        }
    }
}
