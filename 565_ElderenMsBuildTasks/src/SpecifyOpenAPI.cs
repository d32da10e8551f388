/*
 * Specifies REST service definitions for the whole target model or for one named object, inside a
 * titled output section. Execute resolves the optional object name against the design model. It
 * then passes either a one-key sequence or null to the specifier. FailWhenNone sets the result
 * returned when nothing is specified.
 */
using Jalnora.Architecture.Common;
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Services;
using Jalnora.Udm.Framework;
using Elderen.MsBuild.Tasks.Resources;
using Jalnora.MsBuild.Common;

namespace Elderen.MsBuild.Tasks
{
	public class SpecifyOpenAPI : JalnoraTask
	{
		#region Constructors
		public SpecifyOpenAPI()
		{
			FailWhenNone = false;
		}
		#endregion

		#region Properties
		public string ObjectName { get; set; }
		public bool FailWhenNone { get; set; }
		#endregion

		#region Overrides
		public override bool Execute()
		{
			// This starting value is also the result when KB is null or the named object is
			// missing: true unless FailWhenNone is set.
			bool success = !FailWhenNone;

			if (KB != null)
			{
				OutputSubscribe();

				try
				{
					CommonServices.Output.StartSection("Specify Open API Task");

					KBObject obj = null;
					if (!string.IsNullOrEmpty(ObjectName))
						obj = ObjectNameHelper.Get(KB.DesignModel, ObjectName, true);

					KBModel model = KB.DesignModel.Environment.TargetModel;
					// An empty name runs the specifier with null keys; a name that did not resolve
					// only produces a warning.
					if (string.IsNullOrEmpty(ObjectName) || obj != null)
					{
						success = CalroRaServices.RestServiceDLSpecifier.Specify(model, obj != null ? GetEntityKeyAsEnumerable(obj.Key) : null);
					}
					else
						CommonServices.Output.AddWarningLine("Object Name: '" + ObjectName + "' not found in KB");
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
					CommonServices.Output.AddErrorLine(ex);
					success = false;
				}
				finally
				{
					CommonServices.Output.EndSection("Specify Open API Task", success);
					OutputUnsubscribe();
				}
			}

			return success;
		}
        #endregion
        /// <summary>
        /// Wraps a single key in a lazy one-element sequence for the specifier.
        /// </summary>
        static IEnumerable<EntityKey> GetEntityKeyAsEnumerable(EntityKey key)
        {
            yield return key;
        }
    }
}
