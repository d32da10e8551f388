/*
 * Abstract layer between ReportElement and bindable controls such as ReportAttribute; it adds no
 * members and only forwards the default, copy and serialization constructors.
 */
namespace Jalnora.Elderen.Common.Parts.Layout
{
	using System;
	using System.Runtime.Serialization;
	using System.Xml.XPath;

	using Jalnora.Common.Helpers.Kmw;
	using Jalnora.Common.Helpers.Structure;
	using Jalnora.Common.Helpers;
	using Jalnora.Elderen.Common.Types;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Common.Controls;
	using Jalnora.Common.Language.Resources;
	using Jalnora.Common.Properties;

	[Serializable]
	public abstract class ReportBindableElement : ReportElement
	{
		public ReportBindableElement()
			: base() { }

		public ReportBindableElement(IReportComponent other)
			: base(other) { }

		public ReportBindableElement(SerializationInfo information, StreamingContext context)
			: base(information, context) { }
	}
}
