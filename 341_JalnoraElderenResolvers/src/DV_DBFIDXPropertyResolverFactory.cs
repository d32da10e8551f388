/*
 * Holds the DV_DBFIDX EXTNAM resolver and the factory that maps property names to resolvers. The
 * resolver exposes a fixed YES/NO value list with YES as its default. The factory constructor
 * creates one resolver object per property name and sets a ContextResolverBase as the context
 * resolver.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
         internal sealed class DV_DBFIDXEXTNAMResolver : DV_DBFIDXResourceResolverBase, IDefaultResolver, IValuesResolver
      {
   /// <summary>
   /// Static, so this same two-entry table backs GetValues and both name/value lookups for every
   /// instance.
   /// </summary>
   private static ValuesItem[] m_values = new ValuesItem[]
	{
		new ValuesItem("YES", "Yes"),
		new ValuesItem("NO", "No")
	};

	/// <summary>
	/// Ignores the property bag: value is always the string YES and the method always returns true.
	/// </summary>
	public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {value = "YES";return true;}	
	public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {return m_values;}	
	public object GetValueFromName(string name) {return GetValue(m_values, name);}	
	public string GetNameFromValue(object value) {return GetName(m_values, value);}	
	public bool GetNonExclusiveValuesSupported() {return false;}	
	public string[] GetDependencies() {
 return null; }
 	}
 	
 	
 	    public sealed class DV_DBFIDXPropertyResolverFactory : ResolverFactoryBase
    {
        public DV_DBFIDXPropertyResolverFactory()
        {
            m_BasicResolvers.Add("HelpKeyword", new DV_DBFIDXHelpKeywordResolver());
            m_BasicResolvers.Add("NAME", new DV_DBFIDXNAMEResolver());
            m_BasicResolvers.Add("LOC", new DV_DBFIDXLOCResolver());
            m_BasicResolvers.Add("EXTNAM", new DV_DBFIDXEXTNAMResolver());
            
            m_ContextResolver = new ContextResolverBase();
        }
    }
}
