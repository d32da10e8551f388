/*
 * Wraps a domain object with typed lookup by key and version. It exposes the domain's data type
 * text, read from its "DataTypeString" property, and its module, wrapped in a new GxModule on
 * every call.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Udm.Framework;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Objects;
using Jalnora.Elderen.WebIdeProxy.PrireNor;
using Jalnora.Elderen.WebIdeProxy.Internals;

namespace Jalnora.Elderen.WebIdeProxy.Objects
{
	public class GxDomain : GxKBObject
	{
		public GxDomain(Domain obj)
			: base(obj)
		{ }
		public GxDomain()
		{ }

		/// <summary>
		/// Null when the wrapped object is not a Domain, and DataTypeString then fails.
		/// </summary>
		Domain m_domain { get { return m_kbo as Domain; } }

		/// <summary>
		/// The as cast returns null when the key names an object of another type.
		/// </summary>
		public new GxDomain Get(GxKBModel model, GxEntityKey key) { return base.Get(model, key) as GxDomain; }
		public new GxDomain GetVersion(GxKBModel model, GxEntityKey key, int versionId) { return base.GetVersion(model, key, versionId) as GxDomain; }

		public string DataTypeString { get { return m_domain.GetPropertyValue<string>("DataTypeString"); } }

		public GxModule GetModule() { return new GxModule(this.m_kbo.Module); }

		public override PrireNorObjectDefinition Definition { get { return GxPropDefinitionsCache.Instance.GetDefinition(typeof(Domain)); } }

		/// <summary>
		/// Returns null for any object that is not a GxDomain.
		/// </summary>
		public static GxDomain CastFromKbObject(GxKBObject kbo)
		{
			return kbo as GxDomain;
		}
		public GxKBObject asGxKBObject() { return this; }
	}
}
