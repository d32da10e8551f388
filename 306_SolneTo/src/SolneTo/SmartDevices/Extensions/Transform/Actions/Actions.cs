/*
 * Declares the property contracts for calls, action items, composite actions, prompts and grid
 * elements used by the action transforms, plus two binding-type string constants. All members are
 * settable properties, with no behavior. IAsyncStatement declares OutputParameters with the same
 * name and type as ACallStatement, so one public property can satisfy both interfaces in a class
 * that implements them together.
 */
using System.Collections.Generic;
using Jalnora.Generators.Metadata.WWSD.Common;

namespace SolneTo.SmartDevices.Extensions.Transform.Actions
{
	public interface ACallStatement
	{
		bool SelfEdit { get; set; }
		string BcMode{ get; set; }
		string CallType { get; set; }
		string CallMode { get; set; }
		string TargetName { get; set; }
		string TargetRoute { get; set; }
		string TargetObject { get; set; }
		List<string> TargetModule { get; set; }
		CallParameters InputParameters { get; set; }
		CallParameters OutputParameters { get; set; }
		Expression AssignExpression { get; set; }
		bool MustWaitForResult { get; set; }
	}

	public interface IActionItem
	{
		string ControlName { get; set; }
		string ActionElement { get; set; }
		string Caption { get; set; }
		string Class { get; set; }
		string Image { get; set; }
		/// <summary>
		/// The string Visible and Enabled members sit beside the bool IsVisible and IsEnabled;
		/// nothing in the interface keeps them in step.
		/// </summary>
		string Visible { get; set; }
		string Enabled { get; set; }
		string ImagePosition { get; set; }
		bool HasImage { get; set; }
		bool IsVisible { get; set; }
		bool IsEnabled { get; set; }
	}

	public static class ActionBindingType
	{
		public const string ToAction = "action_name";
		public const string ControlEvent = "object_event";
	}

	/// <summary>
	/// A different type from the _ActionDefinitionBase in the NormalizeActionsStruc namespace, so a
	/// class must list both to satisfy both.
	/// </summary>
	public interface _ActionDefinitionBase
	{
		string FullName { get; set; }
		string Source { get; set; }
		string Event { get; set; }
		string EventBindingType { get; set; }
	}

	/// <summary>
	/// Adds size values and their HasWidth and HasHeight flags to every IActionItem member.
	/// </summary>
	public interface _LayoutAction : IActionItem
	{
		int Width { get; set; }
		int Height { get; set; }
		bool HasWidth { get; set; }
		bool HasHeight { get; set; }
	}

	public interface ICompositeAction
	{
		string Name { get; set; }
		string ActionType { get; set; }
		string Mode { get; set; }
		bool ActionIsAsync { get; set; }
		bool ActionIsSub { get; set; }
		bool ActionNotUsed { get; set; }
		ActionComponents Components { get; set; }
	}

	public interface _PromptDefinition
	{
		string TargetRoute { get; set; }
	}

	public interface AGridElement
	{
		string ControlName { get; set; }
		string DefaultAction { get; set; }
	}

	/// <summary>
	/// Has the same members as AGridElement but is a separate type, so implementing one does not
	/// make an object the other.
	/// </summary>
	public interface ATabularGridElement
	{
		string ControlName { get; set; }
		string DefaultAction { get; set; }
	}

    public interface IAsyncStatement
    {
		CallParameters OutputParameters { get; set; }

		bool MustRefreshOnReturn { get; set; }
	}
}
