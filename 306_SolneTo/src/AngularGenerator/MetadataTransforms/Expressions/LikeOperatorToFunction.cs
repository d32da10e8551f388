/*
 * Rewrites each logical expression whose operator is exactly "like" into a call of a boolean
 * function named "like", passing the two operands as named parameters left and right. Any other
 * node is left as it is and false is returned.
 */
using System;
using Jalnora.Generators;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Extensions;

namespace AngularGenerator.MetadataTransforms.Expressions
{
    class LikeOperatorToFunction : MetadataVisitor
    {
        public override bool Visitor(string path, Type t, object o, out object oNew)
        {
            oNew = o;
            LogicalExpression op = o as LogicalExpression;

            if (op != null && op.Operator == "like")
            {
                // Both operands become Character parameters of length 20 with no decimals,
                // whatever type they had before.
                CallParameter introLeft = SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateCallParameter("left", "", op.Left, GeneratorType.FromType("Character", 20, 0));
                CallParameter introRight = SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateCallParameter("right", "", op.Right, GeneratorType.FromType("Character", 20, 0));

                oNew = SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateFunctionExpression("like", GeneratorType.FromType("boolean", 0, 0), SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateCallParameters(introLeft, introRight));
                return true;
            }

            return false;
        }
    }
    
}
