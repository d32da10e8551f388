namespace Jalnora.Elderen.Resolvers
{
    using System;
    using System.Collections.Generic;

    using Jalnora.Architecture.Common.Objects;
    using Jalnora.Architecture.Common.Descriptors;
    using Jalnora.Architecture.Common.Services;

    using Jalnora.Common.Diagnostics;
    using Jalnora.Common.Properties;
    
    using Jalnora.Elderen.Common.Objects;
    using Jalnora.Elderen.Common.Resolvers;
    using Jalnora.Elderen.Common.Services;
    using Jalnora.Elderen.Common.CustomTypes;
    
    /// <summary>
    /// Resolver for idATTNAME_LEN property.
    /// </summary>
    internal sealed class MODELATTNAME_LENResolver: MODELResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        /// <summary>
        /// Lists ModelType so applicability is re-evaluated when the model type changes.
        /// </summary>
        static string[] m_dependencies = new string[] { "ModelType" };
        
        /// <summary>
        /// Method for getting the default value of the property this resolver is
        /// for.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <param name="value">The default value returned for the property this
        /// resolver is for.</param>
        /// <returns>true if a default value could be found; otherwise, false.
        /// </returns>
        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
            // The integer 30 here, while the loader declares the string "30".
            value = 30;
            return true;
        }
        
        /// <summary>
        /// Method for determining if this property is applicable.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>true if this property is applicable; false otherwise.</returns>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applies only when ModelType equals Design; any other value, including unset, makes
            // it not applicable.
            if(this.Compare(propertyBag, @"ModelType", "Design") == 0) { return true; }

            
            return false;
        }
        
        /// <summary>
        /// Method to get a list of dependencies for this resolver.
        /// </summary>
        /// <returns>List of dependencies.</returns>
        public string[] GetDependencies()
        {
            // Returns the shared static array; callers must not change it.
            return m_dependencies;
        }
    }
    
    /// <summary>
    /// Resolver for idTBLNAME_LEN property.
    /// </summary>
    internal sealed class MODELTBLNAME_LENResolver: MODELResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ModelType" };
        
        /// <summary>
        /// Method for getting the default value of the property this resolver is
        /// for.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <param name="value">The default value returned for the property this
        /// resolver is for.</param>
        /// <returns>true if a default value could be found; otherwise, false.
        /// </returns>
        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
            // Table-name length defaults to 30, like attribute names.
            value = 30;
            return true;
        }
        
        /// <summary>
        /// Method for determining if this property is applicable.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>true if this property is applicable; false otherwise.</returns>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Design models only; every other model type makes this not applicable.
            if(this.Compare(propertyBag, @"ModelType", "Design") == 0) { return true; }

            
            return false;
        }
        
        /// <summary>
        /// Method to get a list of dependencies for this resolver.
        /// </summary>
        /// <returns>List of dependencies.</returns>
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    
    /// <summary>
    /// Resolver for idOBJNAME_LEN property.
    /// </summary>
    internal sealed class MODELOBJNAME_LENResolver: MODELResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ModelType" };
        
        /// <summary>
        /// Method for getting the default value of the property this resolver is
        /// for.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <param name="value">The default value returned for the property this
        /// resolver is for.</param>
        /// <returns>true if a default value could be found; otherwise, false.
        /// </returns>
        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
            // Object names default to 128, wider than attribute and table names.
            value = 128;
            return true;
        }
        
        /// <summary>
        /// Method for determining if this property is applicable.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>true if this property is applicable; false otherwise.</returns>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Same Design-only rule as the other name-length properties.
            if(this.Compare(propertyBag, @"ModelType", "Design") == 0) { return true; }

            
            return false;
        }
        
        /// <summary>
        /// Method to get a list of dependencies for this resolver.
        /// </summary>
        /// <returns>List of dependencies.</returns>
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    
    /// <summary>
    /// Resolver for idUserInterface property.
    /// </summary>
    internal sealed class MODELUserInterfaceResolver: MODELResourceResolverBase, IDefaultResolver, IValidResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ModelType" };
        
        /// <summary>
        /// Method for getting the default value of the property this resolver is
        /// for.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <param name="value">The default value returned for the property this
        /// resolver is for.</param>
        /// <returns>true if a default value could be found; otherwise, false.
        /// </returns>
        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
            // The string "1", consistent with the loader default and with the string comparison in
            // IsValid.
            value = "1";
            return true;
        }
        
        /// <summary>
        /// Method for determining if the value is valid for this property.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <param name="value">The value to validate for this property.</param>
        /// <returns>true if the value is valid; otherwise, false.</returns>
        public bool IsValid(IPropertyBag propertyBag, Object value)
        {
			// The value "3" is always invalid; every other value passes, whatever the model type.
			if(this.Compare(propertyBag, value, "3") == 0) { return false; }
            
            return true;
        }
        
        /// <summary>
        /// Method for determining if this property is applicable.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>true if this property is applicable; false otherwise.</returns>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applies only to Prototype models, the opposite of the name-length properties.
            if(this.Compare(propertyBag, @"ModelType", "Prototype") == 0) { return true; }

            
            return false;
        }
        
        /// <summary>
        /// Method to get a list of dependencies for this resolver.
        /// </summary>
        /// <returns>List of dependencies.</returns>
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    
    /// <summary>
    /// Resolver for idLanguage property.
    /// </summary>
    internal sealed class MODELLanguageResolver: MODELResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        /// <summary>
        /// Method for getting the default value of the property this resolver is
        /// for.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <param name="value">The default value returned for the property this
        /// resolver is for.</param>
        /// <returns>true if a default value could be found; otherwise, false.
        /// </returns>
        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
            // Constant default; the property is never visible, so this value is what gets used.
            value = "eng";
            return true;
        }
        
        /// <summary>
        /// Method for determining if this property is visible.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>true if this property is visible; false otherwise.</returns>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Always hidden, with no dependency on other properties.
            return false;
        }
        
        /// <summary>
        /// Method to get a list of dependencies for this resolver.
        /// </summary>
        /// <returns>List of dependencies.</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }
    
    /// <summary>
    /// Resolver for idVersion property.
    /// </summary>
    internal sealed class MODELVersionResolver: MODELResourceResolverBase, IDefaultResolver, IVisibleResolver
    {
        /// <summary>
        /// Method for getting the default value of the property this resolver is
        /// for.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <param name="value">The default value returned for the property this
        /// resolver is for.</param>
        /// <returns>true if a default value could be found; otherwise, false.
        /// </returns>
        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
            // The string "Version 1.0" matches the loader default.
            value = "Version 1.0";
            return true;
        }
        
        /// <summary>
        /// Method for determining if this property is visible.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>true if this property is visible; false otherwise.</returns>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Always hidden.
            return false;
        }
        
        /// <summary>
        /// Method to get a list of dependencies for this resolver.
        /// </summary>
        /// <returns>List of dependencies.</returns>
        public string[] GetDependencies()
        {
            return null;
        }
    }
    
    /// <summary>
    /// Resolver for idHasLegacyGenerator property.
    /// </summary>
    internal sealed class MODELHasLegacyGeneratorResolver: MODELResourceResolverBase, IVisibleResolver
    {
        /// <summary>
        /// Method for determining if this property is visible.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>true if this property is visible; false otherwise.</returns>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Always hidden; there is no apply or default rule, so the loader default "false"
            // stands.
            return false;
        }
        
        /// <summary>
        /// Method to get a list of dependencies for this resolver.
        /// </summary>
        /// <returns>List of dependencies.</returns>
        public string[] GetDependencies()
        {
            // The result is constant, so no dependencies.
            return null;
        }
    }
    
    /// <summary>
    /// Resolver for idGeneratedLanguage property.
    /// </summary>
    internal sealed class MODELGeneratedLanguageResolver: MODELResourceResolverBase, IApplyResolver
    {
        /// <summary>
        /// Tied to ModelType so applicability follows changes of model type.
        /// </summary>
        static string[] m_dependencies = new string[] { "ModelType" };
        
        /// <summary>
        /// Method for determining if this property is applicable.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>true if this property is applicable; false otherwise.</returns>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Prototype models only.
            if(this.Compare(propertyBag, @"ModelType", "Prototype") == 0) { return true; }

            
            return false;
        }
        
        /// <summary>
        /// Method to get a list of dependencies for this resolver.
        /// </summary>
        /// <returns>List of dependencies.</returns>
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    
    /// <summary>
    /// Resolver for idReorgEnvironment property.
    /// </summary>
    internal sealed class MODELReorgEnvironmentResolver: MODELResourceResolverBase, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ModelType" };
        
        /// <summary>
        /// Method for determining if this property is applicable.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>true if this property is applicable; false otherwise.</returns>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
			// The inverse of the Design rule: it applies to any model type that is not Design,
			// including an unset one.
			if(this.Compare(propertyBag, @"ModelType", "Design") != 0) { return true; }
            
            return false;
        }
        
        /// <summary>
        /// Method to get a list of dependencies for this resolver.
        /// </summary>
        /// <returns>List of dependencies.</returns>
        public string[] GetDependencies()
        {
            // Re-evaluated when ModelType changes.
            return m_dependencies;
        }
    }
    
    /// <summary>
    /// Resolver for idReorgUserInterface property.
    /// </summary>
    internal sealed class MODELidReorgUserInterfaceResolver: MODELResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ModelType" };
        
        /// <summary>
        /// Method for determining if this property is visible.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>true if this property is visible; false otherwise.</returns>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden even where it applies; it is still applicable and used by idDataSource.
            return false;
        }
        
        /// <summary>
        /// Method for determining if this property is applicable.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>true if this property is applicable; false otherwise.</returns>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Prototype models only.
            if(this.Compare(propertyBag, @"ModelType", "Prototype") == 0) { return true; }

            
            return false;
        }
        
        /// <summary>
        /// Method to get a list of dependencies for this resolver.
        /// </summary>
        /// <returns>List of dependencies.</returns>
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    
    /// <summary>
    /// Resolver for idReorgGeneratedLanguage property.
    /// </summary>
    internal sealed class MODELidReorgGeneratedLanguageResolver: MODELResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ModelType" };
        
        /// <summary>
        /// Method for determining if this property is visible.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>true if this property is visible; false otherwise.</returns>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Always hidden, though the idDataSource default reads it.
            return false;
        }
        
        /// <summary>
        /// Method for determining if this property is applicable.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>true if this property is applicable; false otherwise.</returns>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Applies only to Prototype models, so idDataSource defaults derive from it only
            // there.
            if(this.Compare(propertyBag, @"ModelType", "Prototype") == 0) { return true; }

            
            return false;
        }
        
        /// <summary>
        /// Method to get a list of dependencies for this resolver.
        /// </summary>
        /// <returns>List of dependencies.</returns>
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    
    /// <summary>
    /// Resolver for idDefaultEnvironment property.
    /// </summary>
    internal sealed class MODELDefaultEnvironmentResolver: MODELResourceResolverBase, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ModelType" };
        
        /// <summary>
        /// Method for determining if this property is visible.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>true if this property is visible; false otherwise.</returns>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Always hidden.
            return false;
        }
        
        /// <summary>
        /// Method for determining if this property is applicable.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>true if this property is applicable; false otherwise.</returns>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
			// Applies to every model type except Design, matching idReorgEnvironment.
			if(this.Compare(propertyBag, @"ModelType", "Design") != 0) { return true; }
            
            return false;
        }
        
        /// <summary>
        /// Method to get a list of dependencies for this resolver.
        /// </summary>
        /// <returns>List of dependencies.</returns>
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    
    /// <summary>
    /// Resolver for idMULTITENANT property.
    /// </summary>
    internal sealed class MODELidMULTITENANTResolver: MODELResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ModelType" };
        
        /// <summary>
        /// Method for getting the default value of the property this resolver is
        /// for.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <param name="value">The default value returned for the property this
        /// resolver is for.</param>
        /// <returns>true if a default value could be found; otherwise, false.
        /// </returns>
        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
            // The boolean false, matching the System.Boolean type.
            value = false;
            return true;
        }
        
        /// <summary>
        /// Method for determining if this property is applicable.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>true if this property is applicable; false otherwise.</returns>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
			// Design models only, unlike the other environment properties, which are Prototype or
			// non-Design.
			if(this.Compare(propertyBag, @"ModelType", "Design") == 0) { return true; }
            
            return false;
        }
        
        /// <summary>
        /// Method to get a list of dependencies for this resolver.
        /// </summary>
        /// <returns>List of dependencies.</returns>
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    
    /// <summary>
    /// Resolver for idDataSource property.
    /// </summary>
    internal sealed class MODELDataSourceResolver: MODELResourceResolverBase, IDefaultResolver, IApplyResolver
    {
        /// <summary>
        /// Lists idReorgGeneratedLanguage so the default is recomputed when it changes; ModelType
        /// is listed for the apply rule.
        /// </summary>
        static string[] m_dependencies = new string[] { "idReorgGeneratedLanguage", "ModelType" };
        
        /// <summary>
        /// Method for getting the default value of the property this resolver is
        /// for.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <param name="value">The default value returned for the property this
        /// resolver is for.</param>
        /// <returns>true if a default value could be found; otherwise, false.
        /// </returns>
        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
			// The checks run in order and the first match wins; each listed language value maps to
			// a fixed data-source value.
			if(this.Compare(propertyBag, @"idReorgGeneratedLanguage", "11") == 0) { value = "7"; return true; }

			if(this.Compare(propertyBag, @"idReorgGeneratedLanguage", "22") == 0) { value = "12"; return true; }

			// Several language values share the same result as "22", giving "12".
			if(this.Compare(propertyBag, @"idReorgGeneratedLanguage", "15") == 0 || this.Compare(propertyBag, @"idReorgGeneratedLanguage", "9") == 0 || this.Compare(propertyBag, @"idReorgGeneratedLanguage", "41") == 0) { value = "12"; return true; }

			if(this.Compare(propertyBag, @"idReorgGeneratedLanguage", "5") == 0 || this.Compare(propertyBag, @"idReorgGeneratedLanguage", "6") == 0) { value = "4"; return true; }

			if(this.Compare(propertyBag, @"idReorgGeneratedLanguage", "19") == 0) { value = "17"; return true; }

			if(this.Compare(propertyBag, @"idReorgGeneratedLanguage", "27") == 0 || this.Compare(propertyBag, @"idReorgGeneratedLanguage", "31") == 0) { value = "19"; return true; }
            
            // For an unlisted or unset language there is no default, and false tells the caller
            // so.
            value = null;
            return false;
        }
        
        /// <summary>
        /// Method for determining if this property is applicable.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>true if this property is applicable; false otherwise.</returns>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Prototype models only.
            if(this.Compare(propertyBag, @"ModelType", "Prototype") == 0) { return true; }

            
            return false;
        }
        
        /// <summary>
        /// Method to get a list of dependencies for this resolver.
        /// </summary>
        /// <returns>List of dependencies.</returns>
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    
    /// <summary>
    /// Resolver for idTargetPath property.
    /// </summary>
    internal sealed class MODELTargetPathResolver: MODELResourceResolverBase, IValidResolver, IVisibleResolver
    {
        static string[] m_dependencies = new string[] { "ModelType" };
        
        /// <summary>
        /// Method for determining if this property is visible.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>true if this property is visible; false otherwise.</returns>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Hidden for Design models and shown for all others.
            if(this.Compare(propertyBag, @"ModelType", "Design") == 0) { return false; }
            
           return true;
        }
        
        /// <summary>
        /// Method for determining if the value is valid for this property.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <param name="value">The value to validate for this property.</param>
        /// <returns>true if the value is valid; false otherwise.</returns>
        public bool IsValid(IPropertyBag propertyBag, Object value)
        {
			// An empty path is invalid only in a Prototype model; Design and other types accept an
			// empty path.
			if(this.TypedCompare(propertyBag, value, "") == 0 && this.Compare(propertyBag, @"ModelType", "Prototype") == 0) { return false; }
            
            return true;
        }
        
        /// <summary>
        /// Method to get a list of dependencies for this resolver.
        /// </summary>
        /// <returns>List of dependencies.</returns>
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
    
    /// <summary>
    /// Resolver for idGenerator property.
    /// </summary>
    internal sealed class MODELGeneratorResolver: MODELResourceResolverBase, IDefaultResolver, IVisibleResolver, IApplyResolver
    {
        static string[] m_dependencies = new string[] { "ModelType" };
        
        /// <summary>
        /// Method for getting the default value of the property this resolver is
        /// for.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <param name="value">The default value returned for the property this
        /// resolver is for.</param>
        /// <returns>true if a default value could be found; otherwise, false.
        /// </returns>
        public bool GetDefaultValue(IPropertyBag propertyBag, out Object value)
        {
            // The string "12" matches the loader default, although the property is hidden.
            value = "12";
            return true;
        }
        
        /// <summary>
        /// Method for determining if this property is visible.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>true if this property is visible; false otherwise.</returns>
        public bool IsVisible(IPropertyBag propertyBag)
        {
            // Always hidden even where it applies, so the default is what a Prototype model gets.
            return false;
        }
        
        /// <summary>
        /// Method for determining if this property is applicable.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>true if this property is applicable; false otherwise.</returns>
        public bool IsApplicable(IPropertyBag propertyBag)
        {
            // Prototype models only.
            if(this.Compare(propertyBag, @"ModelType", "Prototype") == 0) { return true; }

            
            return false;
        }
        
        /// <summary>
        /// Method to get a list of dependencies for this resolver.
        /// </summary>
        /// <returns>List of dependencies.</returns>
        public string[] GetDependencies()
        {
            return m_dependencies;
        }
    }
}
