using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Class representing resource resolvers for property "PWFSeqConnType" 
	/// </summary>
	/// <remarks>
	/// No remarks.
	/// </remarks>
	internal sealed class ConnectorPWFSeqConnTypeResolver : ConnectorResourceResolverBase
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
			// Only dependencies are supplied; visibility and validity come from the custom
			// resolvers the factory registers for PWFSeqConnType.
			return null;
		}
		#endregion
	}
}
