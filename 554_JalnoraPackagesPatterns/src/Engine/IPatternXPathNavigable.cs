/*
 * XPath-navigable source that also exposes its pattern definition and the KB model.
 */
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Definition;
using System.Xml.XPath;

namespace Jalnora.Packages.Patterns.Engine
{
	public interface IPatternXPathNavigable : IXPathNavigable
	{
		PatternDefinition Pattern { get; }
		KBModel Model { get; }
	}
}
