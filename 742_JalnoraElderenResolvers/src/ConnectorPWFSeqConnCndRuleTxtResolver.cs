using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Class representing resource resolvers for property "PWFSeqConnCndRuleTxt"
	/// </summary>
	/// <remarks>
	/// No remarks.
	/// </remarks>
	internal sealed class ConnectorPWFSeqConnCndRuleTxtResolver : ConnectorResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver, Jalnora.Common.Properties.IVisibleResolver
	{
		#region Public Methods
		/// <summary>
		/// Gets the default value that is automatically assigned to a property when 
		/// adding a new instance of a KBObject Part.
		/// </summary>
		/// <param name="propertyBag">
		/// 	Set of property values (IProeprtyBag) with dependencies.
		/// </param>
		/// <param name="value">
		/// Default value.
		/// </param>
		/// <returns>
		/// Returns true if there is a default value.
		/// </returns>
		/// <remarks>
		/// No remarks.
		/// </remarks>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}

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
			// Shown only when the condition type equals "R"; for "P" or "D" the rule text is
			// hidden.
			if (TypedCompare(propertyBag, "PWFSeqConnCndType", "R") != 0)
				return false;

			return true;
		}

		/// <summary>
		/// Changing either of these properties makes the framework re-evaluate this resolver's
		/// visibility.
		/// </summary>
		static string[] m_dependencies = { "PWFSeqConnCndRule", "PWFSeqConnCndType" };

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
