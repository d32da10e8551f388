/*
 * Contract for two-stage conversion between versions: on the XML before reading, then on the read
 * object with its raw XML.
 */
using Jalnora.Packages.Patterns.Objects;
using System;
using System.Xml;

namespace Jalnora.Packages.Patterns.Custom
{
	public interface IPatternVersionAdapter
	{
		bool ConvertBeforeRead(PatternBaseData patternObj, XmlDocument document, Version fromVersion, Version toVersion);
		bool ConvertAfterRead(PatternBase patternObj, XmlDocument rawData, Version fromVersion, Version toVersion);
	}
}
