/*
 * Binds an entity to an SDTStructurePart and exposes that part's KBObject as SDT. OBJ_TYPE is set
 * on construction and again on reset. In design mode the entity remembers the Guid it had before
 * its first change, so ResetGuid can restore it. The filter leaves "guid" out of serialization
 * when the knowledge manager context asks to skip internal guids.
 */
using System;
using System.ComponentModel;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Helpers;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Common.Helpers.Kmw;

namespace Jalnora.Elderen.Common.Parts.SDT
{
    public class SDTEntity : Entity
    {
        protected SDTEntity(SDTStructurePart part, Guid typeId) : base(part.Model, typeId)
        {
            // Assigned before the virtual SetInternalProperties call so that overrides can already
            // use SDTStructure.
            SDTStructure = part;

            SetInternalProperties();
        }

        [Browsable(false)]
        public Jalnora.Elderen.Common.Objects.SDT SDT
        {
            get { return SDTStructure.KBObject as Jalnora.Elderen.Common.Objects.SDT; }
        }

        [Browsable(false)]
        public SDTStructurePart SDTStructure { get; }

        public override void Reset()
        {
            base.Reset();
            // Re-applies OBJ_TYPE so the entity holds the same value after a reset as after
            // construction.
            SetInternalProperties();
        }

        protected virtual void SetInternalProperties()
        {
            SilentSetPropertyValue("OBJ_TYPE", "id_OTYPE_SDT");
        }

        #region KMW Properties

        [KmwElement(Name = "guid", Type = KmwElementType.Property)]
        public override Guid Guid
        {
            get { return base.Guid; }
            set
            {
                // Only the first design-mode change is recorded. If the Guid goes from A to B to
                // C, m_OldGuid stays A.
                if (Mode == Jalnora.Common.Mode.Design && m_OldGuid == Guid.Empty)
                {
                    m_OldGuid = base.Guid;
                }
                base.Guid = value;
            }
        }

        private Guid m_OldGuid;

        internal void SetId(int id)
        {
            Id = id;
        }

        internal void ResetGuid()
        {
            // With nothing recorded, a new Guid is generated rather than leaving it unchanged.
            base.Guid = m_OldGuid == Guid.Empty ? Guid.NewGuid() : m_OldGuid;
        }

        #endregion
    }

    internal class SDTEntityKmwPropertyFilter : KmwPropertyFilter
    {
        public override bool ShouldSerialize(object container, string property, object value, SerializationContext context)
        {
            var kmwContext = context["KnowledgeManagerContext"] as KnowledgeManagerContext;

            // Without a KnowledgeManagerContext, every property is serialized.
            bool shouldSerialize = true;

            if (kmwContext != null)
            {
                // The name match ignores case, so "GUID" is skipped too.
                if (property.Equals("guid", StringComparison.OrdinalIgnoreCase) && kmwContext.Options.SkipInternalGuids)
                {
                    shouldSerialize = false;
                }
            }

            return shouldSerialize;
        }
    }
}
