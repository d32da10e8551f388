using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Class representing resource resolvers for property "PWFTaskName" 
	/// </summary>
	/// <remarks>
	/// No remarks.
	/// </remarks>
	internal sealed class ChoicePWFTaskNameResolver : ChoiceResourceResolverBase, Jalnora.Common.Properties.IDefaultResolver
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
			// Empty string default, matching the DefaultValue that ChoiceDefinitionLoader sets on
			// PWFTaskName.
			value = "";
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
			return null;
		}
		#endregion
	}
}
