/*
 * Wraps the Nemo generation service as a cancelable build command. The constructor captures the
 * target model in a NemoGenerationData object. Do hands that data to CalroRaServices.NemoGenerator
 * and returns its result, Cancel forwards to the same service, and Name and Description come from
 * the localized message resources.
 */
using System;
using Jalnora.Common.Framework.Commands;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts.SDT;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Common.Framework;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Architecture.Language.Services;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Elderen.Common.Commands.CSSGen;
using Jalnora.Elderen.Common.Parts.WebForm;


namespace Jalnora.Elderen.Common.Commands.Nemo
{
    public class NemoGenerateCommand : ICancelableCommand, IGxCommandDescription
    {
        /// <summary>
        /// This data is built once, from the build's target model, so the model is fixed when the
        /// command is created rather than when it runs.
        /// </summary>
        NemoGenerationData m_genData;
        public NemoGenerateCommand(BuildArgs buildArgs)
        {
            m_genData = new NemoGenerationData(buildArgs.TargetModel);
        }

        #region ICancelableCommand Members 

            public CommandKey Key
            {
                get { throw new NotImplementedException(); }
            }

            public bool Do()
            {
               return CalroRaServices.NemoGenerator.Generate(this.m_genData);
            }

            public bool Undo()
            {
                throw new NotImplementedException();
            }

            /// <summary>
            /// Cancel goes through the shared generator service rather than this command's data, so
            /// it stops whatever generation that service is running.
            /// </summary>
            public void Cancel()
            {
                CalroRaServices.NemoGenerator.Cancel();
            }

            public string Name
            {
                get { return Resources.Messages.NemoGenerateCommandName; }
            }

            public string Description
            {
                get { return Resources.Messages.NemoGenerateCommandDescription; }
            }

        #endregion

    }
}
