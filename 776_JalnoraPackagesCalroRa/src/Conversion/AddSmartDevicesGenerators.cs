/*
 * For every knowledge base version whose model already has a "SmartDevices" generator category,
 * ensures that "Android" and "Swift" categories exist and that the SmartDevices category is
 * flagged as a user category. If the version's target model has a SmartDevices environment,
 * Android and Swift environments are added to it and the model is saved. AddGeneratorCategory
 * creates or updates one category and saves it only when something changed. AddGenerator adds an
 * environment only when none of that generator type exists, so running the conversion again adds
 * no duplicates. Execute returns true in every case.
 */
using System.Linq;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Resources = Jalnora.Packages.CalroRa.Resources;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class AddSmartDevicesGenerators : BaseConversion
	{
		public override string Id { 
			get
			{
				return "AddAndroidAndIosGenerators";
			}
		}
		public override string Message
		{
			get
			{
				return Resources.Messages.AddAndroidAndObjectiveCGenerators;
			}
		}

		public override bool Execute(KnowledgeBase kb)
		{
			foreach (KBVersion version in KBVersion.GetAll(kb, true))
			{				
				GeneratorCategory catSD = GeneratorCategory.GetCategory(version.ModelVersion, "SmartDevices");
				if (catSD != null){ 
					// The two new categories are created with IsUser false, while the existing
					// SmartDevices category is forced to IsUser true.
					AddGeneratorCategory(version.ModelVersion, 
					                     "Android", 
					                     false, 
					                     GeneratorType.Android);
					AddGeneratorCategory(version.ModelVersion, 
					                     "Swift", 
					                     false, 
					                     GeneratorType.Swift);
					AddGeneratorCategory(version.ModelVersion, 
					                     "SmartDevices", 
					                     true,
					                     GeneratorType.SmartDevices);
					
					// The categories are already saved by this point, so a null target model skips
					// only the environment step for this version.
					KBModel definition = version.GetEnvironment().TargetModel;
					if (definition == null)
						continue;

					EnvironmentsPart envPart = definition.Parts.Get<EnvironmentsPart>();
					// This is true when at least one environment is of type SmartDevices; with an
					// empty environment list, All is true and nothing is added.
					if (!envPart.Environments.All(
					    gen => gen.GeneratorType != GeneratorType.SmartDevices))
					{
						AddGenerator (envPart, 
						              "Android", 
						              GeneratorType.Android);
						AddGenerator (envPart, 
						              "Swift",
						              GeneratorType.Swift);										
						// The save runs whenever a SmartDevices environment exists, even if both
						// AddGenerator calls found their types already present.
						definition.Save();
					}
				}
			}
			
			return true;
		}
		
		internal static void AddGenerator(EnvironmentsPart envPart, string catName, GeneratorType generatorType)
		{
			if (envPart.Environments.All (env => env.GeneratorType != generatorType))
				envPart.AddEnvironment(catName, (int)generatorType);
		}
		
		internal static bool AddGeneratorCategory (KBModel model, string catName, bool isUser, GeneratorType generatorType)
		{
			GeneratorCategory cat = GeneratorCategory.GetCategory(model, catName);
			// A missing category is created with the given flag and default type; an existing one
			// has only IsUser corrected, and its DefaultType is left as it is.
			if (cat == null)
				cat = new GeneratorCategory( model, catName ) { IsUser = isUser, DefaultType = (int)generatorType };
			else if (cat.IsUser != isUser)
				cat.IsUser = isUser;
			else
				return false;

			cat.Save( new KBObjectSavePreferences() { AllowSaveInNoDesign = true } );
			return true;
		}
	}
}
