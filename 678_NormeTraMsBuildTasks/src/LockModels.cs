using System;
using Jalnora.Architecture.Common;
using System.Collections.Generic;
using Jalnora.MsBuild.Common;
using Jalnora.Architecture.Common.Services;
using Microsoft.Build.Framework;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Objects;

namespace NormeTra.MsBuild.Tasks
{
    /// <summary>
    /// Represents a MSBuild task that locks objects and model on the NormeTra.
    /// </summary>
    public class LockModels : NormeTraTask
    {
        private const string c_Output = "LockModels";
        private const string c_Section = "Lock Models";

        /// <summary>
        /// Gets or sets the list of objects and/or models to be locked.
        /// </summary>
        /// <value>
        /// A <see cref="System.String"/> value representing the list of models.
        /// </value>
        [Required]
        public string Models { get; set; }

        /// <summary>
        /// When overridden in a derived class, executes the task.
        /// </summary>
        /// <returns>
        /// true if the task successfully executed; otherwise, false.
        /// </returns>
        public override bool Execute()        
        {
            // Stays false when the named model is not found, so an unknown name fails quietly
            // without an error line.
            bool success = false;
            if (this.KB != null)
            {
                this.InitializeTask();
                CommonServices.Output.SelectOutput(c_Output);
                CommonServices.Output.StartSection(c_Output, c_Section, c_Section);
                try
                {
                    List<Entity> entitiesToLock = new List<Entity>();
                    // Models is treated as a single model name, not a list.
                    KBModel model = this.KB.Models.Get(this.Models);
                    if (model != null)
                    {
                        entitiesToLock.Add(model);
                        // The lock request goes through the task's Model while the locked entity
                        // is the model just found.
                        success = BLServices.TeamDevClient.LockKbObject(Model, entitiesToLock, ServerUserName, ServerPassword);
                    }                    
                }
                catch (Exception e)
                {                    
                    // Errors are logged, not rethrown, leaving the result false.
                    CommonServices.Output.AddErrorLine(e);
                }
                finally
                {
                    CommonServices.Output.EndSection(c_Output, c_Section, c_Section, success) ;
                    CommonServices.Output.UnselectOutput(c_Output);
                    OutputUnsubscribe();
                }
            }
            return success;
        }


    }
}
