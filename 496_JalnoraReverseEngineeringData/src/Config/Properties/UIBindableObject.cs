// Written from its callers (496's ConnectionInfo and 734's rules derive from it and override
// InitializeProperties, ObjectToProperties, PropertiesToObject and RefreshProperties; 695's
// RulesEditor shows Properties in a grid): an object edited through its properties, which no part
// holds. The derived class builds the collection (InitializeProperties) and copies between its fields
// and the properties.
namespace Jalnora.ReverseEngineering.Config.Properties
{
	public abstract class UIBindableObject
	{
		protected CustomPropertyCollection properties;

		public CustomPropertyCollection Properties
		{
			get { return properties; }
		}

		/// <summary>Builds the property collection.</summary>
		public abstract void InitializeProperties();

		/// <summary>Copies the object's fields into its properties.</summary>
		public abstract void ObjectToProperties();

		/// <summary>Copies its properties back into the object's fields.</summary>
		public abstract void PropertiesToObject();

		/// <summary>Shows or hides properties as the current values ask.</summary>
		public abstract void RefreshProperties();
	}
}
