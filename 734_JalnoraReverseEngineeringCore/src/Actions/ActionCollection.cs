/*
 * Typed list of Action objects built on CollectionBase, offering append, bulk append and insertion
 * at a given position.
 */
using System;
using System.Collections;

namespace Jalnora.ReverseEngineering.Core.Actions
{
	public class ActionCollection : CollectionBase
	{
		public Action this[int index]
		{
			get
			{
				return (Action)this.List[index];
			}
			set
			{
				this.List[index] = value;
			}
		}

		public ActionCollection()
		{
		}

		public void Add(Action action)
		{
			this.List.Add(action);
		}

		/// <summary>
		/// Passing this same collection as the argument throws InvalidOperationException, because
		/// the list changes while it is being enumerated.
		/// </summary>
		public void AddRange(ActionCollection actions)
		{
			foreach (Action action in actions)
			{
				this.List.Add(action);
			}
		}

		/// <summary>
		/// A pos of -1 appends at the end. Any other pos must lie between 0 and Count, or Insert
		/// throws ArgumentOutOfRangeException.
		/// </summary>
		public void Add(Action action, int pos)
		{
			if (pos == -1)
			{
				this.List.Insert(this.List.Count, action);
			}
			else
			{
				this.List.Insert(pos, action);
			}
		}
	}
}
