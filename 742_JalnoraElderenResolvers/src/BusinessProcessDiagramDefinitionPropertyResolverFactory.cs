using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Resolvers;
using System.Collections;
using System.Collections.Generic;

namespace Jalnora.Elderen.Resolvers
{
	/// <summary>
	/// Static, lazily created ResourceManager shared by all BusinessProcessDiagram resolvers. The
	/// check-then-set is not synchronized.
	/// </summary>
	internal class BusinessProcessDiagramResourceResolverBase : ResolverBase, IResourceManagerResolver
	{
		#region IResourceManagerResolver Members

		/// <summary>
		/// Null until the first call to GetResourceManager.
		/// </summary>
		private static System.Resources.ResourceManager m_ResourceManager = null;

		public System.Resources.ResourceManager GetResourceManager()
		{
			if (m_ResourceManager == null)
			{
				// Uses the runtime type's assembly, so the first caller decides where resources
				// are found.
				m_ResourceManager = new System.Resources.ResourceManager("Jalnora.Elderen.Resolvers.Resources", this.GetType().Assembly);
			}
			return m_ResourceManager;
		}

		#endregion
	}

    #region BusinessProcessDiagram
    
    /// <summary>
    /// Description of BusinessProcessDiagramNameResolver.
    /// </summary>
    internal sealed class BusinessProcessDiagramNameResolver : BusinessProcessDiagramResourceResolverBase,
    	IDefaultResolver
    {
		#region IDefaultResolver Members

		/// <summary>
		/// The Name property starts as an empty string.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = "";
			return true;
		}
		
		#endregion

		#region IResolver Members
		/// <summary>
		/// Este método devuelve una lista de los nombres de los
		/// atributos de los cuales depende la ejecución de este
		/// resolver. Si se modifica alguno de esos atributos,
		/// se ejecutará nuevamente el resolver.
		/// </summary>
		public string[] GetDependencies()
		{
			// No dependencies, so the default is fixed.
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of BusinessProcessDiagramDescriptionResolver.
    /// </summary>
    internal sealed class BusinessProcessDiagramDescriptionResolver : BusinessProcessDiagramResourceResolverBase
    {
		
		#region Members
		/// <summary>
		/// This is the only resolver here with a dependency. A change to "Name" makes it run again.
		/// The string must match that property's name exactly.
		/// </summary>
		private static string[] m_dependencies = 
			{
				"Name"
			};
		#endregion

		#region IResolver Members
		/// <summary>
		/// Este método devuelve una lista de los nombres de los
		/// atributos de los cuales depende la ejecución de este
		/// resolver. Si se modifica alguno de esos atributos,
		/// se ejecutará nuevamente el resolver.
		/// </summary>
		public string[] GetDependencies()
		{
			// Returns the same shared static array every time, so callers must not modify it.
			return m_dependencies;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of BusinessProcessDiagramFolderResolver.
    /// </summary>
    internal sealed class BusinessProcessDiagramFolderResolver : BusinessProcessDiagramResourceResolverBase
    {
		#region IResolver Members
		/// <summary>
		/// Este método devuelve una lista de los nombres de los
		/// atributos de los cuales depende la ejecución de este
		/// resolver. Si se modifica alguno de esos atributos,
		/// se ejecutará nuevamente el resolver.
		/// </summary>
		public string[] GetDependencies()
		{
			// No extra rule beyond the base behavior.
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of BusinessProcessDiagramPWFPrcIdResolver.
    /// </summary>
    internal sealed class BusinessProcessDiagramPWFPrcIdResolver : BusinessProcessDiagramResourceResolverBase,
    	IDefaultResolver, 
    	IReadOnlyResolver
    {
		#region IDefaultResolver Members

		/// <summary>
		/// The Id starts at 0. Because the resolver below also makes it read-only, users cannot
		/// change it from the editor.
		/// </summary>
		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			value = 0;
			return true;
		}
		
		#endregion

		#region IReadOnlyResolver Members

		/// <summary>
		/// Always read-only, whatever is in the bag.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}
		
		#endregion

		#region IResolver Members
		/// <summary>
		/// Este método devuelve una lista de los nombres de los
		/// atributos de los cuales depende la ejecución de este
		/// resolver. Si se modifica alguno de esos atributos,
		/// se ejecutará nuevamente el resolver.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of BusinessProcessDiagramPWFPrcGuidResolver.
    /// </summary>
    internal sealed class BusinessProcessDiagramPWFPrcGuidResolver : BusinessProcessDiagramResourceResolverBase,
    	IReadOnlyResolver
    {
		#region IReadOnlyResolver Members

		/// <summary>
		/// The Guid is always read-only. It has no default resolver.
		/// </summary>
		public bool IsReadOnly(IPropertyBag propertyBag)
		{
			return true;
		}
		
		#endregion

		#region IResolver Members
		/// <summary>
		/// Este método devuelve una lista de los nombres de los
		/// atributos de los cuales depende la ejecución de este
		/// resolver. Si se modifica alguno de esos atributos,
		/// se ejecutará nuevamente el resolver.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of BusinessProcessDiagramPWFPrcMainResolver.
    /// </summary>
    internal sealed class BusinessProcessDiagramPWFPrcMainResolver : BusinessProcessDiagramResourceResolverBase,
    	IDefaultResolver
    {
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// New diagrams default to being the main process.
			value = true;
			return true;
		}
		
		#endregion

		#region IResolver Members
		/// <summary>
		/// Este método devuelve una lista de los nombres de los
		/// atributos de los cuales depende la ejecución de este
		/// resolver. Si se modifica alguno de esos atributos,
		/// se ejecutará nuevamente el resolver.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of BusinessProcessDiagramPWFPrcAdHocResolver.
    /// </summary>
    internal sealed class BusinessProcessDiagramPWFPrcAdHocResolver : BusinessProcessDiagramResourceResolverBase,
    	IDefaultResolver
    {
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Ad hoc is off by default. Unlike its siblings, this method has no doc comment.
			value = false;
			return true;
		}
		
		#endregion

		#region IResolver Members

		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of BusinessProcessDiagramPWFPrcCalResolver.
    /// </summary>
    internal sealed class BusinessProcessDiagramPWFPrcCalResolver : BusinessProcessDiagramResourceResolverBase
    {
		#region IResolver Members
		/// <summary>
		/// Este método devuelve una lista de los nombres de los
		/// atributos de los cuales depende la ejecución de este
		/// resolver. Si se modifica alguno de esos atributos,
		/// se ejecutará nuevamente el resolver.
		/// </summary>
		public string[] GetDependencies()
		{
			// No extra rule beyond the base behavior.
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of BusinessProcessDiagramPWFPrcFcyResolver.
    /// </summary>
    internal sealed class BusinessProcessDiagramPWFPrcFcyResolver : BusinessProcessDiagramResourceResolverBase,
    	IDefaultResolver, 
    	IVisibleResolver
    {
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Default 0. The property is hidden, so users cannot see or edit it here.
			value = 0;
			return true;
		}
		
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Always hidden.
			return false;
		}
		
		#endregion

		#region IResolver Members
		/// <summary>
		/// Este método devuelve una lista de los nombres de los
		/// atributos de los cuales depende la ejecución de este
		/// resolver. Si se modifica alguno de esos atributos,
		/// se ejecutará nuevamente el resolver.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of BusinessProcessDiagramPWFPrcEnbResolver.
    /// </summary>
    internal sealed class BusinessProcessDiagramPWFPrcEnbResolver : BusinessProcessDiagramResourceResolverBase,
    	IDefaultResolver, 
    	IVisibleResolver, 
    	IValuesResolver
    {
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// "Yes" must equal a value in m_values so that GetNameFromValue can map it to
			// "Enabled".
			value = "Yes";
			return true;
		}
		
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			// Hidden, though values are still supplied for conversion.
			return false;
		}
		
		#endregion

		#region IValuesResolver Members

		public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
		{
			// Returns the shared static array, so callers must not change it.
			return m_values;
		}

		public object GetValueFromName(string name)
		{
			// Converts a name such as "Enabled" to its value through the base helper. The result
			// for an unknown name depends on that helper.
			return GetValue(m_values, name);
		}

		public string GetNameFromValue(object value)
		{
			return GetName(m_values, value);
		}

		/// <summary>
		/// Only one of "Yes" or "No" may be selected; they cannot be combined.
		/// </summary>
		public bool GetNonExclusiveValuesSupported()
		{
			return false;
		}
		
		#endregion

		#region Members

		/// <summary>
		/// Pairs of value and name in the order the editor lists them: "Yes" shows as "Enabled" and
		/// "No" as "Disabled".
		/// </summary>
		private static ValuesItem[] m_values = new ValuesItem[]
		{ 
			new ValuesItem("Yes", "Enabled"), 
			new ValuesItem("No", "Disabled")
		};

		#endregion

		#region IResolver Members
		/// <summary>
		/// Este método devuelve una lista de los nombres de los
		/// atributos de los cuales depende la ejecución de este
		/// resolver. Si se modifica alguno de esos atributos,
		/// se ejecutará nuevamente el resolver.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of BusinessProcessDiagramPWFPrcPrdResolver.
    /// </summary>
    internal sealed class BusinessProcessDiagramPWFPrcPrdResolver : BusinessProcessDiagramResourceResolverBase,
    	IDefaultResolver, 
    	IVisibleResolver
    {
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Default false, and the property is always hidden.
			value = false;
			return true;
		}
		
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		
		#endregion

		#region IResolver Members
		/// <summary>
		/// Este método devuelve una lista de los nombres de los
		/// atributos de los cuales depende la ejecución de este
		/// resolver. Si se modifica alguno de esos atributos,
		/// se ejecutará nuevamente el resolver.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of BusinessProcessDiagramPWFPrcAppResolver.
    /// </summary>
    internal sealed class BusinessProcessDiagramPWFPrcAppResolver : BusinessProcessDiagramResourceResolverBase,
    	IDefaultResolver, 
    	IVisibleResolver
    {
		#region IDefaultResolver Members

		public bool GetDefaultValue(IPropertyBag propertyBag, out object value)
		{
			// Default true, and the property is always hidden.
			value = true;
			return true;
		}
		
		#endregion

		#region IVisibleResolver Members

		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		
		#endregion

		#region IResolver Members
		/// <summary>
		/// Este método devuelve una lista de los nombres de los
		/// atributos de los cuales depende la ejecución de este
		/// resolver. Si se modifica alguno de esos atributos,
		/// se ejecutará nuevamente el resolver.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		

    }
        
    /// <summary>
    /// Description of BusinessProcessDiagramPWFPrcDocumentsResolver.
    /// </summary>
    internal sealed class BusinessProcessDiagramPWFPrcDocumentsResolver : BusinessProcessDiagramResourceResolverBase,
    	IVisibleResolver
    {
		#region IVisibleResolver Members

		/// <summary>
		/// Always hidden. There is no default resolver.
		/// </summary>
		public bool IsVisible(IPropertyBag propertyBag)
		{
			return false;
		}
		
		#endregion

		#region IResolver Members
		/// <summary>
		/// Este método devuelve una lista de los nombres de los
		/// atributos de los cuales depende la ejecución de este
		/// resolver. Si se modifica alguno de esos atributos,
		/// se ejecutará nuevamente el resolver.
		/// </summary>
		public string[] GetDependencies()
		{
			return null;
		}
		#endregion
		

    }
    #endregion
}
