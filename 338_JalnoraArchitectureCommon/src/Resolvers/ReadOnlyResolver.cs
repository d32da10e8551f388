/*
 * Read-only resolver whose answer is fixed at construction, ignoring the property bag, with no
 * dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Resolvers
{
	internal class ReadOnlyResolver : IReadOnlyResolver
	{
		public static IReadOnlyResolver s_True;
		public static IReadOnlyResolver True
		{
			get
			{
				// Created on first access without synchronization, so concurrent first calls may
				// create separate instances.
				if (s_True == null)
				{
					s_True = new ReadOnlyResolver(true);
				}
				return s_True;
			}
		}

		private readonly bool m_IsReadOnly;

		public ReadOnlyResolver(bool isReadOnly)
		{
			m_IsReadOnly = isReadOnly;
		}
		public bool IsReadOnly(IPropertyBag properties)
		{
			return m_IsReadOnly;
		}

		public string[] GetDependencies()
		{
			return null;
		}
	}
}
