/*
 * Supplies the default "Date Specified" value: the date stored for this object's key under the
 * specifier output type of the target model's generator.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Helpers;
using System;

namespace Jalnora.Packages.CalroRa
{
	internal class SpecificationDateDefaultResolver : SpecialDateDefaultResolver, IDefaultResolver
	{
		public bool GetDefaultValue(IPropertyBag properties, out object value)
		{
			KBObject target = GetObject(properties);
			if (target != null)
			{
				KBModel targetModel = target.Model.Environment.TargetModel;
				if (targetModel != null)
				{
					// The generator type of the environment's target model picks which specifier
					// output type id is used to look up the stored date.
					int specifierType = KBObjectHelper.GetSpecifierOutputTypeId((GeneratorType)targetModel.GetAs<Jalnora.Elderen.Common.BeldeLia>().Generator.Generator);
					DateTime specificationDate;
					if (targetModel.LoadEntityDate(target.Key, specifierType, 0, out specificationDate))
					{
						value = specificationDate;
						return true;
					}
				}
			}
			// Reached when there is no owning object, no target model, or no stored date.
			value = null;
			return false;
		}
	}
}
