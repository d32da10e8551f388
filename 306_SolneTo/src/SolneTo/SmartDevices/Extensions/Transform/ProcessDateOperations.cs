/*
 * Replaces arithmetic on dates and date-times with function or method calls, and the left
 * operand's type picks the rewrite. For DateTime, + becomes tadd and - becomes tdiff. For Date, +
 * becomes an AddDays call on the left operand and - becomes tdiff divided by 86400. Each
 * replacement is handed to apply at the same path and true is returned. Other operators or left
 * types leave the node as it is and return false.
 */
using System;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Generators;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
    public class ProcessDateOperations : MetadataVisitor
    {
        public override bool Visitor(string path, Type t, object o, out object oOut)
        {
            oOut = o;

            ArithmeticExpression pty = o as ArithmeticExpression;
            if (pty != null)
            {
                // Only the left operand's type is tested, so an addition with a number on the left
                // and a date on the right is not rewritten.
                GeneratorType leftExprType = GeneratorType.FromType(pty.Left.ExprDataType);
                GeneratorType rightExprType = GeneratorType.FromType(pty.Right.ExprDataType);

                if (leftExprType.Type == "DateTime")
                {
                    if (pty.Operator == "+")
                    {
                        // Both operands pass as parameters _left and _right, and the result is
                        // typed DateTime(10, 8).
                        oOut = SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateFunctionExpression("tadd", GeneratorType.FromType("DateTime", 10, 8),
                            SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateCallParameters(
                                SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateCallParameter("_left", "", pty.Left),
                                SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateCallParameter("_right", "", pty.Right)
                            ));
                        apply(oOut, path);
                        return true;
                    }
                    else if (pty.Operator == "-")
                    {
                        // Subtracting date-times yields tdiff, typed Numeric(9, 0), with the same
                        // two parameters.
                        oOut = SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateFunctionExpression(
                            "tdiff",
                            GeneratorType.FromType("Numeric", 9, 0),
                            SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateCallParameters(
                                SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateCallParameter("_left", "", pty.Left),
                                SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateCallParameter("_right", "", pty.Right)
                            ));
                        apply(oOut, path);
                        return true;
                    }

                }
                else if (leftExprType.Type == "Date")
                {
                    if (pty.Operator == "+")
                    {
                        // The right operand becomes the only argument of AddDays called on the
                        // left operand, and the result is typed Date(9, 0).
                        oOut = ExpressionsHelper.CreateMethodExpression(pty.Left, "AddDays", GeneratorType.FromType("Date", 9, 0), ExpressionsHelper.CreateCallParameters(ExpressionsHelper.CreateCallParameter("_right", "", pty.Right)));
                        apply(oOut, path);

                        return true;
                    }
                    else if (pty.Operator == "-")
                    {
                        // A new division node takes tdiff(_left, _right) as its left side and the
                        // number 86400 as its right side. For example, a tdiff of 172800 gives 2.
                        ArithmeticExpression n = new ArithmeticExpression();

                        n.Left = SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateFunctionExpression("tdiff", GeneratorType.FromType("Numeric", 9, 0),
                            SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateCallParameters(
                                SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateCallParameter("_left", "", pty.Left),
                                SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateCallParameter("_right", "", pty.Right)
                            ));
                        n.Operator = "/";
                        n.Right = SolneTo.SmartDevices.Extensions.ExpressionsHelper.CreateNumberExpression("86400");

                        oOut = n;
                        apply(oOut, path);

                        return true;
                    }
                }
            }

            return false;
        }
    }
}
