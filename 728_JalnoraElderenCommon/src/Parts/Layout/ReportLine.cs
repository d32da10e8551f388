/*
 * Rectangle subclass drawn as a horizontal or vertical line, with its own line width, direction
 * and border style. Setting text mode collapses the line's cross-axis size back to its default and
 * shifts its position so the line stays centred. Its specification describes a zero-thickness
 * rectangle through the middle of its bounds, coloured and sized by the line settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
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
	[Serializable
	,ObjectPropertyDefinition("RPT_LINE", DefinitionLoader = "Jalnora.Elderen.Resolvers.RPT_LINEDefinitionLoader, Jalnora.Elderen.Resolvers")
	]
	public class ReportLine : ReportRectangle
	{
		public ReportLine()
			: base()
		{
		}

		public ReportLine(IReportComponent other)
			: base(other)
		{
		}

		public ReportLine(SerializationInfo information, StreamingContext context)
			: base(information, context)
		{
		}

		/// <summary>
		/// Thickness of the line, stored under "RPT_LINEWIDTH"; the specification writes it as the
		/// border value.
		/// </summary>
		public int LineWidth
		{
			get { return GetPropertyValue<int>("RPT_LINEWIDTH"); }
			set { SetPropertyValue("RPT_LINEWIDTH", value); }
		}

		/// <summary>
		/// Selects which axis the line runs along and so which size text mode collapses.
		/// </summary>
		public Direction Direction
		{
			get { return GetPropertyValue<Direction>("RPT_LINEDIRECTION"); }
			set { SetPropertyValue("RPT_LINEDIRECTION", value); }
		}

		public Properties.RPT_LINE.BorderStyle_Enum BorderStyle
		{
			get { return GetPropertyValue<Properties.RPT_LINE.BorderStyle_Enum>("RPT_STYLE_LINE"); }
			set { SetPropertyValue("RPT_STYLE_LINE", value); }
		}

		/// <summary>
		/// The setter is internal. Each assignment, whether true or false, resets the cross-axis
		/// size.
		/// </summary>
		public override bool IsTextMode
		{
			get { return base.IsTextMode; }
			internal set
			{
				base.IsTextMode = value;

				if (Direction == Direction.Horizontal)
				{
					// Position is shifted only when a height was set explicitly. Example: height
					// 10, line width 2 and y 40 give y = 40 + 4 = 44. Math.Round rounds halves to
					// even, so height 7 and line width 2 add 2, not 3.
					if (!IsPropertyDefault("RPT_HEIGHT"))
					{
						int height = GetPropertyValue<int>("RPT_HEIGHT");
						int linewidth = GetPropertyValue<int>("RPT_LINEWIDTH");
						int y = GetPropertyValue<int>("RPT_Y");
						SetPropertyValue("RPT_Y", y + Convert.ToInt32(Math.Round((height - linewidth) / 2.0)));
					}
					// Height is reset on every assignment, even when it was already at its
					// default.
					ResetProperty("RPT_HEIGHT");
				}
				else if (Direction == Direction.Vertical)
				{
					// Same centring as the horizontal case, applied to the x position using the
					// width.
					if (!IsPropertyDefault("RPT_WIDTH"))
					{
						int width = GetPropertyValue<int>("RPT_WIDTH");
						int linewidth = GetPropertyValue<int>("RPT_LINEWIDTH");
						int x = GetPropertyValue<int>("RPT_X");
						SetPropertyValue("RPT_X", x + Convert.ToInt32(Math.Round((width - linewidth) / 2.0)));
					}
					// Width is reset on every assignment, even when it was already at its default.
					ResetProperty("RPT_WIDTH");
				}
			}
		}

		private Rectangle GetSpecificationBounds()
		{
			// A vertical line sits at the horizontal centre with zero width. Any other direction
			// sits at the vertical centre with zero height. Integer division truncates: a width of
			// 7 puts the line at X + 3.
			return Direction == Direction.Vertical ?
				new Rectangle(X + Width / 2, Y, 0, Height) :
				new Rectangle(X, Y + Height / 2, Width, 0);
		}

		#region Spc overrides

		public override IEnumerable<string> GetSpecificationLines(IPrologService prolog, int row)
		{
			StringBuilder builder = new StringBuilder(1024);
			builder.Append("lit_i(");
			// The Id appears twice, once as the element id and once inside rect().
			builder.AppendFormat("{0}, {1}, rect({2})", this.Id, row, this.Id);
			builder.Append(", [");

			// Text mode is passed through here, unlike for images, but borders are always none
			// with zero width.
			builder.Append(SpecificationHelper.GetPrologDescriptor(GetSpecificationBounds(), ApplyBorders.None, 0, IsTextMode));

			builder.Append(", ");
			builder.Append(SpecificationHelper.GetPrologDescriptor(ApplyBorders.None));
			// The fill flag is always written, whatever the back colour.
			builder.Append(", fill");

			builder.Append(", ");
			builder.Append(SpecificationHelper.GetPrologDescriptor(BackColor, "back"));
			if (BackColor.IsSystemColor)
			{
				string str = SpecificationHelper.GetStandardColorPredicate(Id, prolog.ConvertToProlog("back"), BackColor);
				if (!string.IsNullOrEmpty(str))
					yield return str;
			}

			builder.Append(", ");
			builder.Append(SpecificationHelper.GetPrologDescriptor(ForeColor, "fore"));
			if (ForeColor.IsSystemColor)
			{
				string str = SpecificationHelper.GetStandardColorPredicate(Id, prolog.ConvertToProlog("fore"), ForeColor);
				if (!string.IsNullOrEmpty(str))
					yield return str;
			}

			builder.Append(", ");
			// The line width is written as the border value, in place of any border width setting.
			builder.Append(SpecificationHelper.GetPrologDescriptor(LineWidth, "border"));

			builder.Append(", ");
			builder.Append(SpecificationHelper.GetPrologDescriptor(prolog.ConvertToPrologString(Name.NormalizeCase()), "ctlname"));

			builder.Append(", gxcolor([])");

			builder.Append(", ");

			// The border style enum is written as its integer value.
			builder.Append(SpecificationHelper.GetPrologDescriptor((int)BorderStyle, "borderstyle"));
			builder.Append(" ]");

			builder.Append(")");

			// The main fact is yielded after any colour predicate lines.
			yield return builder.ToString();
		}

		#endregion
		
		#region IControl members

		public override RuntimeControlType Type { get { return RuntimeControlType.CTRL_LINE; } }

		#endregion

		#region Private members

		protected override string GetDescriptiveType()
		{
			return "Line";
		}

		#endregion
	}
}
