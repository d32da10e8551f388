/*
 * For non-hosted KBs, places every wiki file and image in default-type models under the model's
 * root module unless its parent is already a module. Hosted KBs return false; all others return
 * true.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Wiki;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.Packages.CalroRa.Conversion
{
    internal class SetRootModuleConversion : BaseConversion
    {
		public override string Id { get { return "SetRootModuleConversionConvertion"; } }
		public override string Message { get { return Messages.UpdatingResources; } }

		private void SetParent(KBObject obj, Module root)
        {
            // With a null ParentKey, the ?. gives null, which is not Module, so objects without a
            // parent are reparented as well.
            if (obj.ParentKey?.Type != Architecture.Common.KBObjectClasses.Module)
            {
                // The save creates no new version, updates cross references, is forced, and skips
                // both validation and the checksum.
                KBObjectSavePreferences pref = new KBObjectSavePreferences();
                pref.CreateNewVersion = false;
                pref.UpdateCrossReference = true;
                pref.ForceSave = true;
                pref.SkipValidation = true;
                pref.SkipChecksum = true;
                obj.Parent = root;
                try
                {
                    // A failed save is swallowed, so the pass moves on to the next object and the
                    // conversion still returns true.
                    obj.Save(pref);
                }
                catch
                { }
            }
        }
        public override bool Execute(KnowledgeBase kb)
        {
            if (KBPropertiesHelper.IsHostedKB(kb))
                return false;

            foreach (KBModel model in kb.Models)
            {
                if (model.Type == ModelType.Default)
                {
                    // The root module is fetched once per model and shared by all of that model's
                    // files and images.
                    Module root = Module.GetRoot(model);
                    foreach (WikiFileKBObject g in WikiFileKBObject.GetAll(model))
                        SetParent(g, root);
                    foreach (Image img in Image.GetAll(model))
                        SetParent(img, root);
                }
            }
            return true;
        }
    }
}
