/*
 * Parser kinds, numbered explicitly from Values at 0 to Filter at 4.
 */
using System;

namespace Jalnora.GXplorer.Common.Parser
{
	public enum ParserType
	{
		Values = 0,
		Range = 1,
		QueryElement = 2,
		Condition = 3,
		Filter = 4
	}
}
