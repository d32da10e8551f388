/*
 * Bindable text element whose specification is a single lit_i fact listing its text, font, bounds,
 * borders, colours, alignment, layout flags, border width and name. The method is an iterator: a
 * helper predicate produced for a system back or fore colour is yielded as soon as it is built.
 * That places it ahead of the main fact, which is yielded last once the builder is complete.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.Serialization;
using System.Text;

using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.Common.Services;

using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;

using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Resources;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;


namespace Jalnora.Elderen.Common.Parts.Layout
{
	[Serializable
	,ObjectPropertyDefinition("RPT_LABEL", DefinitionLoader = "Jalnora.Elderen.Resolvers.RPT_LABELDefinitionLoader, Jalnora.Elderen.Resolvers")
	]
	public class ReportLabel : ReportBindableElement
	{
		public ReportLabel()
			: base()
		{
		}

		public ReportLabel(IReportComponent other)
			: base(other)
		{
		}

		public ReportLabel(SerializationInfo information, StreamingContext context)
			: base(information, context)
		{
		}

		#region Spc overrides

		public override IEnumerable<string> GetSpecificationLines(IPrologService prolog, int row)
		{
			StringBuilder builder = new StringBuilder(1024);
			builder.Append("lit_i(");
			builder.AppendFormat("{0}, {1}, t({2},{3})", Id, row, prolog.ConvertToProlog(Text), 3);
			builder.Append(", [");

			builder.Append(SpecificationHelper.GetPrologDescriptor(Font));

			builder.Append(", ");

			builder.Append(SpecificationHelper.GetPrologDescriptor(new Rectangle(X, Y, Width, Height), Borders, BorderWidth, IsTextMode));

			builder.Append(", ");

			builder.Append(SpecificationHelper.GetPrologDescriptor(Borders));

			// A transparent background leaves out both the fill flag and the back colour
			// descriptor.
			if (BackColor != Color.Transparent)
			{
				builder.Append(", fill");
				builder.Append(", ");
				builder.Append(SpecificationHelper.GetPrologDescriptor(BackColor, "back"));
				// System colours need an extra predicate line. It is yielded immediately, before
				// the main fact is finished.
				if (BackColor.IsSystemColor)
				{
					string str = SpecificationHelper.GetStandardColorPredicate(Id, prolog.ConvertToProlog("back"), BackColor);
					if (!string.IsNullOrEmpty(str))
						yield return str;
				}
			}

			builder.Append(", ");

			builder.Append(SpecificationHelper.GetPrologDescriptor(Alignment));

			// noclip is added only when both height and width are still at their defaults.
			if (IsDefaultHeight && IsDefaultWidth)
				builder.Append(", noclip");

			// wrap is added only when word wrapping is on.
			if (WordWrap)
				builder.Append(", wrap");

			builder.Append(", ");
			builder.Append(SpecificationHelper.GetPrologDescriptor(ForeColor, "fore"));
			if (ForeColor.IsSystemColor)
			{
				string str = SpecificationHelper.GetStandardColorPredicate(Id, prolog.ConvertToProlog("fore"), ForeColor);
				if (!string.IsNullOrEmpty(str))
					yield return str;
			}

			builder.Append(", ");

			builder.Append(SpecificationHelper.GetPrologDescriptor(BorderWidth, "border"));

			builder.Append(", ");

			// The control name is case-normalized, then converted to a string by the prolog
			// service.
			builder.Append(SpecificationHelper.GetPrologDescriptor(prolog.ConvertToPrologString(Name.NormalizeCase()), "ctlname"));

			builder.Append(", gxcolor([])");

			builder.Append(" ]");
			builder.Append(")");

			// The main fact always comes last, after any colour predicates.
			yield return builder.ToString();
		}

		#endregion

		#region IControl members

		public override RuntimeControlType Type { get { return RuntimeControlType.CTRL_TEXT; } }

		#endregion

		#region Private members

		protected override string GetDescriptiveType()
		{
			return "Label";
		}

		#endregion
	}
}
