// Written from its callers (no part holds it): what an action's implementation gives the generated
// panel. ActionElement implements it by passing each member to the implementation that
// Helpers/ActionImplementationFactory picks (GridTextAction, GridImageAction, GridEventTextAction,
// GridEventImageAction and the standalone actions); the members are those ActionElement passes on.
using Jalnora.Architecture.Common.Objects;

namespace Jalnora.Patterns.WorkWith
{
	/// <summary>
	/// The code and markup an action adds to the panel that shows it.
	/// </summary>
	public interface IActionImplementation
	{
		/// <summary>
		/// The name of the control that shows the action.
		/// </summary>
		string ControlName();

		/// <summary>
		/// The definitions of the variables the action needs.
		/// </summary>
		string DefineVariables(KBModel model, VariablesWrapper variables);

		/// <summary>
		/// The control in the HTML web form.
		/// </summary>
		string ToHtml();

		/// <summary>
		/// The control in the abstract web layout.
		/// </summary>
		string ToAbstractMarkup();

		/// <summary>
		/// The code that sets the control up when the panel starts.
		/// </summary>
		string InitializationCode();

		/// <summary>
		/// The code that enables or disables the control by the action's condition.
		/// </summary>
		string EnableDisableCode();

		string EnableCode();

		string DisableCode();

		/// <summary>
		/// The event the control raises, with its body.
		/// </summary>
		string Event();
	}
}
