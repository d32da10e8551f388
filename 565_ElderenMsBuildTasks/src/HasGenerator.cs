/*
 * Checks whether a generator with GeneratorName exists in the KB, using
 * SetGeneratorProperty.GetGenerator. When it exists, the task also exposes the user interface,
 * language and friendly type name from its GeneratorDefinition.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.MsBuild.Common;
using Elderen.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;

namespace Elderen.MsBuild.Tasks
{
    public class HasGenerator : KBTask
    {
        protected override string Name
        {
            get { return Messages.HasGenerator_Name; }
        }

        [Required]
        public string GeneratorName { get; set; }

        [Output]
        public bool Found { get; private set; }

        [Output]
        public string GeneratorType { get; private set; }

        [Output]
        public string UserInterface { get; private set; }

        [Output]
        public string Language { get; private set; }

        protected override bool ExecuteTask()
        {
            GxGenerator generator;
            KBModel model;
            PropertiesObject obj;
            
            // The definition is looked up by the generator's Generator value, not by
            // GeneratorName.
            if ( SetGeneratorProperty.GetGenerator( KB, GeneratorName, out model, out generator, out obj ) )
            {
                this.Found = true;
                GeneratorDefinition definition = ModelDefinitionsManager.GetGeneratorDefinition(generator.Generator);
                this.UserInterface = definition.UserInterface;
                this.Language = definition.Language;
                this.GeneratorType = definition.FriendlyName;
            }
            else
            {
                // A missing generator is not an error: the outputs become empty strings, not null,
                // and the task still returns true, so callers must test Found.
                Found = false;
                UserInterface = "";
                Language = "";
                GeneratorType = "";
            }

            return true;
        }
    }
}
