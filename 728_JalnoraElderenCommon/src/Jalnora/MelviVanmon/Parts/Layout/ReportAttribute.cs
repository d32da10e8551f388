/*
 * Defines the report element for an attribute, registered under the RPT_ATT property definition
 * and reporting itself as an edit control.
 */
using System;
using System.Runtime.Serialization;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.WebForm;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.MelviVanmon.Parts.Layout
{
	[Serializable]
	[ObjectPropertyDefinition("RPT_ATT", DefinitionLoader = @"Jalnora.Elderen.Resolvers.RPT_ATTDefinitionLoader, Jalnora.Elderen.Resolvers")]
	internal class ReportAttribute: ReportBindableElement
	{
		public ReportAttribute(){}
		public ReportAttribute(SerializationInfo information, StreamingContext context)
			: base(information, context)
		{}

		public override RuntimeControlType Type { get { return RuntimeControlType.CTRL_EDIT; } }

		#region IReportAttribute Members

		/// <summary>
		/// Returns the constant 0, like the base AttributeId, so every instance yields 0 whatever
		/// its stored properties hold.
		/// </summary>
		public override int AttributeId
		{
			get { return 0; }
		}

		#endregion
	}
}
