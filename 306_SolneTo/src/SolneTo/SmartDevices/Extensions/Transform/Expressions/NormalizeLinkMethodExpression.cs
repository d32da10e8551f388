/*
 * Rewrites method-call expressions named "link" during a metadata visitor walk. There are three
 * accepted target shapes. An object expression whose value begins with a fixed identifier prefix
 * becomes a string concatenation starting with "prc:" and the object name, followed by the
 * parameters. Any other object expression, or a property of a property of an object, becomes a
 * "linkUrl" call on the "nvg" property of self, with a "_target" string parameter inserted first.
 * Returning true tells the walker to use oOut in place of the node. Returning false leaves the
 * node unchanged.
 */
using System;

using Jalnora.Core;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Properties;
using Jalnora.Generators.Metadata.WWSD.Common;




using Jalnora.Architecture.UI.Framework.Packages;

using Ext = Jalnora.Generators.Extensions;

using Jalnora.Generators;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;



namespace SolneTo.SmartDevices.Extensions.Transform.Expressions
{
    public class NormalizeLinkMethodExpression : Jalnora.Generators.Extensions.MetadataVisitor
    {
		public override bool Visitor(string path, System.Type t, object o, out object oOut)
		{
			// Defaulting oOut to the input means every false return hands back the original node
			// untouched.
			oOut = o;
			MethodExpression m = o as MethodExpression;
			if (m != null && m.MethName == "link")
			{
				GxObjectExpression gxProcObject = m.Target as GxObjectExpression;
				// The prefix test runs before the general object branch, so matching objects never
				// become linkUrl calls.
				if (gxProcObject != null && isServerObjectTarget(gxProcObject))
				{
					string target = string.Format(@"prc:{0}", ExpressionsHelper.CallToObjectName(gxProcObject.ExprValue));
					Expression link = ExpressionsHelper.CreateStringExpression(target);

					// The expression tree is nested to the left, one pair of nodes per step. For
					// example, link(a, b) on object X yields (((("prc:X" + "?") + a) + ",") + b).
					if (m.Parameters.Parameter.Count > 0)
					{
						link = new ArithmeticExpression() { Left = link, Operator = "+", Right = ExpressionsHelper.CreateStringExpression("?") };
						link = new ArithmeticExpression() { Left = link, Operator = "+", Right = m.Parameters.Parameter[0].Expression };

						for (int i = 1; i < m.Parameters.Parameter.Count; i++)
						{
							CallParameter p = m.Parameters.Parameter[i];
							link = new ArithmeticExpression() { Left = link, Operator = "+", Right = ExpressionsHelper.CreateStringExpression(",") };
							link = new ArithmeticExpression() { Left = link, Operator = "+", Right = p.Expression };
						}
						oOut = link;
						return true;
					}
					else
					{
						// With no parameters the result is the bare target string, with no "?"
						// appended.
						oOut = ExpressionsHelper.CreateStringExpression(target);
						return true;
					}
				}

				GxObjectExpression gxObject = m.Target as GxObjectExpression;
				if (gxObject != null)
				{
					// The original call's parameter collection is passed in here, and the
					// "_target" parameter is inserted at index 0 of the new call's parameters, so
					// it comes before the caller's arguments.
					MethodExpression linkNvg = ExpressionsHelper.CreateMethodExpression(
												ExpressionsHelper.CreatePropertyExpression(
													"nvg",
													GeneratorType.FromType("CompositeService"),
													ExpressionsHelper.CreateSelfExpression()
												),
												"linkUrl",
												GeneratorType.FromType("varchar", 40),
												m.Parameters);

					string _target = ExpressionsHelper.CallToObjectName(gxObject.ExprValue);
					
					linkNvg.Parameters.Parameter.Insert(0,
					ExpressionsHelper.CreateCallParameter(
						"_target",
						"",
						ExpressionsHelper.CreateStringExpression(_target)
					));

					// Every parameter of the original call is retyped to varchar of length 40,
					// matching the linkUrl return type declared above.
					foreach (CallParameter cp in m.Parameters.Parameter)
					{
						cp.GeneratorType = GeneratorType.FromType("varchar", 40).ToString();
					}

					oOut = linkNvg;
					return true;
				}

				// Handles targets of the form Obj.P1.P2: propTarget holds P2 and objectProperty
				// holds P1. For example, the target string becomes "Obj-P1_P2", with Obj being the
				// result of CallToObjectName.
				PropertyExpression propTarget = m.Target as PropertyExpression;

				if (propTarget != null)
				{
					PropertyExpression objectProperty = propTarget.Target as PropertyExpression;
					if (objectProperty != null)
					{
						GxObjectExpression gxObject2 = objectProperty.Target as GxObjectExpression;
						if (gxObject2 != null)
						{
							MethodExpression linkNvg = ExpressionsHelper.CreateMethodExpression(
													ExpressionsHelper.CreatePropertyExpression(
														"nvg",
														GeneratorType.FromType("CompositeService"),
														ExpressionsHelper.CreateSelfExpression()
													),
													"linkUrl",
													GeneratorType.FromType("varchar", 40),
													m.Parameters);

							string _target = string.Format("{0}-{1}_{2}", ExpressionsHelper.CallToObjectName(gxObject2.ExprValue), objectProperty.PropName, propTarget.PropName);
							
							linkNvg.Parameters.Parameter.Insert(0,
							ExpressionsHelper.CreateCallParameter(
								"_target",
								"",
								ExpressionsHelper.CreateStringExpression(_target)
							));

							foreach (CallParameter cp in m.Parameters.Parameter)
							{
								cp.GeneratorType = GeneratorType.FromType("varchar", 40).ToString();
							}

							oOut = linkNvg;
							return true;
						}
					}
				}

			}
			// Reached for methods not named link, and for link calls whose target matches none of
			// the three shapes.
			return false;
		}

		/// <summary>
		/// True only when ExprValue is non-null and starts with the fixed identifier prefix; a null
		/// value yields false.
		/// </summary>
		private bool isServerObjectTarget(GxObjectExpression exp)
		{
			return exp.ExprValue != null && exp.ExprValue.StartsWith("84a12160-f59b-4ad7-a683-ea4481ac23e9");
		}
	}
}
