/*
 * Provides the DV_MYSQL per-property resolvers and the factory that registers them by property
 * name. The factory constructor creates one of each and sets a ContextResolverBase as context
 * resolver. NAME, LOC and SCHEMA resolvers only return a null dependency list. The HelpKeyword
 * resolver fixes a numeric default and hides the property, and the EXTNAM resolver offers a static
 * YES/NO table with YES as default.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
 	    internal sealed class DV_MYSQLHelpKeywordResolver : DV_MYSQLResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
 	/// <summary>
 	/// Bag is ignored: value is the boxed int 85 and the method returns true every time.
 	/// </summary>
 	public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {value = 85;return true;}	
	/// <summary>
	/// Returns false for any bag, so this property is reported not visible.
	/// </summary>
	public bool IsVisible(IPropertyBag propertyBag) {return false;}	
	public string[] GetDependencies() {
 return null; }
 	}
 	
 	    internal sealed class DV_MYSQLNAMEResolver : DV_MYSQLResourceResolverBase
    {
 	public string[] GetDependencies() {
 return null; }
 	}
 	
 	    internal sealed class DV_MYSQLLOCResolver : DV_MYSQLResourceResolverBase
    {
 	public string[] GetDependencies() {
 return null; }
 	}
 	
 	    internal sealed class DV_MYSQLSCHEMAResolver : DV_MYSQLResourceResolverBase
    {
 	public string[] GetDependencies() {
 return null; }
 	}
 	
 	    internal sealed class DV_MYSQLEXTNAMResolver : DV_MYSQLResourceResolverBase, IDefaultResolver, IValuesResolver
      {
   /// <summary>
   /// Static, so every instance shares the same two entries; YES is also the default
   /// GetDefaultValue reports.
   /// </summary>
   private static ValuesItem[] m_values = new ValuesItem[]
	{
		new ValuesItem("YES", "Yes"),
		new ValuesItem("NO", "No")
	};

	public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {value = "YES";return true;}	
	public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {return m_values;}	
	public object GetValueFromName(string name) {return GetValue(m_values, name);}	
	/// <summary>
	/// Both lookups call the inherited GetValue and GetName helpers with the same static table, so
	/// a new ValuesItem affects GetValues and both lookups alike.
	/// </summary>
	public string GetNameFromValue(object value) {return GetName(m_values, value);}	
	public bool GetNonExclusiveValuesSupported() {return false;}	
	public string[] GetDependencies() {
 return null; }
 	}
 	
 	
 	    public sealed class DV_MYSQLPropertyResolverFactory : ResolverFactoryBase
    {
        public DV_MYSQLPropertyResolverFactory()
        {
            // Keys are the same property names the DV_MYSQL loader passes to SetResolvers.
            m_BasicResolvers.Add("HelpKeyword", new DV_MYSQLHelpKeywordResolver());
            m_BasicResolvers.Add("NAME", new DV_MYSQLNAMEResolver());
            m_BasicResolvers.Add("LOC", new DV_MYSQLLOCResolver());
            m_BasicResolvers.Add("SCHEMA", new DV_MYSQLSCHEMAResolver());
            m_BasicResolvers.Add("EXTNAM", new DV_MYSQLEXTNAMResolver());
            
            m_ContextResolver = new ContextResolverBase();
        }
    }
}
