using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Services
{
	/// <summary>
	/// This service allows to solve conflicts on properties.
	/// </summary>
	public interface IMergePropertyHelper
	{
		/// <summary>
		/// Try to merge the properties between the base and left and right if there is any conflict.
		/// </summary>
		/// <param name="def">Property definition.</param>
		/// <param name="baseProp">Base property object.</param>
		/// <param name="leftProp">Left property object.</param>
		/// <param name="rightProp">Right property object.</param>
		/// <param name="resultProp">Resulting merged property object.</param>
		/// <returns>Returns if the merge is possible. True if is merged, false if not.</returns>
		bool TryMergeProperty(PropDefinition def, PropertiesObject baseProp,
			PropertiesObject leftProp, PropertiesObject rightProp, PropertiesObject resultProp);
	}
}
