/*
 * Wraps a menu bar with typed lookup by key or version and its property definition from the shared
 * cache. Like the menu wrapper, it has no parts and needs an inner object at construction.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.Parts;


namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxMenuBar : GxKBObject
	{
		public GxMenuBar(Menubar obj)
			: base(obj)
		{
		}

		/// <summary>
		/// Null when the inner object is not a Menubar.
		/// </summary>
		Menubar m_menuBar { get { return m_kbo as Menubar; } }

		/// <summary>
		/// Returns null when the key resolves to another object type.
		/// </summary>
		public new GxMenuBar Get(GxKBModel model, GxEntityKey key) { return base.Get(model, key) as GxMenuBar; }
		public new GxMenuBar GetVersion(GxKBModel model, GxEntityKey key, int versionId) { return base.GetVersion(model, key, versionId) as GxMenuBar; }
		public override PrireNorObjectDefinition Definition
		{
			get { return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Elderen.Common.Objects.Menubar)); }
		}
		public GxKBObject asGxKBObject() { return this; }
	}
}
