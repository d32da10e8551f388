/*
 * Line and column position within an object part that can also render itself as a spec-position
 * term, using an optional parser type to choose the location keyword.
 */
using System;
using Jalnora.Architecture.Common.Location;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Language.Parser;
using Jalnora.Common.Location;

namespace Jalnora.Elderen.Common.Location
{
	[Serializable]
	public class SourceCodePosition : SourcePosition, ISpecPosition
	{
		/// <summary>
		/// Set only by the constructors that take a ParserType; the others leave the enum's default
		/// value, which ToProlog maps like any other value.
		/// </summary>
		private readonly ParserType Type;

		public SourceCodePosition()
		{
		}

		public SourceCodePosition(KBObjectPart part, int line, int column)
			: base(part, line, column)
		{
		}

		public SourceCodePosition(KBObjectPart part, int line, int column, ParserType type)
			: base(part, line, column)
		{
			this.Type = type;
		}

		public SourceCodePosition(KBObject kbObject, Guid part, TextPosition position)
			: base(kbObject, part, position)
		{
		}

		public SourceCodePosition(KBObject kbObject, Guid part, int line, int column)
			: base(kbObject, part, line, column)
		{
		}

		public SourceCodePosition(KBObject kbObject, Guid part, int line, int column, ParserType type)
			: base(kbObject, part, line, column)
		{
			this.Type = type;
		}

		public string ToProlog()
		{
			// Lines of zero or less have no position and yield EMPTY_POSITION.
			if (this.Line > 0)
			{
				string dest;
				// Non-validated rule and event parsers map to rule, validated Rules and Events to
				// events, both condition kinds to cond, Formula to formula, and anything else to
				// layout.
				switch (this.Type)
				{
					case ParserType.RuleLangNonValidated:
					case ParserType.EventsNonValidated:
						dest = SpecPositionConstants.RULES_LOCATION;
						break;
					case ParserType.Formula:
						dest = SpecPositionConstants.FORMULA_LOCATION;
						break;
					case ParserType.Rules:
					case ParserType.Events:
						dest = SpecPositionConstants.EVENTS_LOCATION;
						break;
					case ParserType.Condition:
					case ParserType.ConditionNonValidated:
						dest = SpecPositionConstants.CONDITION_LOCATION;
						break;
					default:
						dest = SpecPositionConstants.LAYOUT_LOCATION;
						break;
				}
				return string.Format(SpecPositionConstants.FORMAT_POSITION, dest, this.Line);
			}
			return SpecPositionConstants.EMPTY_POSITION;
		}
	}
}
