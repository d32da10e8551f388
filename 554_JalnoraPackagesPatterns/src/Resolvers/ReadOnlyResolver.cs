/*
 * Returns a read-only flag fixed at construction, ignoring the property bag, and reports no
 * dependencies.
 */
using Jalnora.Common.Properties;

namespace Jalnora.Packages.Patterns.Resolvers
{
	internal class ReadOnlyResolver:IReadOnlyResolver 
	{
		private readonly bool m_ReadOnly;

		/// <summary>
		/// With no argument, the resolver is read-only.
		/// </summary>
		public ReadOnlyResolver(){
			m_ReadOnly = true;
		}

		public ReadOnlyResolver(bool readOnly){
			m_ReadOnly = readOnly;
		}

		public bool IsReadOnly(IPropertyBag properties)
		{
			return m_ReadOnly;
		}

		public string[] GetDependencies()
		{
			return new string[] { };
		}
	}
}
