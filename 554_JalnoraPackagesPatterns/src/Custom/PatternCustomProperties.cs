using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Packages.Patterns.Objects;
using Jalnora.Packages.Patterns.Specification;

namespace Jalnora.Packages.Patterns.Custom
{
	/// <summary>
	/// Default implementation of properties for a specific pattern.
	/// </summary>
	public abstract class PatternCustomProperties : IPatternCustomProperties
	{
		#region Public methods

		/// <summary>
		/// Gets the custom properties of a pattern instance.
		/// </summary>
		/// <returns>Null to specify no extra properties</returns>
		public virtual IDefinitionLoader GetInstanceProperties()
		{
			return null;
		}

		/// <summary>
		/// Gets the custom properties of an element.
		/// </summary>
		/// <param name="patternObject">Pattern instance.</param>
		/// <param name="type">Specification type.</param>
		/// <param name="properties">Object that contains the custom properties that will be filled by the caller.</param>
		public virtual void GetElementProperties(PatternBaseData patternObject, SpecificationType type, PatternElementCustomProperties properties)
		{
		}

		/// <summary>
		/// Allows to configure custom semantic for handle with properties.
		/// </summary>
		/// <param name="patternObject">Pattern instance.</param>
		/// <param name="type">Specification type.</param>
		/// <param name="props">Colleciton of properties that will be resolved</param>
		public virtual void AddCustomResolvers(PatternBaseData patternObject, SpecificationType type, PropDefinitionCollection props)
		{
			// The default ignores the pattern data and type and falls back to the simpler
			// overload, so a subclass can override either one.
			AddCustomResolvers(props);
		}

		/// <summary>
		/// Allows to configure custom semantic for handle with properties.
		/// </summary>
		/// <param name="props">Colleciton of properties that will be resolved</param>
		public virtual void AddCustomResolvers(PropDefinitionCollection props)
		{
		}

		/// <summary>
		/// Gets the properties for a object based on att.
		/// </summary>
		/// <param name="model">Object model.</param>
		/// <param name="type">Specification type.</param>
		/// <param name="attFrom">Att were file on att.Extension1.Extension2.xml.</param>
		/// <returns>Null to always return a default.</returns>
		public virtual PropDefinitionCollection GetPropertyDefinition(KBModel model, SpecificationType type, string attFrom)
		{
			// Null means the default property definition is used.
			return null;
		}

		#region IPatternCustomProperties Members

		/// <summary>
		/// Gets the properties for a object based on att.
		/// </summary>
		/// <param name="type">Specification type.</param>
		/// <param name="attFrom">Att were file on att.Extension1.Extension2.xml.</param>
		/// <returns>Delegates to GetPropertyDefinition(KBModel,SpecificationType,string).</returns>
		public virtual PropDefinitionCollection GetPropertyDefinition(SpecificationType type, string attFrom)
		{
			// The model is passed as null, so an override of the three-argument form must accept a
			// null model.
			return this.GetPropertyDefinition(null, type, attFrom);
		}
		#endregion
		#endregion
	}
}
