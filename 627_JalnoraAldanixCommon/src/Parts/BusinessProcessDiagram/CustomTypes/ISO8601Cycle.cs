/*
 * A rule declaration whose source text is an ISO 8601 cycle. Setting Source parses the text into
 * InnerCycle through DateConverter.ToCycle. Reading Source formats InnerCycle back with ToString.
 * UsesAntlr is always true.
 */
using System.ComponentModel;
using System;
using Elderen.Iso8601.Converters;
using Elderen.Iso8601.Definitions;

namespace Jalnora.Aldanix.Common.Parts.BusinessProcessDiagram.CustomTypes
{
	[Serializable]
	[TypeConverter(typeof(ISO8601CycleTypeConverter))]
	public class ISO8601Cycle : RuleDeclaration
    {
		public global::Elderen.Iso8601.Definitions.ISO8601Cycle InnerCycle { get; set; }

		public override string Source
		{
			get
			{
				// Reading before InnerCycle is set throws, because the getter formats InnerCycle
				// directly.
				return InnerCycle.ToString();
			}
			set
			{
				InnerCycle = DateConverter.ToCycle(value);
			}
		}

		public override bool UsesAntlr
		{
			get;
		} = true;
	}
}
