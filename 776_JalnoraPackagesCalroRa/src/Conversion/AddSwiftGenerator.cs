/*
 * For each version with a SmartDevices category, adds a Swift category through the shared helper.
 * When the helper reports a change, it also adds a Swift generator to the environment target
 * model, but only if that model has a LocalHttpClient generator.
 */
using System;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.CalroRa.Resources;

namespace Jalnora.Packages.CalroRa.Conversion
{
	/// <summary>
	/// If there is a SmartPhone, add "Swift" category and generator if they don't exist
	/// </summary>
	internal class AddSwiftGenerator : BaseConversion
	{
		public override string Id => "AddSwiftGenerator";

		public override bool Execute(KnowledgeBase kb)
		{
			foreach (KBVersion version in KBVersion.GetAll(kb, true))
			{
				if (GeneratorCategory.GetCategory(version.Model, "SmartDevices") != null)
				{
					// A Swift category that already exists as non-user makes this false, so that
					// version's generators are left untouched.
					if (AddFrontendGenerators.AddGeneratorCategory(version.Model, "Swift", false, GeneratorType.Swift))
					{
						KBModel model = version.Environment.TargetModel;

						if (model == null) { continue; }

						var generatorsPart = model.Parts.Get<GeneratorsPart>();

						if (!generatorsPart.Generators.All(gen => (gen.GeneratorType != GeneratorType.LocalHttpClient)))
						{
							AddFrontendGenerators.AddGenerator(generatorsPart, "Swift", GeneratorType.Swift);
							model.Save();
						}
					}
				}
			}

			return true;
		}
	}
}
