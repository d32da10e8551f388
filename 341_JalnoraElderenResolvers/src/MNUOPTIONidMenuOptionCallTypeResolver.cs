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
    /// Resolver for idMenuOptionCallType property.
    /// </summary>
    internal sealed class MNUOPTIONidMenuOptionCallTypeResolver: MNUOPTIONResourceResolverBase, IDefaultResolver, IValuesResolver
    {
        /// <summary>
        /// Static and shared, so callers of GetValues get this same array; changing it affects
        /// every property bag.
        /// </summary>
        static ValuesItem[] m_values = new ValuesItem[] 
        { 
            new ValuesItem("idCall","Call"),
            new ValuesItem("idSubmit","Submit")
        };
        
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
            // A fixed default, independent of the property bag, and equal to the first listed
            // value.
            value = @"idCall";
            return true;
        }
        
        /// <summary>
        /// Method to get the possible values for this property.
        /// </summary>
        /// <param name="propertyBag">The IPropertyBag object this resolver is
        /// resolving for.</param>
        /// <returns>The possible values for this property.</returns>
        public IEnumerable<ValuesItem> GetValues(IPropertyBag propertyBag)
        {
			// Every bag gets the same two choices, Call and Submit.
			return m_values;
        }
        
        /// <summary>
        /// Method to retrieve a value that is supplied by a resource based upon
        /// the given name.
        /// </summary>
        /// <param name="name">Name for which is requested a value.</param>
        /// <returns>Retrieved value.</returns>
        public Object GetValueFromName(String name)
        {
            // Looks up the value in m_values by name; the base class decides what happens when the
            // name is unknown.
            return GetValue(m_values, name);
        }
        
        /// <summary>
        /// Method to retrieve a name that is supplied by a resource based upon
        /// the given value.
        /// </summary>
        /// <param name="value">Value for which a name is requested.</param>
        /// <returns>Retrieved name.</returns>
        public string GetNameFromValue(Object value)
        {
            // Reverse lookup against the same table, so names and values stay in step.
            return GetName(m_values, value);
        }
        
        /// <summary>
        /// false means only one value can be chosen; values are not combined as flags.
        /// </summary>
        public bool GetNonExclusiveValuesSupported()
        {
            return false;
        }
        
        /// <summary>
        /// Method to get a list of dependencies for this resolver.
        /// </summary>
        /// <returns>List of dependencies.</returns>
        public string[] GetDependencies()
        {
            // The value list is fixed, so nothing needs re-evaluation.
            return null;
        }
    }
}
