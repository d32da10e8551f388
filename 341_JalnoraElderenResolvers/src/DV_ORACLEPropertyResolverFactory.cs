/*
 * Defines the DV_ORACLE per-property resolvers on the shared resource base. Only the HelpKeyword
 * resolver adds behaviour, a fixed integer default and a hidden state. The others only declare a
 * null dependency list.
 */
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
 	    internal sealed class DV_ORACLEHelpKeywordResolver : DV_ORACLEResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
 	/// <summary>
 	/// The bag is unused: value receives the boxed int 29 and true is always returned.
 	/// </summary>
 	public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {value = 29;return true;}	
	public bool IsVisible(IPropertyBag propertyBag) {return false;}	
	public string[] GetDependencies() {
 return null; }
 	}
 	
 	    internal sealed class DV_ORACLENAMEResolver : DV_ORACLEResourceResolverBase
    {
 	public string[] GetDependencies() {
 return null; }
 	}
 	
 	    internal sealed class DV_ORACLELOCResolver : DV_ORACLEResourceResolverBase
    {
 	public string[] GetDependencies() {
 return null; }
 	}
 	
 	    internal sealed class DV_ORACLESCHEMAResolver : DV_ORACLEResourceResolverBase
    {
 	public string[] GetDependencies() {
 return null; }
 	}
 	
}
