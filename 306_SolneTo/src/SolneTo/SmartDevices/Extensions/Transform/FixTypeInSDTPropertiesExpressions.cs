/*
 * Rewrites the data type of an SDT property expression so it names the matched property, as
 * "<type>-<property>". Bare property expressions and assignments from a constructor into a
 * property are both handled; for assignments, the constructor expression also takes the property's
 * rewritten type.
 */
using System;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class FixTypeInSDTPropertiesExpressions : MetadataVisitor
	{
		public override bool Visitor(string path, Type t, object o, out object oNew)
		{
			oNew = o;

			if (o is AssignStatement && ((o as AssignStatement).Expression is ConstructorExpression))
			{
				AssignStatement assignSt = o as AssignStatement;

				if (assignSt.AssignExpression is PropertyExpression)
				{
					FixPropertySDTType((assignSt.AssignExpression as PropertyExpression));
					// Runs after the fix, so the constructor gets the already suffixed type.
					assignSt.Expression.ExprDataType = assignSt.AssignExpression.ExprDataType;
				}

			}
			else
			if (o is PropertyExpression)
			{
				PropertyExpression assign = o as PropertyExpression;
				FixPropertySDTType(assign);
			}
			return false;
		}

		private void FixPropertySDTType(PropertyExpression prop)
		{
			if (prop.Target != null)
			{
				var objExprType = GeneratorType.FromType(prop.ExprDataType);
				var sdtProp = Web.Generator.Services.MainServices.AppDataManager.FindSDTProperty(objExprType, prop.PropName, true);
				if (sdtProp != null)
				{
					// Example: type "SDT/Customer" with a found property named Address becomes
					// "SDT/Customer-Address".
					objExprType.Type = $"{objExprType.Type}-{sdtProp.Name}";
					prop.ExprDataType = objExprType.ToString();
				}
			}
		}
	}
}
