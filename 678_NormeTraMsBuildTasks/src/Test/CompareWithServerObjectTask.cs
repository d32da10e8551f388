/*
 * MSBuild task that finds a KB object by GUID or name, fetches its copy from the team-development
 * server with the task's credentials, and compares their content. The result goes to the AreEqual
 * output and to a line in the output section. Any exception, including a missing object, is caught
 * and shown, and the task returns false. The finally block closes the output section with the
 * success flag and unsubscribes output.
 */
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Architecture.Common.Services.TeamDevData.Client;
using Jalnora.Common;
using Jalnora.Common.Errors;
using Jalnora.Common.Helpers.Guids;
using Jalnora.MsBuild.Common;
using Elderen.MsBuild.Tasks.Errors;
using NormeTra.MsBuild.Tasks.Helpers;
using NormeTra.MsBuild.Tasks.Resources;
using Microsoft.Build.Framework;
using System;
using System.Linq;

namespace NormeTra.MsBuild.Tasks.Test
{
    public class CompareWithServerObjectTask : NormeTraTask
    {
        /// <summary>
        /// Parsed as a GUID when possible; otherwise it is treated as an object name.
        /// </summary>
        [Required]
        public string ObjectIdentifier { get; set; }

        /// <summary>
        /// When false, output is unsubscribed while the server object is fetched.
        /// </summary>
        public bool Verbose { get; set; } = true;

        [Output]
        public bool AreEqual { get; set; }

        /// <summary>
        /// When implemented in a derived class, executes the task.
        /// </summary>
        /// <returns>true if the task executes successfully; otherwise, false.</returns>
        public override bool Execute()
        {
            bool success = true;

            try
            {
                // With no KB nothing is compared, AreEqual stays false, and Execute returns true.
                if (KB != null)
                {
                    InitializeTask();

                    CommonServices.Output.StartSection(Messages.CompareWithServerObjectTask);

                    KBObject obj = GetObjectFromIdentifier(Model);
                    if (obj != null)
                    {  
                        // Output is resubscribed right after the fetch; if the fetch throws, the
                        // finally block still unsubscribes.
                        if(!Verbose)
                            OutputUnsubscribe();

                        KBObject serverObject = BLServices.TeamDevClient.GetServerObject(new ServerObjectData(Model, obj)
                        {
                            User = ServerUserName,
                            Password = ServerPassword,
                            AuthenticationToken = ServerToken
                        });
                        
                        if (!Verbose)
                            OutputSubscribe();

                        // The local object is compared with the server copy, passing null as the
                        // third argument.
                        AreEqual = BLServices.Comparer.AreEqualInContent(obj, serverObject, null);

                        if (AreEqual)
                            CommonServices.Output.AddLine("Objects are equal");
                        else
                            CommonServices.Output.AddLine("Objects are different");

                    }
                    else
                    {
                        // The throw sends control to the catch block, so a missing object is
                        // reported like any other failure.
                        throw new InvalidOperationException("No object could be found for the specified ObjectIdentifier.");
                    }
                }

            }
            catch (Exception ex)
            {
                success = false;
                ShowException(ex);
            }
            finally
            {
                CommonServices.Output.EndSection(Messages.CompareWithServerObjectTask, success);
                OutputUnsubscribe();
            }

            return success;
        }

        private KBObject GetObjectFromIdentifier(KBModel model)
            {
                Guid objectId;
                // A GUID gives a direct lookup; any other text is looked up by name, and the first
                // match or null is taken.
                if (GuidHelper.TryParse(ObjectIdentifier, out objectId))
                    return model.Objects.Get(objectId);
                else
                    return model.Objects.GetByName(null, null, ObjectIdentifier).FirstOrDefault();
            }
    }
}
