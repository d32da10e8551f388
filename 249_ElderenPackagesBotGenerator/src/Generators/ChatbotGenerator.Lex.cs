/*
 * Produces Lex slot type files. For each bot entity that IsFromGx rejects, the SlotType.stg
 * template from TemplatesPath is rendered to Lex/Entities/<entity name>.json under OutputTarget.
 */
using Jalnora.Architecture.Common.Objects;
using Elderen.Packages.BotGenerator.GxBot;
using System.IO;

namespace Elderen.Packages.BotGenerator.Generators
{
    class LexBotGenerator : ChatbotGenerator
    {
        readonly string TEMPLATE_SLOT_TYPES = "SlotType.stg";
        public LexBotGenerator(KBModel model, GenerationOptions options, bool forceGeneration) : base(model, options, forceGeneration)
        { }
        public override string Folder()
        {
            return "Lex";
        }
        /// <summary>
        /// Creates the folder when it is missing and returns its path; GenerateSlotTypes calls this
        /// once per entity.
        /// </summary>
        public string EntitiesFolder()
        {
            string folderPath = Path.Combine(OutputTarget, Folder(), "Entities");

            if (!Directory.Exists(folderPath))
                Directory.CreateDirectory(folderPath);

            return folderPath;
        }
        public void GenerateSlotTypes(GxBotGenerator bot)
        {
            foreach (BotEntity entity in bot.Entities)
            {
                if (!IsFromGx(entity.Name))
                {
                    string templatePath = Path.Combine(TemplatesPath, TEMPLATE_SLOT_TYPES);
                    string outputFilePath = Path.Combine(EntitiesFolder(), $"{entity.Name}.json");

                    GenerateFile(entity,
                                templatePath,
                                outputFilePath);
                }
            }
        }
    }
}
