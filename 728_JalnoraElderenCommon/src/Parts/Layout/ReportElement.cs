/*
 * Abstract serializable report component that adds no members of its own. Its three constructors
 * (default, copy from another component, and serialization) each pass straight through to
 * ReportComponent.
 */
using System;
using System.Runtime.Serialization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Parts.Layout
{
	[Serializable]
	public abstract class ReportElement : ReportComponent
	{
		public ReportElement()
			: base()
		{
		}

		public ReportElement(IReportComponent other)
			: base(other)
		{
		}

		public ReportElement(SerializationInfo information, StreamingContext context)
			: base(information, context)
		{
		}
	}
}
