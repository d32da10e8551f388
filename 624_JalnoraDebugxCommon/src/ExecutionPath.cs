/*
 * Tracks the debugged call stack as a stack of execution points, one per object and session,
 * shared through a single static instance. UpdateData takes each parsed Step. If the step's object
 * is deeper in the stack, the stack unwinds. A new object or session pushes a point, and a step in
 * the top object only moves its line and part. StackChanged fires on push, unwind and reset, and
 * LineNumberChanged fires on a line move within the top frame.
 */
using System;
using System.Collections.Generic;
using Jalnora.Common.Location;
using Jalnora.Udm.Framework;
using Jalnora.Elderen.Common.Objects;

namespace Jalnora.Debugx.Common
{
	public class ExecutionPath
	{
		private ExecutionPath()
		{
		}


        public delegate void StackChangedHandler();
        public event StackChangedHandler StackChanged;

        public delegate void LineNumberChangedHandler(int line);
        public event LineNumberChangedHandler LineNumberChanged;


        static ExecutionPath m_instance = new ExecutionPath();

        public static ExecutionPath Instance
        {
            get { return m_instance; }
        }

		internal void UpdateData(Step step)
		{
			if (IsBack(step))
			{
                // Pops at least the current top, then keeps popping until the top belongs to the
                // step's session. The stop test compares only the session id, not the object.
                do
                {
                    m_execPath.Pop();
                } while ( ( m_execPath.Count > 0 ) && (m_execPath.Peek().SessionId != step.SessionId) );

                // If the stack has emptied, nothing is updated and no event fires.
                if (m_execPath.Count > 0)
                {
                    m_execPath.Peek().Line = step.LineNro;
                    m_execPath.Peek().Part = step.Part;
                    OnStackChanged();
                }
			} 
			else
			{
                // Example: the top is procedure A in session s1. A step for A in session s2 pushes
                // a new point, while a step for A in s1 only updates the line and raises
                // LineNumberChanged.
                if (m_execPath.Count == 0 || m_execPath.Peek().Object != step.ObjectKey || (m_execPath.Peek().SessionId != step.SessionId))
				{
					Add(step);
				}
				else
				{
					m_execPath.Peek().Line = step.LineNro;
					m_execPath.Peek().Part = step.Part;
					OnLineNumberChanged(step.LineNro);
				}
			}
		}

		private bool IsBack(Step step)
		{
			if (m_execPath.Count > 0)
			{
                if (m_execPath.Peek().Object == step.ObjectKey && (m_execPath.Peek().SessionId == step.SessionId))
					return false;
				// A match anywhere below the top, with the same object and session, counts as a
				// return to that frame.
				foreach (ExecPoint p in m_execPath)
				{
                    if (p.Object == step.ObjectKey && (p.SessionId == step.SessionId))
						return true;
				}
			}

			return false;
		}

		public IEnumerable<ExecPoint> Path
		{
			get
			{
				// Iterates over a copy, so callers see the stack as it was when enumeration began,
				// top first.
				foreach (ExecPoint p in m_execPath.ToArray())
				{
					yield return p;
				}
			}
		}

		public ExecPoint Previous
		{
			get
			{
				// Stack.ToArray lists items from top to bottom, so index 1 is the frame just below
				// the current one.
				if (m_execPath.Count < 2)
					return null;
				else
					return m_execPath.ToArray()[1];
			}
		}

		internal void Reset() { m_execPath.Clear(); OnStackChanged(); }

		public class ExecPoint
		{
			EntityKey m_object;
			Guid m_part;
			int m_line;
			TextPosition m_position;
            string m_sessionId;

			internal ExecPoint(EntityKey obj, Guid part, int line, string sessionId)
			{
				m_object = obj;
				m_line = line;
				m_part = part;
				// The column is fixed at 1, and the Line setter keeps the position's line in step
				// with Line.
				m_position = new TextPosition(line, 1);
                m_sessionId = sessionId;
			}

			public IPosition Position
			{
				get { return m_position; }
			}
			public int Line
			{
				get { return m_line; }
				internal set { m_line = value; m_position.Line = value; }
			}
			public EntityKey Object
			{
				get { return m_object; }
			}
			public Guid Part
			{
				get { return m_part; }
				internal set { m_part = value; }
			}

            public string SessionId
            {
                get { return m_sessionId; }
                set { m_sessionId = value; }
            }

		}

        Stack<ExecPoint> m_execPath = new Stack<ExecPoint>();


        private void Add(Step step)
        {
            m_execPath.Push(new ExecPoint(step.ObjectKey, step.Part, step.LineNro, step.SessionId));
            OnStackChanged();
        }

        private void OnStackChanged()
        {
            if (StackChanged != null)
                StackChanged();
        }

        private void OnLineNumberChanged(int line)
        {
            if (LineNumberChanged != null)
                LineNumberChanged(line);
        }

	}
}
