/*
 * Moves the objects of each design model out of the folder hierarchy and into the model's root
 * module. ExecuteOnModel finds the root folder and re-parents it along with any misplaced objects.
 * It then moves the folder's contents and deletes the folder. SaveObject, which the domain
 * conversion also uses, does the per-object re-parenting and save. The CONVERTING_MODULE property
 * holds the current model's id while that model is processed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Cache;
using Jalnora.Architecture.Common.Modules;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Packages.CalroRa.Resources;

namespace Jalnora.Packages.CalroRa.Conversion
{
	class AddRootModule : BaseConversion
	{
		const int RootCustomFolder = 1;

		public override string Id => "ADD_ROOT_MODULE";

		public override string Message => Messages.ConvertingToModules;

		static readonly KBObjectSavePreferences s_SavePreferences = new KBObjectSavePreferences
		{
			CreateNewVersion = false,
			SkipValidation = true,
			SkipChecksum = true,
			AllowSaveInNoDesign = true // allow the first time its executed when the model is in NoDesign state #BUG45354
		};

		public override bool Execute(KnowledgeBase kb)
		{
			// This flag becomes true when a model throws, and Execute returns its negation, so the
			// result is true only when no model failed.
			var succeeded = false;

			foreach (var model in kb.Models.Where(mdl => mdl == mdl.GetDesignModel()))
			{
				kb.Properties.SilentSetPropertyValue("CONVERTING_MODULE", model.Id);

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
					kb.Properties.SilentResetProperty("CONVERTING_MODULE");
				}
			}

			return !succeeded;
		}

		static void ExecuteOnModel(KBModel model)
		{
			var rootModule = model.RootModule;

			// in old versions, root module was the root folder.
			var rootFolder = Folder.Get(model, RootCustomFolder) ?? Folder.GetAll(model).FirstOrDefault(f => f.Parent == null);

			if (rootFolder == null)
			{
				return;
			}

			SaveObject(rootFolder, rootModule);

			foreach (KBObject kbObject in model.Objects)
			{
				bool usesModule = ObjectModuleHelper.UsesModule(kbObject);

				if (kbObject.Type != Jalnora.Elderen.Common.ObjClass.Table)
				{
					// Three cases are selected: objects that use modules and have no parent,
					// except modules themselves; objects that do not use modules but still have a
					// parent; and objects that use modules and whose names contain a dot. Tables
					// are skipped entirely.
					if ((usesModule && kbObject.Type != Architecture.Common.KBObjectClasses.Module && kbObject.Parent == null) || //parent null
						(!usesModule && kbObject.Parent != null) || //parent not null
						(usesModule && kbObject.Name.Contains("."))) //name contains "."
					{
						SaveObject(kbObject, rootModule);
					}
				}
			}

			// Iterating a copy keeps the loop independent of the folder's own collection while
			// objects are moved out of it.
			foreach (KBObject kbObjectToMove in new List<KBObject>(rootFolder.Objects))
			{
				SaveObject(kbObjectToMove, rootModule);
			}

			try
			{
				rootFolder.Delete();
			}
			catch (Exception ex)
			{
				ExceptionManager.LogException(ex);
			}
		}

		internal static void SaveObject(KBObject kbObject, Module rootModule)
		{
			CommonServices.Output.AddLine(Messages.FormatProcessingEntity(kbObject.GetFullName()));

			try
			{
				if (ObjectModuleHelper.UsesModule(kbObject))
				{
					// Parent is cleared before the root module is assigned. A dot in a name is
					// replaced with an underscore, so "A.B" becomes "A_B", and a warning is
					// written.
					kbObject.Parent = null;
					kbObject.Parent = rootModule;

					if (kbObject.Name.Contains("."))
					{
						var newObjName = kbObject.Name.Replace(".", "_");

						kbObject.Name = newObjName;
						CommonServices.Output.AddWarningLine(Messages.FormatObjectRenamed(newObjName));
					}
				}
				else
				{
					kbObject.Parent = null;
				}

				kbObject.Save(s_SavePreferences);
			}
			catch (Exception ex)
			{
				CommonServices.Output.AddErrorLine(ex);
				ExceptionManager.LogException(ex);
			}
		}
	}
}
