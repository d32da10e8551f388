/*
 * Runs a per-object conversion over every object of each application model. ExecuteOnModel first
 * does any model-wide step, then ShouldExecuteOnObject filters objects and ExecuteOnObject
 * converts each selected one. Subclasses override only these hooks; the defaults do nothing at
 * model level and select every object.
 */
using System;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Packages.CalroRa.Resources;

namespace Jalnora.Packages.CalroRa.Conversion
{
	/// <summary>
	/// Base class for conversions to all objects of a kb
	/// </summary>
	abstract class BaseConversionForAllObjects : BaseConversion
	{
		#region Public Methods

		public override bool Execute(KnowledgeBase kb)
		{
			// Set when a model throws; the rest of that model is skipped, other models still run,
			// and Execute then returns false.
			var succeeded = false;

			foreach (var model in kb.Models.Where(m => m.Type == Udm.Framework.ModelType.Application))
			{
				model.AllowSaveInReadOnly = true;

				try
				{
					ExecuteOnModel(model);

					// The object cache lives only for one model's object loop.
					using (new ScopedModelObjectCache())
					{
						foreach (KBObject kbObject in model.Objects)
						{
							if (ShouldExecuteOnObject(kbObject))
							{
								CommonServices.Output.AddLine(Messages.FormatProcessingEntity(kbObject.GetFullName()));

								ExecuteOnObject(kbObject);
							}
						}
					}
				}
				catch (Exception ex)
				{
					ExceptionManager.LogException(ex);
					CommonServices.Output.AddErrorLine(ex);

					succeeded = true;
				}
				finally
				{
					model.AllowSaveInReadOnly = false;
				}
			}

			return !succeeded;
		}

		#endregion

		#region Protected Methods

		protected virtual void ExecuteOnModel(KBModel model)
		{

		}

		/// <summary>
		/// Executes the conversion implementation on an object.
		/// </summary>
		protected abstract void ExecuteOnObject(KBObject kbObject);

		protected virtual bool ShouldExecuteOnObject(KBObject kbObject)
		{
			return true;
		}

		#endregion
	}
}
