using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Resolvers
{
	// Written from its callers (341's ATT and SDTITEM factories register it as the custom read-only
	// resolver of "AttValueRange", beside ValueRangeDefaultResolver and ValueRangeValidResolver).
	/// <summary>
	/// The value range is read-only while it is inherited: when ValueRangeDefaultResolver takes it
	/// from the parent (the domain), it is edited there.
	/// </summary>
	public class ValueRangeReadonlyResolver : IReadOnlyResolver
	{
		private readonly string[] m_Dependencies = { "DomainKey" };

		public bool IsReadOnly(IPropertyBag properties)
		{
			return AttParentResolver.Instance.GetParent(properties, "AttValueRange") != null;
		}

		public string[] GetDependencies()
		{
			return m_Dependencies;
		}
	}
}
