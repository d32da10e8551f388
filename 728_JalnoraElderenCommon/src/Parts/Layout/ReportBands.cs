/*
 * Declares three report band types built on ReportBand. PrintBlock gets the default name
 * "printBlock" when built empty, and can also be built by copying another band or by
 * deserialization; its property definition names its loader type by string. PageHeader and
 * PageFooter add only parameterless constructors.
 */
using System;
using Jalnora.Common.Helpers;
using Jalnora.Common.Helpers.Structure;
using Jalnora.Common.Helpers.Xml;
using Jalnora.Common.Properties;

namespace Jalnora.Elderen.Common.Parts.Layout
{
	#region PrintBlock
	[Serializable]
	[Jalnora.Common.Properties.ObjectPropertyDefinition("RPT_PRINTB", DefinitionLoader = "Jalnora.Elderen.Resolvers.RPT_PRINTBDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class PrintBlock : ReportBand
	{
		public PrintBlock()
		{
			this.Name = "printBlock";
		}
		/// <summary>
		/// Hands the source band to ReportBand's constructor; PrintBlock adds no state of its own
		/// to copy.
		/// </summary>
		public PrintBlock(IReportBand other)
			: base(other)
		{
		}
		public PrintBlock(System.Runtime.Serialization.SerializationInfo information, System.Runtime.Serialization.StreamingContext context)
			: base(information, context)
		{
		}
	}
	#endregion

	#region PageHeader
	[Serializable]
	public class PageHeader : ReportBand
	{
		public PageHeader()
		{
		}
	}
	#endregion

	#region PageFooter
	[Serializable]
	public class PageFooter : ReportBand
	{
		public PageFooter()
		{
		}
	}
	#endregion
}
