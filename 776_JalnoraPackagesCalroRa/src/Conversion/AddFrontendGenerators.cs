/*
 * For each knowledge base version that has a Frontend generator category, ensures that Android and
 * Swift categories exist. It also ensures that the environment target model has Android and Swift
 * generators when it has a LocalHttpClient generator. Execute drives the two static helpers for
 * each version, and other conversions reuse them. Both helpers check for existing entries first,
 * so a second run adds nothing, and Execute always reports success.
 */
using System;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.CalroRa.Resources;

namespace Jalnora.Packages.CalroRa.Conversion
{
    internal class AddFrontendGenerators : BaseConversion
    {
        public override string Id => "AddAndroidAndIosGenerators";
        public override string Message => Messages.AddAndroidAndObjectiveCGenerators;

        // If there is a Frontend, add if it don't exist
        // <Category name="Android"/> <Generator type="28"/>
        // <Category name="Swift"/> <Generator type="31"/>
        public override bool Execute(KnowledgeBase kb)
        {
            foreach (KBVersion version in KBVersion.GetAll(kb, true))
            {
                if (GeneratorCategory.GetCategory(version.Model, "Frontend") != null)
                {
                    AddGeneratorCategory(version.Model, "Android", false, GeneratorType.LocalAndroid);
                    AddGeneratorCategory(version.Model, "Swift", false, GeneratorType.Swift);
                    // The Frontend category goes through the same helper, which here can only
                    // rename it or set its user flag, because it was already found.
                    AddGeneratorCategory(version.Model, "Frontend", true, GeneratorType.LocalHttpClient);

                    KBModel model = version.Environment.TargetModel;

                    // A version without an environment target model keeps its new categories but
                    // gets no generators.
                    if (model == null) { continue; }

                    var generatorsPart = model.Parts.Get<GeneratorsPart>();

                    // Generators are added only if at least one LocalHttpClient generator exists,
                    // and the model is saved only in that case.
                    if (!generatorsPart.Generators.All(gen => (gen.GeneratorType != GeneratorType.LocalHttpClient)))
                    {
                        AddGenerator(generatorsPart, "Android", GeneratorType.LocalAndroid);
                        AddGenerator(generatorsPart, "Swift", GeneratorType.Swift);
                        model.Save();
                    }
                }
            }

            return true;
        }

        internal static void AddGenerator(GeneratorsPart envPart, string catName, GeneratorType generatorType)
        {
            if (envPart.Generators.All(env => (env.GeneratorType != generatorType)))
            {
                envPart.AddGenerator(catName, generatorType);
            }
        }

        /// <summary>
        /// Returns true when a category was created or changed and then saved, and false when one
        /// with this name and user flag already exists. The lookup goes by name and then by default
        /// generator type, so an existing category of that type is renamed instead of duplicated.
        /// </summary>
        internal static bool AddGeneratorCategory(KBModel model, string catName, bool isUser, GeneratorType generatorType)
        {
            GeneratorCategory category = GeneratorCategory.GetCategory(model, catName)
                                         ?? GeneratorCategory.GetAll(model).FirstOrDefault(c => c.DefaultType == (int)generatorType);

            if (category == null)
            {
                category = new GeneratorCategory(model, catName) { IsUser = isUser, DefaultType = (int)generatorType };
            }
            else if ((category.Name != catName) || (category.IsUser != isUser))
            {
                category.Name = catName;
                category.IsUser = isUser;
            }
            else
            {
                return false;
            }

            category.Save(new KBObjectSavePreferences { AllowSaveInNoDesign = true });

            return true;
        }
    }
}
