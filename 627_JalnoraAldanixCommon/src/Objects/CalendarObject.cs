/*
 * Registers a calendar as an addable knowledge-base object type in the Calendars namespace, with
 * static helpers to create one and to find calendars in a model by id, by qualified name or all
 * together; its properties come from the definition loader named in the attribute.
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
    [Guid("C958E293-099C-47fb-A32A-E6CA419B13B9")]
    [KBObjectDescriptor("F007F47A-72C4-4e29-B073-77D6F0E9A8EF", "CalendarObject", "CalendarObject", "Jalnora.Aldanix.Common.Resources.Images, Calendar", 
        Namespace = "Calendars", Flags = ObjectTypeFlags.DefaultForVAS | ObjectTypeFlags.NotExportable | ObjectTypeFlags.Addable, 
        Description = "Calendar")]
    [Jalnora.Common.Properties.ObjectPropertyDefinition("Calendar", DefinitionLoader = "Jalnora.Elderen.Resolvers.CalendarDefinitionLoader, Jalnora.Aldanix.Resolvers")]
    public class CalendarObject : KBObject
    {
        /// <summary>
        /// The class's own GUID identifies the object type to the base class.
        /// </summary>
        public CalendarObject(KBModel model) : base(model, typeof(CalendarObject).GUID) { }

        public static CalendarObject Create(KBModel model)
        {
            // Creates a new calendar in the given model through the base class's generic factory.
            return Create<CalendarObject>(model);
        }

        protected override System.Text.RegularExpressions.Regex RegexValidateName
        {
            get { return null; }
        }

        public static CalendarObject Get(KBModel model, int id)
        {
            // Looks the calendar up among the model's objects of this type.
            return model.GetObjects<CalendarObject>().Get(id);
        }

        public static CalendarObject Get(KBModel model, QualifiedName name)
        {
            return model.GetObjects<CalendarObject>().Get(name);
        }

        public static IEnumerable<CalendarObject> GetAll(KBModel model)
        {
            return model.GetObjects<CalendarObject>();
        }

        public override string ToString()
        {
            // Shows the calendar by its name.
            return Name;
        }
    }
}
