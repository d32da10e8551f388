namespace Jalnora.Patterns.WorkWith
{
	/// <summary>
	/// The type of the component
	/// </summary>
	public enum ComponentType
	{
		/// <summary>
		/// Uses a grid
		/// </summary>
		Grid,

		/// <summary>
		/// Uses a tabular control
		/// </summary>
		Tabular,

		/// <summary>
		/// Unknown component type
		/// </summary>
		Unknown
	}

	/// <summary>
	/// Represents a component in the instance, to avoid direct references
	/// to the instance elements. A component is something that generates
	/// a work panel.
	/// </summary>
	public interface IWorkWithComponent : IWorkWithInstanceElement
	{
		/// <summary>
		/// The name of the generated object
		/// </summary>
		string ObjectName { get; }

		/// <summary>
		/// The user description
		/// </summary>
		string Description { get; }

		/// <summary>
		/// The component parameters
		/// </summary>
		ParametersElement Parameters { get; }

		/// <summary>
		/// The type of component
		/// </summary>
		ComponentType ComponentType { get; }
	}
}
