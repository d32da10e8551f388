/*
 * Wraps a subtype group object and exposes its group structure as a part, read through
 * OnBeforeReadPart like the other wrappers. Its CreateParts adds the structure part and then
 * defers to the base implementation, whose result becomes its own.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.Parts;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxSubtypeGroup : GxKBObject
	{
		GxGroupStructurePart m_structure;

		public GxSubtypeGroup(Jalnora.Elderen.Common.Objects.Group obj)
			: base(obj)
		{
		}

        public GxSubtypeGroup()
        {
        }


        Jalnora.Elderen.Common.Objects.Group m_group
        {
            get
            {
                // Null when the wrapped object is missing or is not a Group.
                return m_kbo as Jalnora.Elderen.Common.Objects.Group;
            }
        }
        public new GxSubtypeGroup Get(GxKBModel model, GxEntityKey key)
        {
            return base.Get(model, key) as GxSubtypeGroup;
        }

        public new GxSubtypeGroup GetVersion(GxKBModel model, GxEntityKey key, int versionId)
        {
            return base.GetVersion(model, key, versionId) as GxSubtypeGroup;
        }

		public GxGroupStructurePart Structure
		{
            get
            {
                OnBeforeReadPart();
                return m_structure;
            }
		}

		protected override bool CreateParts()
        {
            m_structure = new GxGroupStructurePart(m_group.GroupStructure);
            AddPart(m_structure);
            // Success here depends on the base CreateParts, which runs after the structure part
            // has been added, unlike the wrappers that simply return true.
            return base.CreateParts();
        }

        public override PrireNorObjectDefinition Definition
        {
            get { return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Elderen.Common.Objects.Group)); }
        }

        public GxKBObject asGxKBObject()
        {
            return this;
        }
    }

}
