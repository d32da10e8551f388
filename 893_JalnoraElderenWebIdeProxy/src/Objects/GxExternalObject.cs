/*
 * Wraps an external object and exposes two parts, its documentation and its structure. CreateParts
 * builds both from the inner object's Documentation and EXOStructure and registers them in that
 * order. Each part getter calls OnBeforeReadPart and then returns its field, which stays null
 * until CreateParts has run.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.Parts;


namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxExternalObject : GxKBObject
	{
		GxDocumentationPart m_documPart;
		GxEXOStructurePart m_structure;

		public GxExternalObject(ExternalObject obj)
			: base(obj)
		{
		}
		public GxExternalObject()
		{
		}

		/// <summary>
		/// Null when the inner object is not an ExternalObject, and CreateParts would then fail on
		/// it.
		/// </summary>
		ExternalObject m_exo { get { return m_kbo as ExternalObject; } }

		/// <summary>
		/// Yields null when the key resolves to a different object type.
		/// </summary>
		public new GxExternalObject Get(GxKBModel model, GxEntityKey key) { return base.Get(model, key) as GxExternalObject; }
		public new GxExternalObject GetVersion(GxKBModel model, GxEntityKey key, int versionId) { return base.GetVersion(model, key, versionId) as GxExternalObject; }

		public GxEXOStructurePart Structure
		{
			get
			{
				OnBeforeReadPart();
				return m_structure;
			}
		}
		public GxDocumentationPart Documentation
		{
			get
			{
				OnBeforeReadPart();
				return m_documPart;
			}
		}

		/// <summary>
		/// Only these two parts are registered here, documentation before structure.
		/// </summary>
		protected override bool CreateParts()
		{
			m_documPart = new GxDocumentationPart(m_exo.Documentation);
			m_structure = new GxEXOStructurePart(m_exo.EXOStructure);
			AddPart(m_documPart);
			AddPart(m_structure);
			return true;
		}

		public override PrireNorObjectDefinition Definition
		{
			get { return GxPropDefinitionsCache.Instance.GetDefinition(typeof(ExternalObject)); }
		}
		public GxKBObject asGxKBObject() { return this; }
	}
}
