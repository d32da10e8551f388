/*
 * Read-only resolver that returns a flag fixed at construction and ignores the bag; AlwaysEditable
 * and AlwaysReadOnly are shared instances.
 */
using Jalnora.Common.Properties;
namespace Jalnora.Common.Properties.Resolvers
{
	public class ReadOnlyResolver : IReadOnlyResolver, IResolver
	{
		private readonly bool m_IsReadOnly;
		public static readonly ReadOnlyResolver AlwaysEditable = new ReadOnlyResolver(false);
		public static readonly ReadOnlyResolver AlwaysReadOnly = new ReadOnlyResolver(true);
		/// <summary>
		/// With no argument, the resolver reports read-only.
		/// </summary>
		public ReadOnlyResolver(bool isReadOnly = true)
		{
			this.m_IsReadOnly = isReadOnly;
		}
		public bool IsReadOnly(IPropertyBag properties)
		{
			return this.m_IsReadOnly;
		}
		public string[] GetDependencies()
		{
			return null;
		}
	}
}
