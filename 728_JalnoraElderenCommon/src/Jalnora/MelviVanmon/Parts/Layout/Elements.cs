/*
 * Declares three concrete report layout types, each tied by its attribute to a property definition
 * key and a loader class named in a type string. Each adds only a parameterless constructor and a
 * serialization constructor that defers to the base chain. The label and rectangle also override
 * Type to report their control type.
 */
using System;
using System.Runtime.Serialization;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.MelviVanmon.Parts.Layout
{
	/// <summary>
	/// PrintBlock does not override Type, so it inherits CTRL_PRINTBLOCK from ReportBand.
	/// </summary>
	[Serializable]
	[ObjectPropertyDefinition("RPT_PRINTB", DefinitionLoader = @"Jalnora.Elderen.Resolvers.RPT_PRINTBDefinitionLoader, Jalnora.Elderen.Resolvers")]
	internal class PrintBlock: ReportBand
	{
		public PrintBlock(){}
		public PrintBlock(SerializationInfo information, StreamingContext context)
			: base(information, context)
		{}
	}

	[Serializable]
	[ObjectPropertyDefinition("RPT_LABEL", DefinitionLoader = @"Jalnora.Elderen.Resolvers.RPT_LABELDefinitionLoader, Jalnora.Elderen.Resolvers")]
	internal class ReportLabel: ReportBindableElement
	{
		public ReportLabel(){}
		public ReportLabel(SerializationInfo information, StreamingContext context)
			: base(information, context)
		{}
		public override RuntimeControlType Type { get { return RuntimeControlType.CTRL_TEXT; } }
	}

	[Serializable]
	[ObjectPropertyDefinition("RPT_RECT", DefinitionLoader = @"Jalnora.Elderen.Resolvers.RPT_RECTDefinitionLoader, Jalnora.Elderen.Resolvers")]
	internal class ReportRectangle: ReportElement
	{
		public ReportRectangle(){}
		public ReportRectangle(SerializationInfo information, StreamingContext context)
			: base(information, context)
		{}
		public override RuntimeControlType Type { get { return RuntimeControlType.CTRL_ISATT; } }
	}
}
