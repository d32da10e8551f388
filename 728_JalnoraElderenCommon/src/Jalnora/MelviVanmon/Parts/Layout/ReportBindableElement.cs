/*
 * Groups ReportLabel, ReportAttribute and ReportImage under one abstract ReportElement subtype
 * that adds no state; both constructors just chain to the base.
 */
using System;
using System.Runtime.Serialization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.WebForm;

namespace Jalnora.MelviVanmon.Parts.Layout
{
	[Serializable]
	abstract class ReportBindableElement: ReportElement
	{
		public ReportBindableElement(){}
		public ReportBindableElement(SerializationInfo information, StreamingContext context)
			: base(information, context)
		{}
	}
}
