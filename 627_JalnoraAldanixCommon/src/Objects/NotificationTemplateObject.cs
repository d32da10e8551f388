/*
 * Registers a notification template as an addable knowledge-base object type in the "Notification
 * templates" namespace, with static helpers to create templates and to find them in a model by id,
 * by qualified name or all together. Its properties are defined by the loader named in its
 * property definition attribute.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalnora.Architecture.Common;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using System.Diagnostics.CodeAnalysis;
using Jalnora.Architecture.Common.Descriptors;
using Jalnora.Architecture.Common.Events;
using Jalnora.Aldanix.Common.Resources;
using Jalnora.Common.Diagnostics;
using Jalnora.Common;
using Jalnora.Aldanix.Common.Services;

namespace Jalnora.Aldanix.Common.Objects
{
    [Guid("BA9530D1-01AD-4042-A0A7-AE72924F20AB")]
    [KBObjectDescriptor("F007F47A-72C4-4e29-B073-77D6F0E9A8EF", "NotificationTemplateObject", "NotificationTemplateObject", "Jalnora.Aldanix.Common.Resources.Images, Notification",
        Namespace = "Notification templates", Flags = ObjectTypeFlags.DefaultForVAS | ObjectTypeFlags.NotExportable | ObjectTypeFlags.Addable, Description = "Notification template")]
    [Jalnora.Common.Properties.ObjectPropertyDefinition("NotificationTemplate", DefinitionLoader = "Jalnora.Elderen.Resolvers.NotificationTemplateDefinitionLoader, Jalnora.Aldanix.Resolvers")]
    public class NotificationTemplateObject : KBObject
    {
        /// <summary>
        /// The class's own GUID identifies the object type to the base class.
        /// </summary>
        public NotificationTemplateObject(KBModel model) : base(model, typeof(NotificationTemplateObject).GUID) { }

        public static NotificationTemplateObject Create(KBModel model)
        {
            // Creates a new template in the given model through the base class's generic factory.
            return Create<NotificationTemplateObject>(model);
        }

        protected override System.Text.RegularExpressions.Regex RegexValidateName
        {
            get { return null; }
        }

        public static NotificationTemplateObject Get(KBModel model, int id)
        {
            // Looks the template up among the model's objects of this type.
            return model.GetObjects<NotificationTemplateObject>().Get(id);
        }

        public static NotificationTemplateObject Get(KBModel model, QualifiedName name)
        {
            return model.GetObjects<NotificationTemplateObject>().Get(name);
        }

        public static IEnumerable<NotificationTemplateObject> GetAll(KBModel model)
        {
            return model.GetObjects<NotificationTemplateObject>();
        }

        public override string ToString()
        {
            // Shows the template by its name.
            return Name;
        }
    }
}
