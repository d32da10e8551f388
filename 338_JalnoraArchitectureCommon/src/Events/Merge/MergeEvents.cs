/*
 * Event data for a three-way merge. Conflict events carry base, left and right values with a
 * writable Result and a ConflictContext, while other types cover a whole KBObject merge with
 * started, finished and avoided events. ConflictFoundEventArgs holds its values as object. Its
 * string-list and Property subclasses set the context in their base constructor calls and hide the
 * object-typed properties with typed ones. Only the conflict and merge-started types derive from
 * CancelEventArgs, so handlers cannot set Cancel on the finished or avoided events.
 */
namespace Jalnora.Architecture.Common.Events.Merge
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using Jalnora.Architecture.Common.Objects;

	public class ConflictFoundEventArgs : CancelEventArgs
	{
		public object Base { get; private set; }
		public object Left { get; private set; }
		public object Right { get; private set; }
		/// <summary>
		/// This is the only property here with a public setter, so it is the one value a handler
		/// can write back.
		/// </summary>
		public object Result { get; set; }
		public ConflictContext Context { get; private set; }
		/// <summary>
		/// Overload that takes no base value.
		/// </summary>
		public ConflictFoundEventArgs(object left, object right, ConflictContext context)
		{
		}

		public ConflictFoundEventArgs(object baseObj, object left, object right, ConflictContext context)
		{
		}
	}

	public class SourceConflictFoundEventArgs : ConflictFoundEventArgs
	{
		/// <summary>
		/// Passes ConflictContext.String, so every instance of this type reports that context.
		/// </summary>
		public SourceConflictFoundEventArgs(IList<string> baseLines, IList<string> left, IList<string> right) : base(baseLines, left, right, ConflictContext.String) { }
		/// <summary>
		/// The new keyword hides the inherited object-typed Base, so code holding a
		/// ConflictFoundEventArgs reference still reads the inherited property, not this one; the
		/// same holds for the three members below.
		/// </summary>
		public new IList<string> Base { get { return default(IList<string>); } }
		public new IList<string> Left { get { return default(IList<string>); } }
		public new IList<string> Right { get { return default(IList<string>); } }
		public new IList<string> Result { get { return default(IList<string>); } set { } }
	}

	public class PropertyConflictFoundEventArgs : ConflictFoundEventArgs
	{
		/// <summary>
		/// Passes ConflictContext.Property, so every instance of this type reports that context.
		/// </summary>
		public PropertyConflictFoundEventArgs(Jalnora.Common.Properties.Property baseProp, Jalnora.Common.Properties.Property left, Jalnora.Common.Properties.Property right) : base(baseProp, left, right, ConflictContext.Property) { }
		public new Jalnora.Common.Properties.Property Base { get { return default(Jalnora.Common.Properties.Property); } }
		public new Jalnora.Common.Properties.Property Left { get { return default(Jalnora.Common.Properties.Property); } }
		public new Jalnora.Common.Properties.Property Right { get { return default(Jalnora.Common.Properties.Property); } }
		public new Jalnora.Common.Properties.Property Result { get { return default(Jalnora.Common.Properties.Property); } set { } }
	}

	public class KBObjectMergeStartedEventArgs : CancelEventArgs
	{
		public KBObject Base { get; private set; }
		public KBObject Left { get; private set; }
		public KBObject Right { get; private set; }

		public KBObjectMergeStartedEventArgs(KBObject baseObj, KBObject left, KBObject right)
		{
		}
	}

	/// <summary>
	/// Derives from EventArgs rather than CancelEventArgs, so no Cancel flag is offered once the
	/// merge has finished.
	/// </summary>
	public class KBObjectMergeFinishedEventArgs : EventArgs
	{
		public KBObject Base { get; private set; }
		public KBObject Left { get; private set; }
		public KBObject Right { get; private set; }
		public KBObject Result { get; private set; }

		public KBObjectMergeFinishedEventArgs(KBObject baseObj, KBObject left, KBObject right, KBObject result)
		{
		}
		public bool Succeeded { get { return true; } }

	}

	public class KBObjectOnAvoidedMergeEventArgs : EventArgs
	{
		/// <summary>
		/// Names which pair of the three versions is equal in content.
		/// </summary>
		public enum EqualInContent
		{
			BaseLeft,

			BaseRight,

			LeftRight
		}

		public KBObject Base { get; private set; }
		public KBObject Left { get; private set; }
		public KBObject Right { get; private set; }
		/// <summary>
		/// The protected setter means only this class or a derived one can assign Result.
		/// </summary>
		public KBObject Result { get; protected set; }
		public EqualInContent AreEqual { get; private set; }

		public KBObjectOnAvoidedMergeEventArgs(KBObject baseObj, KBObject left, KBObject right, EqualInContent equal)
		{
		}
	}
}
