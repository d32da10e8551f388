/*
 * Imports translations from a file into the KB design model through Language.ImportTranslations.
 * The three public parameters write straight through to a single ImportFromFileOptions instance.
 */
using Jalnora.Elderen.Common.Objects.Translations;
using Microsoft.Build.Framework;
using Jalnora.MsBuild.Common;
using Jalnora.Elderen.Common.KMW;

namespace Elderen.MsBuild.Tasks
{
    public class ImportTranslations : KBTask
    {
        protected override string Name => "ImportTranslations";

        /// <summary>
        /// Backs FileName, Override and AddNewMsg. Model is filled in only in ExecuteTask, because
        /// the parameters are assigned before the task runs.
        /// </summary>
        private ImportFromFileOptions Options { get; } = new ImportFromFileOptions();
        [Required]
        public string FileName { get => Options.FileName; set => Options.FileName = value; }
        public bool Override { get => Options.Override; set => Options.Override = value; }
        public bool AddNewMsg { get => Options.AddNewMsg; set => Options.AddNewMsg = value; }


        protected override bool ExecuteTask()
        {
            Options.Model = KB.DesignModel;
            return Language.ImportTranslations(Options);
        }
    }
}
