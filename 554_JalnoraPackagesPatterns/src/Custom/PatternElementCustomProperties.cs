using Jalnora.Common.Properties;

namespace Jalnora.Packages.Patterns.Custom
{
	/// <summary>
	/// Element's custom properties container.
	/// </summary>
	public class PatternElementCustomProperties
	{
		#region constructors
		/// <summary>
		/// Created by the engine and handed to GetElementProperties, which fills these collections.
		/// All three start empty, never null.
		/// </summary>
		internal PatternElementCustomProperties()
		{
			this.Properties = new PropDefinitionCollection();
			this.OverrideProperties = new PropDefinitionCollection();
			this.SupportProperties = new PropDefinitionCollection();
		}
		#endregion

		#region Properties
		/// <summary>
		/// Properties to be linked to the Element's property grid.
		/// </summary>
		public PropDefinitionCollection Properties { get; private set; }

		/// <summary>
		/// Properties to override the Element's common propperties.
		/// </summary>
		public PropDefinitionCollection OverrideProperties { get; private set; }

		/// <summary>
		/// Properties to be used on the Element's property view.
		/// </summary>
		public PropDefinitionCollection SupportProperties { get; private set; }
		#endregion
	}
}
