/*
 * Abstract base for items placed inside a band, since ReportBand stores a list of ReportElement;
 * it adds nothing over ReportComponent.
 */
using System;
using System.Runtime.Serialization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.WebForm;

namespace Jalnora.MelviVanmon.Parts.Layout
{
	[Serializable]
	internal abstract class ReportElement: ReportComponent
	{
		public ReportElement(){}
		public ReportElement(SerializationInfo information, StreamingContext context)
			: base(information, context)
		{}
	}
}
