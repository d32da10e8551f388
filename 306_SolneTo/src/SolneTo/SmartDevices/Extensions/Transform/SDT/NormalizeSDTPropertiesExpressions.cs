/*
 * Replaces property reads on SDT-typed values with SDT property expressions built from the
 * application's SDT metadata. When a target's data type starts with SDT/, the property is looked
 * up on that type, with a second lookup when the target is itself a property. On a hit the new
 * node is walked again and returned; otherwise the node is left as it is.
 */
using System;

using Jalnora.Generators;
using Jalnora.Generators.Extensions;
using Jalnora.Generators.Metadata.WWSD.Common;
using Jalnora.Generators.Metadata.GXApp.Common;
using Web.Generator.Services;
namespace SolneTo.SmartDevices.Extensions.Transform.SDT
{
	
	public class NormalizeSDTPropertiesExpressions : MetadataVisitor

	{
		public override bool Visitor(string path, Type t, object o, out object oNew)
		{
			oNew = o;
            if (o is PropertyExpression)
			{
				PropertyExpression orgExpre = o as PropertyExpression;

				GeneratorType expreOwnerType = GeneratorType.FromType((orgExpre.Target as Expression).ExprDataType);
				if (expreOwnerType.Type.StartsWith("SDT/"))
				{
					SDTElement element = MainServices.AppDataManager.FindSDTProperty(expreOwnerType, orgExpre.PropName, true);
					if (element == null)
					{						
						if ((orgExpre.Target as PropertyExpression) != null)
						{
							GeneratorType serviceInput = GeneratorType.FromType((orgExpre.Target as PropertyExpression).ExprDataType);
							element = MainServices.AppDataManager.FindSDTProperty(serviceInput, orgExpre.PropName, true);
						}
					}

					if (element != null)
					{
						oNew = ExpressionsHelper.CreatePropertyExpression_SDT(element, orgExpre.ExprDataType, orgExpre.Target);
						// The replacement is visited as well, so SDT reads nested inside it are
						// normalized too.
						apply(oNew, path);
						return true;
					}
				}


			}

			return false;

		}
	}


}
