using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Patterns.WorkWith
{
	/// <summary>
	/// Represents a grid object in the instance, to avoid using
	/// direct references to the instance elements
	/// </summary>
	public interface IGridObject : IWorkWithComponent
	{
		/// <summary>
		/// The level
		/// </summary>
		LevelElement Level { get; }

		/// <summary>
		/// The attributes
		/// </summary>
		AttributesElement Attributes { get; }

		/// <summary>
		/// The modes
		/// </summary>
		ModesElement Modes { get; }

		/// <summary>
		/// The orders
		/// </summary>
		OrdersElement Orders { get; }

		/// <summary>
		/// The actions
		/// </summary>
		ActionsElement Actions { get; }

		/// <summary>
		/// The filter
		/// </summary>
		FilterElement Filter { get; set; }

		/// <summary>
		/// The base transaction
		/// </summary>
		Transaction Transaction { get; }

		/// <summary>
		/// True if the work panel calls a transaction
		/// </summary>
		bool CallsTransaction { get; }

		/// <summary>
		/// The page implementation
		/// </summary>
		string Page { get; set; }
	}
}
