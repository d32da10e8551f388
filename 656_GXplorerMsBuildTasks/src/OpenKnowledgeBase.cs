/*
 * Opens the knowledge base in Directory and stores it in LastOpenedKB, optionally switching its
 * design model to another model chosen by id. A KB that needs conversion is refused with an error.
 * Result starts true and turns false only when something throws. The section is closed and output
 * unsubscribed in every case.
 */
using System;
using System.IO;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Helpers.Os;
using Jalnora.Common.Helpers.Configuration;
using Jalnora.MsBuild.Common;
using Jalnora.Common.Framework;
using Jalnora.Common.Factory;
using Jalnora.Common.Exceptions;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Framework.Context;
using Jalnora.Common.Framework.Organization;
using Jalnora.Architecture.Common.Services;
using Microsoft.Build.Utilities;
using Microsoft.Build.Framework;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using GXplorer.MsBuild.Tasks.Resources;

namespace GXplorer.MsBuild.Tasks
{
    public class OpenKnowledgeBase : JalnoraTask
    {

        string directory;

        /// <summary>
        /// Id of a model to use as the design model; a value of 0 or less keeps the one the KB
        /// opens with.
        /// </summary>
        public int TargetModelId {get; set;}

        /// <summary>
        /// KB directory.
        /// </summary>
        public string Directory
        {
            get
            {
                return this.directory;
            }
            set
            {
                // The path is resolved at assignment, so Execute only ever sees the resolved form.
                this.directory = ResolveFilePath(value);
            }
        }

        public bool EnableMultiuser {get; set;}

        

        public override bool Execute()
        {
            bool result = true;

            try
            {
                OutputSubscribe();

                CommonServices.Output.StartSection("Open Knowledge Base Task", Messages.OpenKnowledgeBaseTask);

                SourceKBVersion version;
                if (KnowledgeBase.NeedConversion(this.directory, out version))
                {
                    throw new Exception(string.Format("Knowledge Base in {0} need conversion", this.directory));
                }

                // LastOpenedKB is set before the model switch, so a throw during the switch still
                // leaves the KB open while the task returns false.
                this.LastOpenedKB = KnowledgeBase.Open(new KnowledgeBase.OpenOptions(this.directory) { EnableMultiUser = EnableMultiuser });
                if (TargetModelId > 0)
                {
                    KBModel targetModel = (KBModel)LastOpenedKB.Models.Get(new EntityKey(typeof(Model).GUID, TargetModelId));

                    // An unknown id, or a model of type Directory, leaves the default design model
                    // in place without any message.
                    if (targetModel != null && targetModel.Type != ModelType.Directory)
                    {
                        // The design model is replaced first, and its environment is then pointed
                        // back at the chosen model.
                        LastOpenedKB.DesignModel = targetModel.GetDesignModel();
                        LastOpenedKB.DesignModel.Environment.TargetModel = targetModel;

                    }
                }
            }
            catch (Exception e)
            {
                CommonServices.Output.AddErrorLine(e.Message);
                result = false;
            }
            finally
            {
                CommonServices.Output.EndSection("Open Knowledge Base Task", Messages.OpenKnowledgeBaseTask, result);

                OutputUnsubscribe();
            }

            return result;
        }

      
    }
}
