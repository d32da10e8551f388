using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Represents the Calendar's Property Resolver(s).
	/// </summary>
	/// <remarks>
	/// Accepts property definitions.
	/// </remarks>
	public sealed class CalendarDefinitionLoader : IDefinitionLoader
	{
		/// <summary>
		/// Instantiates the Calendar's collection of properties and adds them
		/// to the properties definition collection
		/// </summary>
		/// <param name="properties">
		/// 	Property collection.
		/// </param>
		public void Accept(PropDefinitionCollection properties)
		{
		}
	}
}
