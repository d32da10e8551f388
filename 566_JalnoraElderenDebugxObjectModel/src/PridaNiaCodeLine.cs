/*
 * One source line of a code block, read from a b_line_i Fact and written back to one.
 * FromFactInternal keeps the incoming fact and decodes the line, sub-line, group, column and row
 * numbers and the command class. For command lines it also decodes the command type and a
 * GXCodeStatement. ToFact returns the stored fact while the line is marked default and one was
 * read; otherwise it rebuilds a fact from the fields. As a block, a line stands for itself alone.
 */
using System;
using Jalnora.Elderen.Debugx;
using Jalnora.Elderen.Debugx.SpcParser;
using System.Collections.Generic;
namespace Jalnora.Elderen.Debugx.ObjectModel
{
	public sealed class PridaNiaCodeLine : PridaNiaCodeBlock
	{
		/// <summary>
		/// Set from the fact's fourth argument: "cmd" gives Command, "pb" gives PrintBlock, and
		/// anything else, including null, gives Unknown.
		/// </summary>
		public enum GXCommandClass
		{
			Unknown = 0,
			Command,
			PrintBlock
		}

		/// <summary>
		/// Values are the numeric codes read from the statement fact. Enum.IsDefined maps any code
		/// not listed here to Unknown, never to an unnamed enum value.
		/// </summary>
		public enum GXCommandType
		{
			Unknown = 0,
			Assign = 107,
			Call = 104,
			Commit = 132,
			Confirm = 151,
			Delete = 113,
			DoWhile = 114,
			Do = 145,
			EndDo = 115,
			DoCase = 152,
			Case = 153,

			Otherwise = 164,
			EndCase = 154,
			EmptyLine = 99999,
			Exit = 139,
			Event = 146,
			EndEvent = 147,
			Load = 155,
			Level = 156,
			ForEach = 121,
			EndFor = 128,
			If = 109,
			Else = 110,
			EndIf = 111,
			Message = 141,
			New = 117,
			WhenDuplicate = 129,
			EndNew = 127,
			Refresh = 148,
			Return = 118,
			Rollback = 157,
			SQLCode = 167,
			Sub = 143,
			EndSub = 144,
			CSharpCode = 183,
			VisualBasicCode = 161,
			JavaCode = 166,
			VisualFoxProCode = 105,
			DebugxUpdateValues = 990,
			DebugxFirstLine = 991
		}
		private Fact m_innerFact;
		/// <summary>
		/// Only this copy is read by ToFact, to hand back the parsed fact unchanged.
		/// </summary>
		private Fact m_originalFact;
		private bool m_isDefault;
		/// <summary>
		/// Set when decoding the statement part throws; the line is still returned with whatever
		/// was decoded before the failure.
		/// </summary>
		private bool m_hasErrors;
		private int m_groupNumber;
		private int m_lineNumber;
		private int? m_subLineNumber;
		private GXCommandClass m_commandClass;
		private GXCommandType m_commandType;
		private int m_row;
		private int m_column;
		private GXCodeStatement m_statement;
		public Fact InnerFact
		{
			get
			{
				return this.m_innerFact;
			}
		}
		public PridaNiaCodeLine(GXObject owner) : base(owner)
		{
		}
		/// <summary>
		/// Hides the base list: each read builds a new one-element list holding this line, so
		/// adding to it changes nothing, and assigning throws. Code holding the line as a
		/// PridaNiaCodeBlock reaches the base list instead, since this property hides rather than
		/// overrides.
		/// </summary>
		public new List<PridaNiaCodeLine> Lines
		{
			get
			{
				return new List<PridaNiaCodeLine>(new PridaNiaCodeLine[]
				{
					this
				});
			}
			set
			{
				throw new InvalidOperationException();
			}
		}
		public int LineNumber
		{
			get
			{
				return this.m_lineNumber;
			}
			set
			{
				this.m_lineNumber = value;
			}
		}
		public int? SubLineNumber
		{
			get
			{
				return this.m_subLineNumber;
			}
			set
			{
				this.m_subLineNumber = value;
			}
		}
		public int GroupNumber
		{
			get
			{
				return this.m_groupNumber;
			}
			set
			{
				this.m_groupNumber = value;
			}
		}
		public bool HasErrors
		{
			get
			{
				return this.m_hasErrors;
			}
		}
		public GXCommandClass CommandClass
		{
			get
			{
				return this.m_commandClass;
			}
		}
		public GXCommandType CommandType
		{
			get
			{
				return this.m_commandType;
			}
		}
		public int Row
		{
			get
			{
				return this.m_row;
			}
			set
			{
				this.m_row = value;
			}
		}
		public int Column
		{
			get
			{
				return this.m_column;
			}
			set
			{
				this.m_column = value;
			}
		}
		public GXCodeStatement Statement
		{
			get
			{
				return this.m_statement;
			}
			set
			{
				this.m_statement = value;
			}
		}
		public void FromFact(Fact b_line_i)
		{
			PridaNiaCodeLine.FromFactInternal(this, b_line_i);
		}
		public static PridaNiaCodeLine FromFact(Fact b_line_i, GXObject owner)
		{
			var result = new PridaNiaCodeLine(owner);
			PridaNiaCodeLine.FromFactInternal(result, b_line_i);
			return result;
		}
		private static void FromFactInternal(PridaNiaCodeLine sourceCode, Fact b_line_i)
		{
			sourceCode.m_innerFact = b_line_i;
			sourceCode.m_originalFact = b_line_i;
			sourceCode.m_isDefault = true;
			int lineNumber;
			if (b_line_i.Arguments[0] is FactListArgument)
			{
				FactListArgument factListArgument = b_line_i.Arguments[0] as FactListArgument;
				while (factListArgument.Arguments[0] is FactListArgument)
				{
					factListArgument = (factListArgument.Arguments[0] as FactListArgument);
				}
				lineNumber = Util.ToNumber(((FactSimpleArgument)factListArgument.Arguments[0]).Value);
				sourceCode.m_lineNumber = lineNumber;
				int value = Util.ToNumber(((FactSimpleArgument)factListArgument.Arguments[1]).Value);
				sourceCode.m_subLineNumber = new int?(value);
			}
			else
			{
				lineNumber = Util.ToNumber(((FactSimpleArgument)b_line_i.Arguments[0]).Value);
				sourceCode.m_lineNumber = lineNumber;
			}
			// Fact order: 0 line, 1 group, 2 column, 3 class tag, 4 row, 5 statement list. ToFact
			// writes the same order.
			int groupNumber = Util.ToNumber(((FactSimpleArgument)b_line_i.Arguments[1]).Value);
			sourceCode.m_groupNumber = groupNumber;
			string text = ((FactSimpleArgument)b_line_i.Arguments[3]).Value;
			if (text != null)
			{
				if (!(text == "cmd"))
				{
					if (text == "pb")
					{
						sourceCode.m_commandClass = PridaNiaCodeLine.GXCommandClass.PrintBlock;
					}
					else
					{
						sourceCode.m_commandClass = PridaNiaCodeLine.GXCommandClass.Unknown;
					}
				}
				else
				{
					sourceCode.m_commandClass = PridaNiaCodeLine.GXCommandClass.Command;
				}
			}
			else
			{
				sourceCode.m_commandClass = PridaNiaCodeLine.GXCommandClass.Unknown;
			}
			int column = Util.ToNumber(((FactSimpleArgument)b_line_i.Arguments[2]).Value);
			sourceCode.m_column = column;
			int row = Util.ToNumber(((FactSimpleArgument)b_line_i.Arguments[4]).Value);
			sourceCode.m_row = row;
			// Only statement decoding is guarded. Cast or index errors above propagate to the
			// caller; failures below set HasErrors and leave CommandType and Statement as already
			// assigned.
			try
			{
				// Print blocks and empty lists keep CommandType at Unknown and Statement at null.
				if (((FactListArgument)b_line_i.Arguments[5]).Arguments.Count > 0 && sourceCode.m_commandClass == PridaNiaCodeLine.GXCommandClass.Command)
				{
					FactListArgument factListArgument2 = (FactListArgument)b_line_i.Arguments[5];
					// The command code is the second argument of the first inner fact in the list;
					// the whole list still goes to GXCodeStatement.FromFact.
					int num = Util.ToNumber(((FactSimpleArgument)((Fact)factListArgument2.Arguments[0]).Arguments[1]).Value);
					if (Enum.IsDefined(typeof(PridaNiaCodeLine.GXCommandType), num))
					{
						sourceCode.m_commandType = (PridaNiaCodeLine.GXCommandType)num;
					}
					else
					{
						sourceCode.m_commandType = PridaNiaCodeLine.GXCommandType.Unknown;
					}
					sourceCode.m_statement = GXCodeStatement.FromFact(factListArgument2, sourceCode.m_owner);
				}
			}
			catch
			{
				sourceCode.m_hasErrors = true;
			}
		}
		public Fact ToFact()
		{
			// A parsed line returns the exact fact it came from. Lines built through the
			// constructor have no original fact, so they are rebuilt.
			if (this.m_isDefault && this.m_originalFact != null)
			{
				return this.m_originalFact;
			}
			Fact fact = new Fact("b_line_i");
			FactArgument factArgument;
			// Mirrors the parse, but only to one level: a sub-line gives a two-item list,
			// otherwise a single value.
			if (this.m_subLineNumber.HasValue)
			{
				factArgument = new FactListArgument(new FactArgument[]
				{
					new FactSimpleArgument(this.m_lineNumber.ToString()),
					new FactSimpleArgument(this.m_subLineNumber.ToString())
				});
			}
			else
			{
				factArgument = new FactSimpleArgument(this.m_lineNumber.ToString());
			}
			fact.Arguments.Add(factArgument);
			FactSimpleArgument factSimpleArgument = new FactSimpleArgument(this.m_groupNumber.ToString());
			fact.Arguments.Add(factSimpleArgument);
			FactSimpleArgument factSimpleArgument2 = new FactSimpleArgument(this.m_column.ToString());
			fact.Arguments.Add(factSimpleArgument2);
			// The class tag is written as "cmd" whatever CommandClass holds.
			fact.Arguments.Add(new FactSimpleArgument("cmd"));
			FactSimpleArgument factSimpleArgument3 = new FactSimpleArgument(this.m_row.ToString());
			fact.Arguments.Add(factSimpleArgument3);
			if (this.m_statement != null)
			{
				fact.Arguments.Add(this.m_statement.ToFact());
			}
			else
			{
				// FromFactInternal reads an empty list back as a line with no statement.
				fact.Arguments.Add(new FactListArgument());
			}
			return fact;
		}
	}
}
