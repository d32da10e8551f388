/*
 * Puts every domain without a parent, in each design model, under the model's root module, reusing
 * the per-object save of the root module conversion. A model that throws is logged and makes the
 * result false. Saving in read-only models is enabled only while that model is processed.
 */
using System;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Packages.CalroRa.Resources;

namespace Jalnora.Packages.CalroRa.Conversion
{
	class AddRootModuleToDomains : BaseConversion
	{
		public override string Id => "ADD_ROOT_MODULE_DOMAINS";

		public override string Message => Messages.ConvertingToModules;

		public override bool Execute(KnowledgeBase kb)
		{
			var succeeded = false;

			foreach (var model in kb.Models.Where(mdl => mdl == mdl.GetDesignModel()))
			{
				model.AllowSaveInReadOnly = true;

				try
				{
					ExecuteOnModel(model);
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

		static void ExecuteOnModel(KBModel model)
		{
			var rootModule = model.RootModule;

			foreach (KBObject kbObject in model.Objects.GetAll(ObjClass.Domain))
			{
				if (kbObject.Parent == null)
				{
					AddRootModule.SaveObject(kbObject, rootModule);
				}
			}
		}
	}
}
