using System.Collections;
using System.Collections.Specialized;
using System.IO;
using Jalnora.Specifier.Helper.Processing;

namespace EldeRen.SpecFileReader
{
	/// <summary>
	/// Reads the facts of a specifier state file. Parse gives one list per fact: at 0 its name with "(",
	/// then its arguments; an argument that is a list is itself a list with "[" at 0 (the builders read
	/// list entries from index 1), the others are texts without their quotes.
	/// </summary>
	public class SReader
	{
		private StringCollection m_Lines = new StringCollection();

		public void Read(string fileName)
		{
			m_Lines = new StringCollection();
			m_Lines.AddRange(File.ReadAllLines(fileName, System.Text.Encoding.Default));
		}

		public void LoadStringCollection(StringCollection lines)
		{
			m_Lines = lines;
		}

		public ArrayList Parse()
		{
			ArrayList facts = new ArrayList();
			foreach (string line in m_Lines)
			{
				PrologFact fact = PrologFact.PParse(line);
				if (fact == null)
					continue;
				ArrayList pred = new ArrayList();
				pred.Add(fact.Name + "(");
				foreach (string parameter in fact.Parameters)
					pred.Add(Argument(parameter));
				facts.Add(pred);
			}
			return facts;
		}

		private static object Argument(string text)
		{
			if (!PrologFact.IsList(text))
				return PrologFact.PrologStringToString(text);
			ArrayList list = new ArrayList();
			list.Add("[");
			foreach (string item in PrologFact.ParseList(text.Trim()))
				list.Add(Argument(item));
			return list;
		}
	}
}
