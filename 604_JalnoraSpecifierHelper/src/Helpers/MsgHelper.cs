/*
 * Filters parser messages for an object before publishing them. Warnings whose codes appear in the
 * object's disabled-warnings property are dropped. Warnings listed in the generator's
 * warnings-treated-as-errors property are promoted to errors. Every remaining warning or error is
 * asserted as a Prolog fact and added to the common output, and messages of other levels are not
 * published.
 */
using System;
using Jalnora.Architecture.BL.Framework.Services;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;
using Jalnora.Common.Helpers;
using Jalnora.Common.Tracing;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Specifier.Helper;
using static Jalnora.Elderen.Common.Properties;

namespace Jalnora.Specifier.Helper.Helpers
{
	internal static class MsgHelper
	{
		public static void ShowMessages(KBObject currentObj, OutputMessages output)
		{
			string disabledWarnings = null;
			string warningsTreatedAsErrors = null;
			if (currentObj != null)
			{
				// A failure reading either property is only traced, and that setting stays null,
				// so no filtering or promotion happens for it.
				try
				{
					disabledWarnings = currentObj.GetPropertyValue<string>(CSHARP.DisabledWarnings_PropertyName);
				}
				catch (Exception e)
				{
					TraceManager.Info("property " + CSHARP.DisabledWarnings_DisplayName + " not supported " + e.Message, null);
				}
				try
				{
					warningsTreatedAsErrors = new BeldeLia(currentObj.Model.Environment.TargetModel).Generator.Properties.GetPropertyValue<string>(CSHARP.WarningsTreatedAsErrors_PropertyName);
				}
				catch (Exception e2)
				{
					TraceManager.Info("property " + CSHARP.WarningsTreatedAsErrors_DisplayName + " not supported " + e2.Message, null);
				}
			}
			foreach (OutputError outputMsg in output)
			{
				// Contains is a substring test on the whole property string, so a code is skipped
				// if it occurs anywhere in it.
				if (!string.IsNullOrEmpty(outputMsg.ErrorCode) && !string.IsNullOrEmpty(disabledWarnings) && disabledWarnings.Contains(outputMsg.ErrorCode))
				{
					continue;
				}
				if (outputMsg.Level == MessageLevel.Warning)
				{
					if (!string.IsNullOrEmpty(warningsTreatedAsErrors) && warningsTreatedAsErrors.Contains(outputMsg.ErrorCode))
					{
						outputMsg.Level = MessageLevel.Error;
					}
					else
					{
						Global.Prolog.Assert(AssertLines.warn_gen_i(outputMsg));
						CommonServices.Output.Add(outputMsg);
					}
				}
				// This is not an else branch, so a warning promoted above reaches here and is
				// reported once, as an error.
				if (outputMsg.Level == MessageLevel.Error)
				{
					Global.Prolog.Assert(AssertLines.error_gen_i(outputMsg));
					CommonServices.Output.Add(outputMsg);
				}
			}
		}
	}
}
