/*
 * Supplies the DV_HANA per-property resolvers and the factory that maps each property name to one
 * of them. Only the HelpKeyword and EXTNAM resolvers add behaviour: the first gives a fixed
 * numeric default and a hidden state, the second a YES/NO value list defaulting to YES. The rest
 * only declare a null dependency list on top of the resource base. The factory constructor creates
 * each resolver once and sets a ContextResolverBase as the context resolver.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
 	    internal sealed class DV_HANAHelpKeywordResolver : DV_HANAResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
 	/// <summary>
 	/// Ignores the bag: value receives the boxed int 100 and the method always returns true.
 	/// </summary>
 	public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {value = 100;return true;}	
	/// <summary>
	/// Reports the property as not visible for every property bag.
	/// </summary>
	public bool IsVisible(IPropertyBag propertyBag) {return false;}	
	public string[] GetDependencies() {
 return null; }
 	}
 	
 	    internal sealed class DV_HANANAMEResolver : DV_HANAResourceResolverBase
    {
 	public string[] GetDependencies() {
 return null; }
 	}
 	
 	    internal sealed class DV_HANALOCResolver : DV_HANAResourceResolverBase
    {
 	public string[] GetDependencies() {
 return null; }
 	}
 	
 	    internal sealed class DV_HANASCHEMAResolver : DV_HANAResourceResolverBase
    {
 	public string[] GetDependencies() {
 return null; }
 	}
 	
 	    internal sealed class DV_HANAEXTNAMResolver : DV_HANAResourceResolverBase, IDefaultResolver, IValuesResolver
      {
   /// <summary>
   /// Static two-entry table shared by GetValues and both lookups; YES is also what GetDefaultValue
   /// returns.
   /// </summary>
   private static ValuesItem[] m_values = new ValuesItem[]
	{
		new ValuesItem("YES", "Yes"),
		new ValuesItem("NO", "No")
	};

	public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {value = "YES";return true;}	
	public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {return m_values;}	
	public object GetValueFromName(string name) {return GetValue(m_values, name);}	
	public string GetNameFromValue(object value) {return GetName(m_values, value);}	
	public bool GetNonExclusiveValuesSupported() {return false;}	
	public string[] GetDependencies() {
 return null; }
 	}
 	
 	
 	    public sealed class DV_HANAPropertyResolverFactory : ResolverFactoryBase
    {
        public DV_HANAPropertyResolverFactory()
        {
            // These keys are the same strings the DV_HANA loader passes as property names to
            // SetResolvers.
            m_BasicResolvers.Add("HelpKeyword", new DV_HANAHelpKeywordResolver());
            m_BasicResolvers.Add("NAME", new DV_HANANAMEResolver());
            m_BasicResolvers.Add("LOC", new DV_HANALOCResolver());
            m_BasicResolvers.Add("SCHEMA", new DV_HANASCHEMAResolver());
            m_BasicResolvers.Add("EXTNAM", new DV_HANAEXTNAMResolver());
            
            m_ContextResolver = new ContextResolverBase();
        }
    }
}
