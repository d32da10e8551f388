/*
 * For non-hosted KBs, goes through every object in default-type models. When an object's
 * TypeDescriptor is a KBObjectDerivedDescriptor, its name is stored in the object's DerivedType
 * property. Objects with any other descriptor are left untouched. Hosted KBs return false; all
 * others return true.
 */
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Udm.Framework;
using System;
using Jalnora.Architecture.Common.Collections;

namespace Jalnora.Packages.CalroRa.Conversion
{
    internal class TypeDescriptorReduncancyConversion : BaseConversion
    {
        public override string Id { get { return "TypeDescriptorReduncancyConversion"; } }

		public override bool Execute(KnowledgeBase kb)
        {
            if (KBPropertiesHelper.IsHostedKB(kb))
                return false;

            foreach (KBModel model in kb.Models)
            {
                if (model.Type == ModelType.Default)
                {
                    foreach (KBObject obj in model.Objects.GetAll())
                    {
                        // The as cast yields null for any other descriptor type, and those objects
                        // are skipped.
                        KBObjectDerivedDescriptor descriptor = obj.TypeDescriptor as KBObjectDerivedDescriptor;
                        if (descriptor != null)
                            obj.SetStoredPropertyValue("DerivedType", descriptor.Name);
                    }
                }
            }
            return true;
        }
		public override string Message { get { return "Updating Derived Types"; } }
	}
}
