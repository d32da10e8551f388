/*
 * Contract for a store of breakpoints filed by entity key and part, with lookups, removals, bulk
 * enable or disable, and change events.
 */
using Jalnora.Udm.Framework;
using System;
using System.Collections.Generic;

namespace Jalnora.Debugx.Common.Breakpoints
{
	public interface IBreakpointCollention
	{
		/// <summary>
		/// Returns the breakpoints of one part of one object, while the next indexer spans every
		/// part of that object.
		/// </summary>
		IEnumerable<Breakpoint> this[EntityKey obj, Guid part] { get; }

		IEnumerable<Breakpoint> this[EntityKey obj] { get; }

		IEnumerable<Breakpoint> All { get; }

		void Add(EntityKey obj, Breakpoint brk);

		/// <summary>
		/// A breakpoint is named by object, part and line together.
		/// </summary>
		bool Contains(EntityKey obj, Guid part, int line);

		Breakpoint Get(EntityKey obj, Guid part, int line);

		void Remove(Breakpoint bp);

		/// <summary>
		/// This overload drops every line of one part at once.
		/// </summary>
		void RemoveAt(EntityKey obj, Guid part);

		void RemoveAt(EntityKey obj, Guid part, int line);

		void DisableAll();

		void EnableAll();

		event EventHandler DataChanged;

		event BreakpointCollention.BreakpointAddedHandler BreakpointAdded;

		event BreakpointCollention.BreakpointRemovedHandler BreakpointRemoved;

		event BreakpointCollention.BreakpointStateChangedHandler BreakpointStateChange;
	}
}
