/*
 * Defines the DV_INFORMIX resolvers and the factory whose constructor registers one instance per
 * property name, along with a ContextResolverBase as context resolver. Most resolvers only declare
 * a null dependency list over the shared resource base. The HelpKeyword resolver adds a fixed
 * integer default and hides the property, while the EXTNAM resolver adds a static YES/NO value
 * table defaulting to YES.
 */
using System.Collections.Generic;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;

namespace Jalnora.Elderen.Resolvers
{
 	    internal sealed class DV_INFORMIXHelpKeywordResolver : DV_INFORMIXResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
 	/// <summary>
 	/// The property bag is not read: value becomes the boxed int 31 and true is always returned.
 	/// </summary>
 	public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {value = 31;return true;}	
	/// <summary>
	/// Constant false, independent of the bag, so the property is reported not visible in every
	/// context.
	/// </summary>
	public bool IsVisible(IPropertyBag propertyBag) {return false;}	
	public string[] GetDependencies() {
 return null; }
 	}
 	
 	    internal sealed class DV_INFORMIXNAMEResolver : DV_INFORMIXResourceResolverBase
    {
 	public string[] GetDependencies() {
 return null; }
 	}
 	
 	    internal sealed class DV_INFORMIXLOCResolver : DV_INFORMIXResourceResolverBase
    {
 	public string[] GetDependencies() {
 return null; }
 	}
 	
 	    internal sealed class DV_INFORMIXSCHEMAResolver : DV_INFORMIXResourceResolverBase
    {
 	public string[] GetDependencies() {
 return null; }
 	}
 	
 	    internal sealed class DV_INFORMIXEXTNAMResolver : DV_INFORMIXResourceResolverBase, IDefaultResolver, IValuesResolver
      {
   /// <summary>
   /// One static table serves every instance; GetValues hands back this same array rather than a
   /// copy.
   /// </summary>
   private static ValuesItem[] m_values = new ValuesItem[]
	{
		new ValuesItem("YES", "Yes"),
		new ValuesItem("NO", "No")
	};

	public bool GetDefaultValue(IPropertyBag propertyBag, out object value) {value = "YES";return true;}	
	public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag) {return m_values;}	
	/// <summary>
	/// Both lookups go through the inherited GetValue and GetName helpers with this table, so
	/// adding a ValuesItem changes GetValues and the lookups together.
	/// </summary>
	public object GetValueFromName(string name) {return GetValue(m_values, name);}	
	public string GetNameFromValue(object value) {return GetName(m_values, value);}	
	public bool GetNonExclusiveValuesSupported() {return false;}	
	public string[] GetDependencies() {
 return null; }
 	}
 	
 	
 	    public sealed class DV_INFORMIXPropertyResolverFactory : ResolverFactoryBase
    {
        public DV_INFORMIXPropertyResolverFactory()
        {
            // Each key matches the property name the DV_INFORMIX loader gives to SetResolvers for
            // that property.
            m_BasicResolvers.Add("HelpKeyword", new DV_INFORMIXHelpKeywordResolver());
            m_BasicResolvers.Add("NAME", new DV_INFORMIXNAMEResolver());
            m_BasicResolvers.Add("LOC", new DV_INFORMIXLOCResolver());
            m_BasicResolvers.Add("SCHEMA", new DV_INFORMIXSCHEMAResolver());
            m_BasicResolvers.Add("EXTNAM", new DV_INFORMIXEXTNAMResolver());
            
            m_ContextResolver = new ContextResolverBase();
        }
    }
}
