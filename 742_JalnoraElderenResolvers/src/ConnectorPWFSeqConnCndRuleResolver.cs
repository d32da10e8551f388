using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Class representing resource resolvers for property "PWFSeqConnCndRule" 
	/// </summary>
	internal sealed class ConnectorPWFSeqConnCndRuleResolver : ConnectorResourceResolverBase, Jalnora.Common.Properties.IVisibleResolver
	{
		#region Public Methods
		/// <summary>
		/// Checks to see if the property should be visible so that it appears
		/// in the Properties Window and in the Web Part pages. 
		/// </summary>
		/// <param name="propertyBag">
		/// 	Set of all properties (IPropertyBag).
		/// </param>
		/// <returns>
		/// 	True if the property should be visible.
		/// </returns>
		/// <remarks>
		/// No remarks.
		/// </remarks>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Always hidden by this resolver.
			return false;
		}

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
			return null;
		}
		#endregion
	}
}
