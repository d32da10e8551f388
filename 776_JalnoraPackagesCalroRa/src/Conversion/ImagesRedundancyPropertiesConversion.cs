/*
 * For non-hosted KBs, copies the current ImageDescriptors value of every image in default-type
 * models into its stored property. Hosted KBs return false without any change; all others return
 * true.
 */
using Jalnora.Elderen.Common.Helpers;
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Packages.CalroRa.Resources;
using Jalnora.Udm.Framework;

namespace Jalnora.Packages.CalroRa.Conversion
{
    internal class ImagesRedundancyPropertiesConversion : BaseConversion
    {
		public override string Id { get { return "ImagesRedundancyPropertiesConversion"; } }
		public override string Message { get { return Messages.UpdatingImages; } }

		public override bool Execute(KnowledgeBase kb)
        {
            if (KBPropertiesHelper.IsHostedKB(kb))
                return false;

            foreach (KBModel model in kb.Models)
            {
                if (model.Type == ModelType.Default)
                {
                    foreach (Image img in Image.GetAll(model))
                    {
                        // Whatever value GetPropertyValue returns at this point is the value that
                        // gets stored.
                        img.SetStoredPropertyValue("ImageDescriptors", img.GetPropertyValue("ImageDescriptors"));
                    }
                }
            }
            return true;
        }
    }
}
