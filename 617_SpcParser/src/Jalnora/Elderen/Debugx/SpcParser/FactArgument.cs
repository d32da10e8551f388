/*
 * Common base for simple, list and nested-fact arguments, each writing itself as XML.
 */
using System.Xml;

namespace Jalnora.Elderen.Debugx.SpcParser
{
    public abstract class FactArgument
    {
        public abstract void ToXml(XmlWriter w, string name);
	}
}
