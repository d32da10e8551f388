using System;
using Jalnora.Common.Properties;

namespace Jalnora.Architecture.Common.Objects
{
	/// <summary>
	/// Use this object to create basis for another object that will be extensible, i.e., its PropertiesDefinitions can be expanded.
	/// </summary>
	public abstract class PropertiesObjectExtensible : PropertiesObject
	{
        /// <summary>
        /// Extensible object constructor
        /// </summary>
        /// <param name="propDefinitionCollection">The PropertiesdDefinitionCollection of the object</param>
        public PropertiesObjectExtensible(PropDefinitionCollection propDefinitionCollection)
            : base(propDefinitionCollection)
        {
        }

        /// <summary>
        /// Extensible object constructor
        /// </summary>
        /// <param name="owner">object that holds this Properties object</param>
        /// <param name="propDefinitionCollection">The PropertiesdDefinitionCollection of the object</param>
        public PropertiesObjectExtensible(object owner, PropDefinitionCollection propDefinitionCollection)
            : base(owner, propDefinitionCollection)
        {
        }

		/// <summary>
		/// Extensible object constructor
		/// </summary>
		/// <param name="extendedType">The type that will be extended getting the PropDefinitionCollection of the type.</param>
		public PropertiesObjectExtensible(Type extendedType)
			: base(extendedType)
		{
		}

		/// <summary>
		/// Empty constructor of PropertyObjectExtensible
		/// </summary>
		public PropertiesObjectExtensible()
		{
		}

        /// <summary>
        /// Method that Extends the properties of the 'PropertiesDefinition'
        /// </summary>
        /// <param name="propDefinition">The propertyDefinition that will be expanded</param>
		protected override void ExtendObjectPropertyDefinition(PropertiesDefinition propDefinition)
		{
			// Uses the unfiltered overload, so any registered extension applies regardless of the
			// object's type.
			PropertiesObjectExtensibility.ExtendPropertyDefinition(propDefinition);
		}
	}
}
