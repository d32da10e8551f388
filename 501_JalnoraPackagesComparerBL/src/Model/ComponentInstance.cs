/*
 * Holds one matched XML node with its computed key and its 1-based position among the nodes kept.
 */
using System.Xml.XPath;

namespace Jalnora.Packages.Comparer.BL.Model
{
	public class ComponentInstance
	{
		public string Id { get; }
		public int Pos { get; }
		public XPathNavigator Navigator { get; }

		public ComponentInstance(string id, int pos, XPathNavigator navigator)
		{
			Id = id;
			Pos = pos;
			Navigator = navigator;
		}
	}
}
