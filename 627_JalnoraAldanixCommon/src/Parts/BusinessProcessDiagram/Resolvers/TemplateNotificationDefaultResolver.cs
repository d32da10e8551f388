/*
 * Defaults a notification template property from PWFDefaultNotificationTemplate. When the owner is
 * a diagram object, the value comes from its model's design model. When the owner is an activity,
 * the value comes from the diagram reached through the activity's document part. It returns true
 * even when no value was found, leaving null.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Aldanix.Common.Objects;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.Resolvers
{
    class TemplateNotificationDefaultResolver : IDefaultResolver
    {
        public bool GetDefaultValue(IPropertyBag properties, out object value)
        {
            value = null;

            PropertyManager manager = properties as PropertyManager;
            if (manager != null)
            {
                object owner = manager.Owner;

                if (owner != null)
                {
                    if (owner is BusinessProcessDiagramObject)
                    {
                        // For the diagram itself, the default comes from the design model, not
                        // from the diagram's own property.
                        KBModel model = ((BusinessProcessDiagramObject)owner).Model.GetDesignModel();
                       value = model.GetPropertyValue("PWFDefaultNotificationTemplate");
                    }
                    else if (owner is Activity)
                    {
                        // For an activity, the value comes from the owning diagram's own property,
                        // so a diagram level setting overrides the model level one. The
                        // null-conditional guards an activity with no document.
                        BusinessProcessDiagramPart part = ((Activity)owner).BusinessProcessDiagramDocument?.Part;
                        if (part != null)
                        {
                            var bpd = part.KBObject as BusinessProcessDiagramObject;
                            if (bpd != null)
                            {
                                value = bpd.GetPropertyValue("PWFDefaultNotificationTemplate");
                            }
                        }
                    }
                }

            }
            // True even when the owner matched neither case, so the caller gets a null default
            // rather than none.
            return true;
        }

        public string[] GetDependencies()
        {
            return Array.Empty<string>();
        }


    }
}
