using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Represents a esource resolver base for the Business Process Document Part.
	/// </summary>
	/// <remarks>
	/// No remarks.
	/// </remarks>
	internal sealed class BusinessProcessDocumentPWFDocRefResolver : BusinessProcessDocumentResourceResolverBase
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
			// Null means this resolver depends on no other property, so changes elsewhere never
			// re-evaluate it.
			return null;
		}
		#endregion

	}
	/// <summary>
	/// Represents a esource resolver base for the Business Process Document Part.
	/// </summary>
	/// <remarks>
	/// No remarks.
	/// </remarks>
	internal sealed class BusinessProcessDocumentPWFPrcDocPropagateResolver : BusinessProcessDocumentResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver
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
			// Matches the DefaultValue of true that the definition loader sets on
			// PWFPrcDocPropagate; keep the two in step.
			value = true;
			return true;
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
			// No dependencies, so the default is fixed and never recomputed from other properties.
			return null;
		}
		#endregion
	}
}
