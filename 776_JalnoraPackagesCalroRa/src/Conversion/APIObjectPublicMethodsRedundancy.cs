/*
 * Marks the service group source of each API object as dirty and saves the object again, without
 * creating a new version, in every application model. A failure in one model is logged, makes the
 * result false, and does not stop the remaining models.
 */
using System;
using System.Linq;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Architecture.Common;

namespace Jalnora.Packages.CalroRa.Conversion
{
	class APIObjectPublicMethodsRedundancy : BaseConversion
	{
		public override string Id => "API_OBJECT_METHOD_REDUNDANCY_FIX_V3";

		public override bool Execute(KnowledgeBase kb)
		{
			bool success = true;
			foreach (var model in kb.Models.Where(m => m.Type == Udm.Framework.ModelType.Application))
			{
				// Saving in read-only models is enabled only while this model is processed; the
				// finally block turns it off again, even after an exception.
				model.AllowSaveInReadOnly = true;
				try
				{
					// The object cache covers one model's loop and is disposed before the next
					// model starts.
					using (new ScopedModelObjectCache())
					{
						foreach(var api in API.GetAll(model))
						{
							CommonServices.Output.AddLine(Messages.FormatProcessingEntity(api.GetFullName()));
							api.ServiceGroupSource.Dirty = true;
							api.Save(new KBObjectSavePreferences { CreateNewVersion = false });
						}
					}
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
					CommonServices.Output.AddErrorLine(ex);

					success = false;
				}
				finally
				{
					model.AllowSaveInReadOnly = false;
				}
			}

			return success;
		}
	}
}
