/*
 * Declares the delegate signatures for GUI events. Each takes the sender plus an event-args type
 * carrying that event's data, except the review-completion handler, which receives plain
 * EventArgs. Components raise events with these shapes, and listeners subscribe with matching
 * methods.
 */
using System;

namespace Jalnora.AddInManager.Core.GUI.Events
{
	public delegate void ActionFiredEventHandler(object sender, ActionFiredEventArgs e);
	public delegate void AddinSelectedEventHandler(object sender, AddinSelectedEventArgs e);
	public delegate void DoPaginateEventHandler(object sender, DoPaginateEventArgs e);
	public delegate void DoRunPreviusActionEventHandler(object sender, DoRunPreviusActionEventArgs e);
	public delegate void DoSearchEventHandler(object sender, DoSearchEventArgs e);
	public delegate void DoSortEventHandler(object sender, DoSortEventArgs e);
	public delegate void ExecuteAddinActionEventHandler(object sender, ExecuteAddinActionEventArgs e);
	public delegate void InstallationCompletedEventHandler(object sender, InstallationCompletedEventArgs e);
	public delegate void MenuSelectedEventHandler(object sender, MenuSelectedEventArgs e);
	public delegate void SendReviewCompletedEventHandler(object sender, EventArgs e);
	public delegate void ValueChangedEventHandler(object sender, ValueChangedEventArgs e);
}
