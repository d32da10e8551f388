using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Class representing resource resolvers for property "PWFSeqConnCndPrg" 
	/// </summary>
	internal sealed class ConnectorPWFSeqConnCndPrgResolver : ConnectorResourceResolverBase, Jalnora.Common.Properties.IVisibleResolver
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
			// Shown only when the condition type equals "P".
			if (TypedCompare(propertyBag, "PWFSeqConnCndType", "P") != 0)
				return false;

			return true;
		}

		/// <summary>
		/// Without this entry, changing the condition type would not refresh this property's
		/// visibility.
		/// </summary>
		static string[] m_dependencies = { "PWFSeqConnCndType" };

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
			return m_dependencies;
		}
		#endregion
	}
}
