using Jalnora.Common.Properties;

using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Represents the Calendar's Property Resolver Factory
	/// </summary>
	/// <remarks>
	/// No remarks.
	/// </remarks>
	public sealed class CalendarPropertyResolverFactory : ResolverFactoryBase
	{
		#region Constructors
		/// <summary>
		/// Instantiates the Calendar's Property Resolver Factory and assigns the
		/// context resoler property
		/// </summary>
		public CalendarPropertyResolverFactory()
		{
			// No property resolvers are registered, which matches CalendarDefinitionLoader adding
			// no properties.
			m_ContextResolver = new ContextResolverBase();
		}
		#endregion	// Constructors
	}
}
