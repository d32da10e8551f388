// Stand-in for the GOLD parser engine's Symbol: a terminal or nonterminal of the grammar, by index and name.
namespace GoldParser
{
	public class Symbol
	{
		public Symbol(int index, string name)
		{
			Index = index;
			Name = name;
		}

		public int Index { get; private set; }

		public string Name { get; private set; }

		public override string ToString()
		{
			return Name;
		}
	}
}
