// Stand-in for the GOLD parser engine's Rule: a production of the grammar, by index (291's parsers switch on it).
namespace GoldParser
{
	public class Rule
	{
		public Rule(int index)
		{
			Index = index;
		}

		public int Index { get; private set; }
	}
}
