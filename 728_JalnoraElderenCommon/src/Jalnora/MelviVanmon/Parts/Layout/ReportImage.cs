/*
 * Defines the image element of a report layout, registered under the RPT_IMG property definition
 * and reporting CTRL_IMAGE as its control type; its constructors only chain to
 * ReportBindableElement.
 */
using System;
using System.Runtime.Serialization;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.MelviVanmon.Parts.Layout
{
	[Serializable]
	[ObjectPropertyDefinition("RPT_IMG", DefinitionLoader = @"Jalnora.Elderen.Resolvers.RPT_IMGDefinitionLoader, Jalnora.Elderen.Resolvers")]
	internal class ReportImage: ReportBindableElement
	{
		public ReportImage(){}
		public ReportImage(SerializationInfo information, StreamingContext context)
			: base(information, context)
		{}
		public override RuntimeControlType Type { get { return RuntimeControlType.CTRL_IMAGE; } }
	}
}
