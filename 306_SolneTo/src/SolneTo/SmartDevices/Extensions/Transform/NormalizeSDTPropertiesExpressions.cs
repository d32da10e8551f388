/*
 * Replaces the name in a property reference on an SDT typed target with the name found in the SDT
 * definition. The property is first looked up on the target's type. If that fails and the target
 * is itself a property expression, it is looked up on that target's own expression type.
 */
using System;
using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform
{
	public class NormalizeSDTPropertiesExpressions : MetadataVisitor
	{
		public override bool Visitor(string path, Type t, object o, out object oNew)
		{
			oNew = o;
			
			if (o is PropertyExpression)
			{
				PropertyExpression prop = o as PropertyExpression;
				GeneratorType ObjExprType = GeneratorType.FromType(prop.Target.ExprDataType);
				// Only targets whose type starts with "SDT/" are examined.
				if (ObjExprType.Type.StartsWith("SDT/"))
				{
					var sdtProp = Web.Generator.Services.MainServices.AppDataManager.FindSDTProperty(ObjExprType, prop.PropName, true);
					if (sdtProp == null)
					{
						if (prop.Target as PropertyExpression is PropertyExpression targetProp)
						{
							GeneratorType ObjTargetExprType = GeneratorType.FromType(targetProp.ExprDataType);
							sdtProp = Web.Generator.Services.MainServices.AppDataManager.FindSDTProperty(ObjTargetExprType, prop.PropName, true);
						}
					}
					if (sdtProp != null)
					{
						// Only the name changes; the target and the types stay as they were.
						prop.PropName = sdtProp.Name;
					}
				}
			}

			return false;
		}
	}
}
