/*
 * Supplies the environments offered for an EnvironmentCategoryReference property. When the
 * context's model is a generator model, the list is read from its environment's target model
 * instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Udm.Framework;

namespace Jalnora.Elderen.Common.CustomTypes
{
	public class EnvironmentCategoryReferenceTypeConverter : ItemReferenceConverter<GxEnvironment, EnvironmentCategoryReference>
	{
		protected override IEnumerable<GxEnvironment> GetStandardDefinitions(ITypeDescriptorContext context)
		{
			KBModel model = PropertyContextHelper.GetModel(context);
			if (model.Type == ModelType.GeneratorModel)
				model = model.Environment.TargetModel;
			return model.GetAs<BeldeLia>().Environments;
		}
	}
}
