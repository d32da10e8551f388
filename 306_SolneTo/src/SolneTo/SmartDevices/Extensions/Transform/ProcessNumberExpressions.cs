/*
 * Passes each number literal's text through ExpressionsHelper.RemoveLeadingZeros, changing the
 * node in place; every node goes back unchanged as oOut and Visitor returns false for all of them.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.GXApp.Common.WWSDForBC;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class ProcessNumberExpressions : MetadataVisitor
    {
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            bool visitChildren = false;
			oOut = o;
			if(o is NumberExpression)
            {
                (o as NumberExpression).ExprValue = ExpressionsHelper.RemoveLeadingZeros((o as NumberExpression).ExprValue);
            }
            return visitChildren;
		}
    }
}
