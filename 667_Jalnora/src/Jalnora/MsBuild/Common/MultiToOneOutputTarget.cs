/*
 * Presents many named outputs as one, because every output id maps to the single current target
 * and every output, section and trace call is forwarded to it. Targets can be stacked with
 * PushOutputTarget and restored with PopOutputTarget, so a caller can redirect output for a while
 * and return to the previous target. AddOutput only records ids and raises OutputAdded; it never
 * creates a separate target.
 */
using System;
using System.Collections.Generic;
using Jalnora.Architecture.Common.Services;
using Jalnora.Common.Diagnostics;

namespace Jalnora.MsBuild.Common
{
	public class MultiToOneOutputTarget: IMultipleOutputTarget, IOutputTargetEx, IOutputTarget, IOutputTrace
	{
		/// <summary>
		/// Current target that every call is forwarded to; the stack holds the targets it replaced,
		/// most recent on top.
		/// </summary>
		private IOutputTarget m_Target = null;
		private Stack<IOutputTarget> m_Stack = new Stack<IOutputTarget>();
		private bool m_ValidOuput;
		private IList<string> m_OutputIds = new List<string>();

		public MultiToOneOutputTarget(IOutputTarget target)
		{
			m_Target = target;
            // m_Target is already set, so this push stores the same target on the stack. One later
            // pop returns to it and sets m_ValidOuput to false, because the stack is then empty. A
            // further pop throws InvalidOperationException.
            PushOutputTarget(target);
		}
		#region IOutputProvider Members

		public void PushOutputTarget(Jalnora.Architecture.Common.Services.IOutputTarget target)
		{
			m_Stack.Push(m_Target);
			m_Target = target;
			m_ValidOuput = true;
		}

		public void PopOutputTarget()
		{
			m_Target = m_Stack.Pop();
			m_ValidOuput = m_Stack.Count != 0;
		}

		/// <summary>
		/// Ids are added under a lock on the list, and OutputAdded handlers run while that lock is
		/// held. Duplicate ids are kept, and the result is always true.
		/// </summary>
		public bool AddOutput(string outputId)
		{
			lock (m_OutputIds)
			{
				m_OutputIds.Add(outputId);
				var handler = OutputAdded;
				if (handler != null)
					handler(this, new OutputTargetEventArgs(outputId, this));
				return true;
			}
		}

		/// <summary>
		/// The id is ignored, so every id yields the current top target. A reference fetched before
		/// a push still points at the earlier target.
		/// </summary>
		public IOutputTarget GetOutput(string outputId)
		{
			return m_Target;
		}

		/// <summary>
		/// Every id is the single current target, so there is no other output to bring forward or
		/// put back: selecting and unselecting leave the target as it is.
		/// </summary>
		public void SelectOutput(string outputId)
		{
		}

		public void UnselectOutput(string outputId)
		{
		}

		public IEnumerable<string> OutputIds
		{
			get
			{
				// Returns the list itself, not a copy, so it reflects later AddOutput calls.
				return m_OutputIds;
			}
		}
		#endregion

		public event EventHandler<OutputTargetEventArgs> OutputAdded;

		#region IOutputTarget Members

		void IOutputTarget.StartSection(string sectionName)
		{
			m_Target.StartSection(sectionName);
		}

		void IOutputTarget.StartSection(string sectionId, string sectionName)
		{
			m_Target.StartSection(sectionId, sectionName);
		}

		void IOutputTarget.StartSection(string sectionName, bool reuseSection)
		{
			m_Target.StartSection(sectionName, reuseSection);
		}

		void IOutputTarget.StartSection(string sectionId, string sectionName, bool reuseSection)
		{
			m_Target.StartSection(sectionId, sectionName, reuseSection);
		}

		void IOutputTarget.EndSection(string sectionName, bool success)
		{
			m_Target.EndSection(sectionName, success);
		}

		void IOutputTarget.EndSection(string sectionId, string sectionName, bool success)
		{
			m_Target.EndSection(sectionId, sectionName, success);
		}

		void IOutputTarget.Clear()
		{
			m_Target.Clear();
		}

		void IOutputTarget.Add(OutputError value)
		{
			m_Target.Add(value);
		}

		void IOutputTarget.AddText(string value)
		{
			m_Target.AddText(value);
		}

		void IOutputTarget.AddLine(string value)
		{
			m_Target.AddLine(value);
		}

		void IOutputTarget.AddWarningLine(string value)
		{
			m_Target.AddWarningLine(value);
		}

		void IOutputTarget.AddErrorLine(string value)
		{
			m_Target.AddErrorLine(value);
		}

		void IOutputTarget.AddAll(IOutputMessages output, bool textOnly)
		{
			m_Target.AddAll(output, textOnly);
		}

		void IOutputTarget.Show()
		{
			m_Target.Show();
		}

		#endregion

		#region IOutputTargetEx Members

		/// <summary>
		/// The section-scoped variants hand the current target to the OutputTargetExtended helpers
		/// instead of calling a method on it.
		/// </summary>
		void IOutputTargetEx.Add(string sectionName, OutputError value)
		{
			OutputTargetExtended.Add(m_Target, sectionName, value);
		}

		void IOutputTargetEx.AddText(string sectionName, string value)
		{
			OutputTargetExtended.AddText(m_Target, sectionName, value);
		}

		void IOutputTargetEx.AddLine(string sectionName, string value)
		{
			OutputTargetExtended.AddLine(m_Target, sectionName, value);
		}

		void IOutputTargetEx.AddWarningLine(string sectionName, string value)
		{
			OutputTargetExtended.AddWarningLine(m_Target, sectionName, value);
		}

		void IOutputTargetEx.AddErrorLine(string sectionName, string value)
		{
			OutputTargetExtended.AddErrorLine(m_Target, sectionName, value);
		}

		void IOutputTargetEx.AddAll(string sectionName, IOutputMessages output, bool textOnly)
		{
			OutputTargetExtended.AddAll(m_Target, sectionName, output, textOnly);
		}

		#endregion

		#region IOutputTrace Members

		/// <summary>
		/// Targets without IOutputTrace get the text as a plain line, so the importance level is
		/// lost for them.
		/// </summary>
		public void Trace(string info, TraceImportance level)
		{
			IOutputTrace outputTrace = m_Target as IOutputTrace ;
			if (outputTrace != null)
				outputTrace.Trace(info, level);
			else
				m_Target.AddLine(info);
		}

		#endregion
	}
}
