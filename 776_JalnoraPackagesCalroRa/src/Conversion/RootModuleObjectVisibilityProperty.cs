/*
 * For a hosted KB, returns false without changing anything. Otherwise, for each domain model, sets
 * RootModuleObjectVisibility to "idPublic" and saves the model while saving of read-only models is
 * allowed. The finally block then clears that permission and saves once more, so a successful run
 * saves each model twice.
 */
using System;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Exceptions;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.ModelParts;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
	class RootModuleObjectVisibilityProperty : BaseConversion
	{
			public override string Id 
			{
				get { return "RootModuleObjectVisibilityPropertyConvertion"; } 
			}
			public override string Message 
			{
				get { return Messages.UpdatingObjectVisibilityDefaultValue; }
			}

			public override bool Execute(KnowledgeBase kb)
			{
				if (KBPropertiesHelper.IsHostedKB(kb))
			{
				return false;
			}

				foreach (var model in kb.Models)
				{
					if (model.Type == ModelType.Domain)
					{
						var root = Module.GetRoot(model);
						model.SetPropertyValue("RootModuleObjectVisibility", "idPublic");

						try
						{
							// The permission is set before the first save so that read-only models
							// can be written as well.
							model.AllowSaveInReadOnly = true;
							model.Save();
						}
						finally
						{
							// Runs even when the first save throws, so the model never keeps the
							// read-only save permission.
							model.AllowSaveInReadOnly = false;
							model.Save();		
						}
				}
				}
				return true;
			}
	}
}
