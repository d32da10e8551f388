/*
 * Wraps a menu with typed lookup by key or version and its property definition from the shared
 * cache. It defines no parts and no parameterless constructor.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;
using Jalnora.Elderen.WebIdeProxy.Parts;


namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxMenu : GxKBObject
	{
		public GxMenu(Menu obj)
			: base(obj)
		{
		}

		/// <summary>
		/// Null when the inner object is not a Menu.
		/// </summary>
		Menu m_menu { get { return m_kbo as Menu; } }

		/// <summary>
		/// The as cast yields null for a key that names another object type.
		/// </summary>
		public new GxMenu Get(GxKBModel model, GxEntityKey key) { return base.Get(model, key) as GxMenu; }
		public new GxMenu GetVersion(GxKBModel model, GxEntityKey key, int versionId) { return base.GetVersion(model, key, versionId) as GxMenu; }
		public override PrireNorObjectDefinition Definition
		{
			get { return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Jalnora.Elderen.Common.Objects.Menu)); }
		}
		public GxKBObject asGxKBObject() { return this; }
	}
}
