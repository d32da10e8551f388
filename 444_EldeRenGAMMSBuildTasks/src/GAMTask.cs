/*
 * Exposes a knowledge base's security settings to MSBuild as two tasks, one that reads three
 * options out as task outputs and one that writes them back from required inputs. Both derive from
 * GAMTask, which lazily loads the settings entity from the current KB's design model and caches it
 * for the task instance. Each Execute opens an output section, runs the worker method, turns any
 * exception into a logged error and a false result, and always closes the section and unsubscribes
 * in its finally block.
 */
using System;
using Jalnora.MsBuild.Common;
using Jalnora.Common.Helpers;
using Microsoft.Build.Framework;
using Jalnora.Packages.GAM;
using Jalnora.Architecture.Common.Descriptors;
using Resources = EldeRen.GAM.MSBuild.Tasks.Resources;
using Jalnora.Common.Properties;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Framework.Commands;
using Jalnora.Common.Helpers.IO;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Common.Exceptions;

#region Declaration Constants

internal class ProductPublicKeyConstants
{
    public const string KEY1 = "0024000004800000940000000602000000240000525341310004000001000100e52e348955bc6a30ec9c7319f94e2ec18fd73d4445273f81bd2132e7309b52f3582b72d9dcd0231806e6eea947b40d948767cd8bdc33b738e2787bef3d0c8200979748684fe3aa4a39adc2e81e05750291dde1b82362d82dc0e611c6048d51483f67bd656f21db0a70679b30ec744b3e66d518d25b66f66be72674f664c58c97";
    public const string KEY2 = "0024000004800000940000000602000000240000525341310004000001000100f9740de4754b900c75bd03c55877e6edc4645cbc9ade32f80b1425d0505cace7ad07c6457f0d69102b52977480a2d0721ac48aa129ac7b04f3673f153fcf1f60f087fd7401ebfe9d5ea03859ae5879ba0f2e620f792e2fda8e60234e0726b3bfb350cd011253ea87c98a2011aa5a8fc0d8281a9ddf2ac412da681b57700e9cc0";
}

internal class ProductObsoleteConstants
{
    public const bool OBSOLETE_FROM_18 = false;
    public const bool OBSOLETE_FROM_18_ERROR = true;
}

#endregion

namespace EldeRen.GAM.MSBuild.Tasks
{
    public abstract class GAMTask : JalnoraTask
    {
        SecurityInfoEntity m_Entity;
        /// <summary>
        /// Loads the entity on first read and reuses it afterwards; while KB is null nothing is
        /// loaded and the getter returns null, so callers check KB before touching any member.
        /// </summary>
        protected SecurityInfoEntity SecurityInfo
        {
            get
            {
                if (m_Entity == null)
                {
                    if (KB != null)
                        SecurityInfo = SecurityInfoEntity.GetInstance(KB.DesignModel);
                }
                return m_Entity;
            }
            set { m_Entity = value; }
        }
    }

    public class GetGAMOptions : GAMTask
    {
        [Output]
        public bool IncludeFrontendObjects { get; set; }
        [Output]
        public bool IncludeSDSamples { get; set; }
        /// <summary>
        /// Holds the parsed enum; the UpdateMode string property only converts to and from this
        /// field.
        /// </summary>
        SecurityInfoEntity.UpdateSampleOptions updateMode;
        [Output]
        public string UpdateMode { get { return updateMode.ToString(); } set { updateMode = (SecurityInfoEntity.UpdateSampleOptions)Enum.Parse(typeof(SecurityInfoEntity.UpdateSampleOptions), value, true); } }



        public override bool Execute()
        {
            bool success = true;

            OutputSubscribe();
            try
            {
                // The section starts inside the try so its EndSection in finally reports the
                // success value computed below, including false after an exception.
                CommonServices.Output.StartSection(Resources.Messages.GetGAMOptions, Resources.Messages.GetGAMOptions);
                success = GetOptions();
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(ex);
                CommonServices.Output.AddErrorLine(ex.Message);
                success = false;
            }
            finally
            {
                CommonServices.Output.EndSection(Resources.Messages.GetGAMOptions, Resources.Messages.GetGAMOptions, success);
                // Unsubscribing runs after EndSection so the closing section line still reaches
                // the subscribed output.
                OutputUnsubscribe();
            }
            return success;
        }
        bool GetOptions()
        {
            // Without this check the SecurityInfo reads below would dereference null, because the
            // getter only loads the entity when KB is set.
            if (KB == null)
            {
                CommonServices.Output.AddErrorLine(Resources.Messages.NoCurrentKB);
                return false;
            }
            IncludeFrontendObjects = SecurityInfo.IncludeWebAdministrator;
            IncludeSDSamples = SecurityInfo.IncludeSDSamples;
            // Stores straight into the field, so the UpdateMode output is the enum name produced
            // by ToString.
            updateMode = SecurityInfo.UpdateSamples;

            return true;
        }
    }
    public class SetGAMOptions : GAMTask
    {
        [Required]
        public bool IncludeFrontendObjects { get; set; }
        [Required]
        public bool IncludeSDSamples { get; set; }
        SecurityInfoEntity.UpdateSampleOptions updateMode;
        [Required]
        public string UpdateMode { get { return updateMode.ToString(); } set { updateMode = (SecurityInfoEntity.UpdateSampleOptions)Enum.Parse(typeof(SecurityInfoEntity.UpdateSampleOptions), value, true); } }

        public override bool Execute()
        {
            bool success = true;

            OutputSubscribe();

            try
            {
                CommonServices.Output.StartSection(Resources.Messages.SetGAMOptions, Resources.Messages.SetGAMOptions);
                success = SetOptions();
            }
            catch (Exception ex)
            {
                ExceptionManager.LogException(ex);
                CommonServices.Output.AddErrorLine(ex.Message);
                success = false;
            }
            finally
            {
                CommonServices.Output.EndSection(Resources.Messages.SetGAMOptions, Resources.Messages.SetGAMOptions, success);
                OutputUnsubscribe();
            }
            return success;
        }
        bool SetOptions()
        {
            if (KB == null)
            {
                CommonServices.Output.AddErrorLine(Resources.Messages.NoCurrentKB);
                return false;
            }

            SecurityInfo.IncludeWebAdministrator = IncludeFrontendObjects;
            SecurityInfo.IncludeSDSamples = IncludeSDSamples;
            SecurityInfo.UpdateSamples = updateMode;
            // All three values are assigned first; Dirty then tells whether any of them differed
            // from what was loaded, and when none changed nothing is saved.
            if (!SecurityInfo.Dirty)
            {
                CommonServices.Output.AddLine(Resources.Messages.NoActualChanges);
            }
            else
            {
                SecurityInfo.Save();
                // Reports the values just applied, with UpdateMode re-rendered from the parsed
                // enum rather than the caller's original casing.
                CommonServices.Output.AddLine(Resources.Messages.GAMOptionsSet + String.Format(": IncludeFrontendObjects={0}; IncludeSDSamples={1}; UpdateMode={2}", IncludeFrontendObjects, IncludeSDSamples, UpdateMode));
            }
            return true;
        }
    }
}
