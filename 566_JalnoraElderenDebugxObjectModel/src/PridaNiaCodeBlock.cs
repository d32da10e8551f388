/*
 * Base class for code blocks owned by a GXObject, holding the owner and an ordered list of code
 * lines that the derived if, do-while, event and single-line blocks build on.
 */
using System;
using Jalnora.Elderen.Debugx;
using Jalnora.Elderen.Debugx.SpcParser;
using System.Collections.Generic;
namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public class PridaNiaCodeBlock
	{
		protected GXObject m_owner;
		private List<PridaNiaCodeLine> m_lines = new List<PridaNiaCodeLine>();
		public PridaNiaCodeBlock(GXObject owner)
		{
			this.m_owner = owner;
		}
		public GXObject Owner
		{
			get
			{
				return this.m_owner;
			}
		}
		public List<PridaNiaCodeLine> Lines
		{
			get
			{
				return this.m_lines;
			}
			set
			{
				this.m_lines = value;
			}
		}
		/// <summary>
		/// Collects lines from the first start-type statement through its matching end-type
		/// statement within [startIndex, endIndex), counting depth so that inner pairs stay inside.
		/// Lines before the first start are skipped. If the range ends before depth is back to
		/// zero, the partial list is cleared. Example: types S, x, S, E, E give depths 1, 1, 2, 1,
		/// 0, so all five lines come back. A line with a null Statement throws.
		/// </summary>
		private List<PridaNiaCodeLine> SplitCode(int startIndex, int endIndex, List<PridaNiaCodeLine> sourceCodeLines, Type startStatementType, Type endStatementType)
		{
			List<PridaNiaCodeLine> list = new List<PridaNiaCodeLine>();
			int num = 0;
			bool flag = false;
			for (int i = startIndex; i < endIndex; i++)
			{
				Type type = sourceCodeLines[i].Statement.GetType();
				if (type == startStatementType)
				{
					num++;
				}
				if (num > 0)
				{
					list.Add(sourceCodeLines[i]);
				}
				if (type == endStatementType)
				{
					num--;
					if (num == 0)
					{
						flag = true;
						break;
					}
				}
			}
			if (!flag)
			{
				list.Clear();
			}
			return list;
		}
	}
}
