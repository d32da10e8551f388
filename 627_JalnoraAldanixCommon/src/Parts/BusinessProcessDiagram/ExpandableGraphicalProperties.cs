/*
 * Adds a Boolean IsExpanded flag to graphical properties. The default constructor pairs the object
 * with an ExpandableGraphicalPropertiesDefinitionCollection, and both constructors of that
 * collection register the IsExpanded definition, so the flag is stored like any other graphical
 * property. SubProcess uses this type to hold its expanded state.
 */
using Jalnora.Aldanix.Diagram;
using Jalnora.Common.Properties;
using System.Runtime.Serialization;
using System;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram
{
	[Serializable]
	public class ExpandableGraphicalProperties : GraphicalProperties
	{
		#region Constants

		public const string PROP_IS_EXPANDED = "IsExpanded";

		#endregion

		#region Constructors

		public ExpandableGraphicalProperties() : base(new ExpandableGraphicalPropertiesDefinitionCollection())
		{
			// Default

		}

		public ExpandableGraphicalProperties(PropDefinitionCollection propDefinitionCollection)
			: base(propDefinitionCollection)
		{
		}

		public ExpandableGraphicalProperties(SerializationInfo information, StreamingContext context) : base(information, context)
		{
		}

		#endregion

		#region Properties

		public bool IsExpanded
		{
			get { return GetPropertyValue<Boolean>(PROP_IS_EXPANDED); }
			set { SetPropertyValue(PROP_IS_EXPANDED, value); }
		}

		#endregion
	}

	public class ExpandableGraphicalPropertiesDefinitionCollection : GraphicalPropertiesDefinitionCollection
	{
		#region Constructors

		public ExpandableGraphicalPropertiesDefinitionCollection()
		{
			Initialize();
		}

		public ExpandableGraphicalPropertiesDefinitionCollection(string objClass)
			: base(objClass)
		{
			Initialize();
		}

		#endregion

		#region Private Methods
		private void Initialize()
		{
			// Runs after the base collection is built, adding IsExpanded as a Boolean definition
			// next to the inherited ones.
			PropDefinition propIsExpanded = new PropDefinition(ExpandableGraphicalProperties.PROP_IS_EXPANDED, typeof(System.Boolean));
			this.Add(propIsExpanded);
		}

		#endregion
	}
}
