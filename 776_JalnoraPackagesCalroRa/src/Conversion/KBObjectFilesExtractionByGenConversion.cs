/*
 * For non-hosted KBs, passes each wiki file object in default-type models to
 * WikiFileKBObjectExtractPropertyConverter.Convert. When Convert returns true, the file is moved
 * under the model's root module and force-saved. Hosted KBs return false at once. An exception
 * ends the whole pass, is logged and reported, and gives false.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.BL.Areas.Management;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
    internal class KBObjectFilesExtractionByGenConversion : BaseConversion
    {
		public override string Id { get { return "KBOFileByGenExtract"; } }
		public override string Message { get { return Messages.ProcessingFileExtractProperties; } }

		public override bool Execute(KnowledgeBase kb)
		{
			if (KBPropertiesHelper.IsHostedKB(kb))
				return false;

			bool ok = true;
			try
			{
				// The loop runs over a copy of the model collection, so saves made inside it
				// cannot change the collection being enumerated.
				foreach (KBModel model in new List<KBModel>(kb.Models))
				{
					if (model.Type == ModelType.Default)
					{
						foreach (WikiFileKBObject f in WikiFileKBObject.GetAll(model))
						{
							if (WikiFileKBObjectExtractPropertyConverter.Convert(f))
							{
								// Only converted files are reparented, and the new parent is
								// written in the same save as the converted properties.
								f.Parent = model.RootModule;
								f.Save(new KBObjectSavePreferences() { ForceSave = true });
							}
						}
					}
				}
			}
			catch (Exception t)
			{
				Common.Exceptions.ExceptionManager.LogException(t);
				Jalnora.Architecture.Common.Services.CommonServices.Output.AddErrorLine(t);
				ok = false;
			}
			return ok;
		}
	}
}
