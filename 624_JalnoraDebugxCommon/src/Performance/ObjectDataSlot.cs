/*
 * Collects coverage and timing results for one object. It keeps total time with and without called
 * objects, LineDataSlot entries keyed by line number, call counts to and from other objects, a hit
 * count, a percent share and a CRC. PerformanceData creates one slot per object key, feeds lines
 * through AddLine and links objects with AddCall and AddCaller. Coverage divides LinesCount, the
 * number of lines and columns hit, by ObjectLines; LinesCount is cached until the next AddLine.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common.Parts;
using Jalnora.Udm.Framework;

namespace Jalnora.Debugx.Common.Performance
{
	public class ObjectDataSlot
	{
		private EntityKey m_object;
		private decimal m_percent;
		/// <summary>
		/// Starts true; AddCaller clears it once any caller other than the object itself is
		/// recorded.
		/// </summary>
		private bool m_isEntryPoint = true;
		private TimeSpan m_totalWithChildren = new TimeSpan(0);
		private TimeSpan m_totalWithoutChildren = new TimeSpan(0);
		private int m_hits;
		private Dictionary<int, LineDataSlot> m_lines = new Dictionary<int, LineDataSlot>();
		private Dictionary<EntityKey, int> m_calls = new Dictionary<EntityKey, int>();
		private Dictionary<EntityKey, int> m_callers = new Dictionary<EntityKey, int>();
		private string m_source;
		private int m_objectLines;
		/// <summary>
		/// Cached LinesCount: -1 means not yet computed, and AddLine resets it to -1.
		/// </summary>
		private int m_LinesCount = -1;
		/// <summary>
		/// CRC value that records that differing CRCs were reported for this object; InvalidCRC
		/// tests for it.
		/// </summary>
		internal const long MULTIPLE_CRCs = -1;

		public ObjectDataSlot(EntityKey entityKey, KBModel model, int objectLines, long CRC)
			: this(entityKey, model)
		{
			ObjectLines = objectLines;
			this.CRC = CRC;
		}

		/// <summary>
		/// Takes the Source of the first SourcePart of the object found in the model. If the object
		/// is not found, m_source stays null.
		/// </summary>
		public ObjectDataSlot(EntityKey entityKey, KBModel model)
			: this(entityKey)
		{
			KBObject kbObect = model.Objects.Get(entityKey);
			if (kbObect != null)
			{
				foreach (KBObjectPart part in kbObect.Parts)
				{
					if ((part as Jalnora.Elderen.Common.Parts.SourcePart) != null)
					{
						m_source = ((Jalnora.Elderen.Common.Parts.SourcePart)part).Source;
						break;
					}
				}
			}
		}

		public ObjectDataSlot(EntityKey objectKey)
		{
			m_object = objectKey;
		}
		internal void AddCaller(EntityKey obj)
		{
			if (!m_callers.ContainsKey(obj))
			{
				m_callers[obj] = 0;
			}
			m_callers[obj]++;
			if (obj != m_object)
			{
				m_isEntryPoint = false;
			}
		}
		public bool IsEntryPoint
		{
			get { return m_isEntryPoint; }
		}

		public Dictionary<EntityKey, int> Called
		{
			get { return m_calls; }
		}
		public Dictionary<EntityKey, int> Callers
		{
			get { return m_callers; }
		}

		internal void AddCall(EntityKey obj)
		{
			if (!m_calls.ContainsKey(obj))
			{
				m_calls[obj] = 0;
			}
			m_calls[obj]++;
		}

		public LineDataSlot AddLine(int ln, TimeSpan length, CommandType cmd)
		{
			return AddLine(ln, 0, length, cmd);
		}

		public LineDataSlot AddLine(int ln, int col, TimeSpan length, CommandType cmd)
		{
			// Entry-point and value-update commands add no time and return null, so callers must
			// check the result.
			if (cmd == CommandType.DebugxEntryPoint || cmd == CommandType.DebugxUpdateValues)
			{
				return null;
			}
			// Time on a Call line goes only into the total with children.
			if (cmd != CommandType.Call)
			{
				m_totalWithoutChildren += length;
			}
			m_totalWithChildren += length;
			LineDataSlot l;
			if (!m_lines.TryGetValue(ln, out l))
			{
				l = new LineDataSlot(new TimeSpan(0), 0);
				m_lines[ln] = l;
			}
			if (col != 0)
			{
				if (l.Cols == null)
				{
					l.Cols = new HashSet<int>();
					if (l.Hits > 0)
						l.Cols.Add(0);
				}
				l.Cols.Add(col);
			}
			l.Duration += length;
			l.Hits++;
			m_LinesCount = -1;
			return l;
		}

		internal void AddChildTime(TimeSpan childTime)
		{
			m_totalWithChildren += childTime;
		}

		public int MissingCleanup
		{
			get;
			set;
		}

		public LineDataSlot this[int index]
		{
			get
			{
				// Looks up the line number as given, then its negation, so index 7 also finds an
				// entry stored under -7, and the other way round.
				if (m_lines.ContainsKey(index))
					return m_lines[index];
				else if (m_lines.ContainsKey(index * (-1)))
					return m_lines[index * (-1)];
				return null;
			}
		}

		public int Hits
		{
			get { return m_hits; }
			internal set { m_hits = value; }
		}

		public IEnumerable<LineDataSlot> Lines
		{
			get
			{
				foreach (LineDataSlot line in m_lines.Values)
				{
					yield return line;
				}
			}
		}

		public decimal Percent
		{
			get { return m_percent; }
			internal set { m_percent = value; }
		}

		public TimeSpan TotalWithoutChildren
		{
			get { return m_totalWithoutChildren; }
		}

		public TimeSpan TotalWithChildren
		{
			get { return m_totalWithChildren; }
		}

		public EntityKey Object
		{
			get { return m_object; }
		}

		public int LinesCount
		{
			get
			{
				if (m_LinesCount >= 0)
					return m_LinesCount;
				// Counts 1 for each line without column data, and 1 for each distinct column
				// otherwise.
				return m_LinesCount = m_lines.Sum(ln => ln.Value.Cols != null ? ln.Value.Cols.Count : 1);
			}
		}

		public long CRC
		{
			get; internal set;
		}

		public int ObjectLines
		{
			get { return m_objectLines; }
			internal set { m_objectLines = value; }
		}

		public decimal Coverage
		{
			get
			{
				// With ObjectLines 0 the result is 100. Otherwise, 30 counted lines out of 40 give
				// 75; the value can go above 100 when column entries outnumber ObjectLines.
				return (ObjectLines == 0 ? 1.0M : (decimal)LinesCount / (decimal)m_objectLines) * 100;
			}
		}

		public bool InvalidCRC
		{
			get
			{
				return CRC == MULTIPLE_CRCs;
			}
		}
	}
}
