/*
 * Sets client-side validation defaults on every base model when the last opened version id is 2 or
 * lower. STOP_ON_ERROR is set to Yes, VALIDATION_MESSAGE_POSITION is set to top, and each model is
 * saved.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class VersionCompatibilityClientSideValidation : BaseConversion
	{
		#region Global members
		public override string Id => "VERSION_COMPATIBILITY_CLIENT_VALIDATION";

		public override string Message => Messages.ProcessingVersionCompatibilityCliendSideValidation;
		#endregion

		#region Conversion Execution
		public override bool Execute(KnowledgeBase kb)
		{
			bool success = true;

			try
			{
				// With a higher id no model is changed and the conversion still reports success.
				if (Package.LastOpenGXVersionID <= 2)
				{
					foreach (var model in new List<KBModel>(kb.Models))
					{
						if (model.Type == ModelType.BaseModel)
						{
							model.SetPropertyValue("STOP_ON_ERROR", "Yes");
							model.SetPropertyValue("VALIDATION_MESSAGE_POSITION", "top");
							model.Save();
						}
					}
				}
			}
			catch (Exception e)
			{
				// An exception ends the loop, so models after the failing one are left unchanged;
				// it is logged, written to output, and Execute returns false.
				ExceptionManager.LogException(e);
				CommonServices.Output.AddErrorLine(e);
				success = false;
			}

			return success;
		}
		#endregion
	}
}
