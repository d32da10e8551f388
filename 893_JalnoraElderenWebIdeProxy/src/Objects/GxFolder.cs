/*
 * Wraps a folder with typed lookup by key or version, its property definition from the shared
 * cache and a cast helper. It has no parameterless constructor, so every instance needs a Folder.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxFolder : GxKBObject
	{
		public GxFolder(Folder obj)
			: base(obj)
		{ }

		Folder m_folder { get { return m_kbo as Folder; } }

		public new GxFolder Get(GxKBModel model, GxEntityKey key) { return base.Get(model, key) as GxFolder; }
		public new GxFolder GetVersion(GxKBModel model, GxEntityKey key, int versionId) { return base.GetVersion(model, key, versionId) as GxFolder; }

		public override PrireNorObjectDefinition Definition { get { return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Folder)); } }
		public GxKBObject asGxKBObject() { return this; }
		/// <summary>
		/// Returns null when obj is not a GxFolder.
		/// </summary>
		public static GxFolder CastFromKBObject(GxKBObject obj) { return obj as GxFolder; }
	}
}
