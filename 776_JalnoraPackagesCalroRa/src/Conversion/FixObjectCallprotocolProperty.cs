/*
 * For each design model, resets CALL_PROTOCOL to its default on every object whose IsMain is false
 * and whose CALL_PROTOCOL is not default. Each changed object is saved in the same version. Saving
 * in read-only models is allowed during the loop and switched off in a finally block. A failure on
 * one object is logged and the loop moves on; a failure anywhere else makes the method return
 * false.
 */
using System;
using System.Linq;
using Jalnora.Architecture.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
	internal class FixObjectCallprotocolProperty : BaseConversion
	{
		public override string Id { get { return "FixObjectCallprotocolProperty"; } }
		public override string Message { get { return Messages.FixObjectCallProtocolProperty; } }

		public override bool Execute(KnowledgeBase kb)
		{
			try
			{
				foreach (KBModel mdl in kb.Models.Where(mdl => mdl == mdl.GetDesignModel()))
				{
					CommonServices.Output.AddLine(Messages.FormatProcessingEntity(mdl.GetFullName()));

					// The finally below turns this off again even when enumeration throws, so the
					// model does not stay writable.
					mdl.AllowSaveInReadOnly = true;
					try
					{
						foreach (KBObject obj in mdl.Objects.GetByPropertyValue("IsMain", false))
						{
							if (!obj.IsPropertyDefault("CALL_PROTOCOL"))
							{
								// This per-object try lets one failed reset or save skip only that
								// object.
								try
								{
									CommonServices.Output.AddLine(Messages.FormatProcessingEntity(obj.GetFullName()));
									obj.ResetProperty("CALL_PROTOCOL");
									ConversionManager.SavePropertiesSameVersion(obj, false);
								}
								catch (Exception e)
								{
									Common.Exceptions.ExceptionManager.LogException(e);
									CommonServices.Output.AddErrorLine(e.Message);
								}
							}
						}
					}
					finally
					{
						mdl.AllowSaveInReadOnly = false;
					}
				}
				return true;
			}
			catch (Exception t)
			{
				Common.Exceptions.ExceptionManager.LogException(t);
				CommonServices.Output.AddErrorLine(t);
				return false;
			}
		}
	}
}
