/*
 * Creates child elements under a parent by child name. Overloads add a pre-initialization
 * callback, an attFrom name or a source KBObject. GetElementWeak fetches a child by name.
 */
using System;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Packages.Patterns.Custom
{
	public interface IPatternElementFactory
	{
		PatternInstanceElement AddNewElement(PatternInstanceElement parent, string childName);
		PatternInstanceElement AddNewElement(PatternInstanceElement parent, string childName, Action<PatternInstanceElement> preInitialize);
		PatternInstanceElement AddNewElement(PatternInstanceElement parent, string childName, Action<PatternInstanceElement> preInitialize, string attFrom);
		PatternInstanceElement AddNewElement(PatternInstanceElement parent, string childName, KBObject sourceObject);
		PatternInstanceElement GetElementWeak(PatternInstanceElement parent, string childName);
	}
}
