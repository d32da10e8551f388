/*
 * In every .NET class model, sets the category DefaultType of each Java-evolution generator
 * (Android, iOS, Java, Blackberry) to that generator's type cast to int. The category is saved
 * with AllowSaveInNoDesign set. Other generators and model types are left unchanged, and the
 * result is always true.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using System.Collections.Generic;

namespace Jalnora.Packages.CalroRa.Conversion
{
    internal class GeneratorCategoryDefaultTypes : BaseConversion
    {
		public const string ID = "GENERATOR_CATEGORY_DEFAULT_TYPES";
        public override string Id { get { return ID; } }

        public override bool Execute(KnowledgeBase kb)
        {
            // The loop runs over a copy of the model collection, so changes made to kb.Models
            // during saves do not affect the iteration.
            foreach (KBModel model in new List<KBModel>(kb.Models))
            {
                if (model.Type == ModelType.DotNetClass)
                {
                    foreach (GxGenerator generator in model.GetAs<BeldeLia>().Generators)
                    {
						GeneratorType genType = generator.GeneratorType;
						// The switch works as a filter: the four listed types break out to the
						// update, and any other type continues to the next generator.
						switch (genType)
						{
							case GeneratorType.JavaEvolutionAndroid:
							case GeneratorType.JavaEvolutionIOS:
							case GeneratorType.JavaEvolutionJava:
							case GeneratorType.JavaEvolutionBlackberry:
								break;
							default:
								continue;
						}
                        GeneratorCategory category = generator.Category;
                        category.DefaultType = (int)genType;
						category.Save(new KBObjectSavePreferences() { AllowSaveInNoDesign = true });
                    }
                }
            }
            return true;
        }
    }
}
