// Stand-in for the GOLD parser engine's Grammar (the tables of a compiled grammar, read from a .cgt file). The
// compiled grammars 291's parsers load are not in the tree, nor is the engine's table reader: reading one fails,
// saying so.
using System;
using System.IO;

namespace GoldParser
{
	public class Grammar
	{
		public Grammar(BinaryReader reader)
		{
			if (reader == null)
				throw new ArgumentNullException("reader");
			throw new NotSupportedException("The GOLD parser engine's compiled-grammar reader is not in this build");
		}
	}
}
