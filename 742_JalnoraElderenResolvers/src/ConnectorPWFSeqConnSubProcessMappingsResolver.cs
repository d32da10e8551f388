using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Class representing resource resolvers for property "PWFSeqConnSubProcessMappings" 
	/// </summary>
	/// <remarks>
	/// No remarks.
	/// </remarks>
	internal sealed class ConnectorPWFSeqConnSubProcessMappingsResolver : ConnectorResourceResolverBase
	{
		#region Public Methods
		/// <summary>
		/// Gets a list of pairs resolver/property that identify dependencies of the 
		/// resolver referenced by its argument.
		/// </summary>
		/// <returns>
		/// List of resolver/property pairs that identify dependencies of the 
		/// resolver.
		/// </returns>
		/// <remarks>
		/// No remarks.
		/// </remarks>
		public string[] GetDependencies()
		{
			// Visibility comes from the custom resolver the factory registers for this property.
			return null;
		}
		#endregion
	}
}
