/*
 * Builds a fixed drop-down list of object references for a property grid. The list starts with a
 * "none" entry, followed by each model object whose IsMaster property is true, and only listed
 * values are accepted. When the property's reference settings ask for the design model, the lookup
 * runs against that model instead.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Helpers;

namespace Jalnora.Patterns.WorkWithDevices.Converters
{
    internal class MasterPanelReferenceConverter : KBObjectReferenceConverter
    {
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            KBObjectReferenceSettingsAttribute settings = KBObjectReferenceHelper.GetSettings(context);
            List<KBObjectReference> references = new List<KBObjectReference>();
            KBModel model = PropertyContextHelper.GetModel(context);

            if( model != null && settings != null && settings.UseDesignModel)
            {
                model = model.GetDesignModel();
            }

            // None is added before the loop, so it stays the first entry even when no master
            // objects exist.
            references.Add(KBObjectReference.None);

            foreach (KBObject obj in model.Objects.GetByPropertyValue("IsMaster", true))
            {
                references.Add(new KBObjectReference(obj.Key));
            }

            return new StandardValuesCollection(references);
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
    }
}
