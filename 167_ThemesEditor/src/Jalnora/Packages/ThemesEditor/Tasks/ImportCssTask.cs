/*
 * Imports a CSS file into a theme as a single untimed task (UseSteps false, zero steps). Run
 * checks that Theme is set, FilePath is non-empty and the file exists, then opens an output
 * section and calls Theme.ImportCss. Any exception, the argument checks included, is written to
 * the output, traced and turned into a false result. The section is ended with that result in
 * finally, and Run returns the same value.
 */
using System;
using System.Linq;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Common.Tracing;
using System.IO;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common;


namespace Jalnora.Packages.ThemesEditor.Tasks
{
    internal class ImportCssTask : ITask
    {
        public Theme Theme { get; set; }
        public string FilePath { get; set; }

        #region ITask Members

        public bool Run(Jalnora.Architecture.UI.Framework.Services.ITaskFeedback listener)
        {
            bool result = true;
            try
            {
                // These checks throw into the catch below, so a missing theme, empty path or
                // absent file produces an output error line and a false result rather than an
                // exception to the caller.
                if (Theme == null)
                {
                    throw new ArgumentNullException("Theme");
                }
                if (string.IsNullOrEmpty(FilePath))
                {
                    throw new ArgumentNullException("FilePath");
                }
                if( !File.Exists(FilePath))
                {
                    throw new FileNotFoundException(Jalnora.Packages.ThemesEditor.Resources.Messages.CouldNotFindCssFile, FilePath);
                }

                CommonServices.Output.StartSection(Title);

                Theme.ImportCss(FilePath);

            }
            catch (Exception e)
            {
                CommonServices.Output.AddErrorLine(e.Message);
                TraceManager.Error("Could not import css from file", e);
                result = false;
            }
            finally
            {
                
               // Runs on every path with the final result, so the output section closes as failed
               // when ImportCss throws.
               CommonServices.Output.EndSection(Title, result);
            }

            return result;
        }

        public bool UseSteps
        {
            get { return false; }
        }

        public int TotalSteps
        {
            get { return 0; }
        }

        public string StartingFeedbackMessage
        {
            get { return string.Empty; }
        }

        public string Title
        {
            get { return Jalnora.Packages.ThemesEditor.Resources.Messages.ImportCSSFromFile;}
        }

        public KnowledgeBase KB
        {
            // KB is read from the assigned Theme, so Theme must be set before KB is queried.
            get { return Theme.KB;}
        }
        #endregion
    }
}
