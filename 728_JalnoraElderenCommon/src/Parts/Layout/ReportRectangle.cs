/*
 * Report rectangle element whose per-side border styles and per-corner radii live as named
 * properties in the element's property bag. Its main job is producing the rectangle's
 * specification lines. These are one lit_i fact listing position, borders, fill and fore colors,
 * border width, control name, border styles and corner radii. When a back or fore color is a
 * system color, a std_color_i line is also yielded, always before the lit_i line.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization;
using System.Text;

using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Helpers;
using Jalnora.Elderen.Common.Services;
using Jalnora.Elderen.Common.Types;

namespace Jalnora.Elderen.Common.Parts.Layout
{
	[Serializable]
	[ObjectPropertyDefinition("RPT_RECT", DefinitionLoader="Jalnora.Elderen.Resolvers.RPT_RECTDefinitionLoader, Jalnora.Elderen.Resolvers")]
	public class ReportRectangle : ReportElement
	{
		#region Construction
		public ReportRectangle()
		{
		}

		public ReportRectangle(IReportComponent other)
			: base(other)
		{
		}

		public ReportRectangle(SerializationInfo information, StreamingContext context)
			: base(information, context)
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// Each side's style is read from and written to its own RPT_STYLE_* property, independent
		/// of the other sides.
		/// </summary>
		public Properties.RPT_RECT.BorderStyleTop_Enum BorderStyleTop
		{
			get { return GetPropertyValue<Properties.RPT_RECT.BorderStyleTop_Enum>("RPT_STYLE_TOP"); }
			set { SetPropertyValue("RPT_STYLE_TOP", value); }
		}

		public Properties.RPT_RECT.BorderStyleRight_Enum BorderStyleRight
		{
			get { return GetPropertyValue<Properties.RPT_RECT.BorderStyleRight_Enum>("RPT_STYLE_RIGHT"); }
			set { SetPropertyValue("RPT_STYLE_RIGHT", value); }
		}

		public Properties.RPT_RECT.BorderStyleBottom_Enum BorderStyleBottom
		{
			get { return GetPropertyValue<Properties.RPT_RECT.BorderStyleBottom_Enum>("RPT_STYLE_BOTTOM"); }
			set { SetPropertyValue("RPT_STYLE_BOTTOM", value); }
		}

		public Properties.RPT_RECT.BorderStyleLeft_Enum BorderStyleLeft
		{
			get { return GetPropertyValue<Properties.RPT_RECT.BorderStyleLeft_Enum>("RPT_STYLE_LEFT"); }
			set { SetPropertyValue("RPT_STYLE_LEFT", value); }
		}

		/// <summary>
		/// Corner radii are plain ints under RPT_CORNER_RADIUS_* properties. They are emitted in
		/// the order top-left, top-right, bottom-left, bottom-right.
		/// </summary>
		public int CornerRadiusTopLeft
		{
			get { return GetPropertyValue<int>("RPT_CORNER_RADIUS_TOPLEFT"); }
			set { SetPropertyValue("RPT_CORNER_RADIUS_TOPLEFT", value); }
		}

		public int CornerRadiusTopRight
		{
			get { return GetPropertyValue<int>("RPT_CORNER_RADIUS_TOPRIGHT"); }
			set { SetPropertyValue("RPT_CORNER_RADIUS_TOPRIGHT", value); }
		}

		public int CornerRadiusBottomLeft
		{
			get { return GetPropertyValue<int>("RPT_CORNER_RADIUS_BOTTOMLEFT"); }
			set { SetPropertyValue("RPT_CORNER_RADIUS_BOTTOMLEFT", value); }
		}

		public int CornerRadiusBottomRight
		{
			get { return GetPropertyValue<int>("RPT_CORNER_RADIUS_BOTTOMRIGHT"); }
			set { SetPropertyValue("RPT_CORNER_RADIUS_BOTTOMRIGHT", value); }
		}
		#endregion

		#region Overrides
		/// <summary>
		/// Builds the lit_i line in a StringBuilder while yielding standard-color lines as soon as
		/// they are found, so callers receive those first and the lit_i line last. Because this is
		/// an iterator, nothing runs until the result is enumerated.
		/// </summary>
		public override IEnumerable<string> GetSpecificationLines(IPrologService prolog, int row)
		{
			StringBuilder sb = new StringBuilder(1024);
			sb.Append("lit_i(");

			// lit_i(Id, Row , rect(ResId), [rect(Left, Top, Right, Bottom)
			sb.AppendFormat("{0}, {1}, rect({2})", Id, row, Id);
			sb.Append(", [");

			// Geometry goes through SpecificationHelper. In text mode it converts grid cells to
			// pixels; otherwise it adjusts for borders and converts to specification units. It
			// then writes the rectangle by its edges.
			sb.Append(SpecificationHelper.GetPrologDescriptor(new Rectangle(X, Y, Width, Height), Borders, BorderWidth, IsTextMode));
			sb.Append(", ");
			// Written as outstyle(none) with no borders, otherwise outstyle(single).
			sb.Append(SpecificationHelper.GetPrologDescriptor(Borders));

			// A transparent back color produces no fill or back entry at all.
			if (BackColor != Color.Transparent)
			{
				sb.Append(", fill");
				sb.Append(", ");

				sb.Append(SpecificationHelper.GetPrologDescriptor(this.BackColor, "back"));
				if (this.BackColor.IsSystemColor)
				{
					// A system back color also gets a std_color_i line carrying its system color
					// index, when SpecificationHelper finds one.
					string standardColorBack = SpecificationHelper.GetStandardColorPredicate(this.Id, prolog.ConvertToProlog("back"), this.BackColor);

					if (!string.IsNullOrEmpty(standardColorBack))
						yield return standardColorBack;
				}
			}

			sb.Append(", ");

			// The fore entry takes its value from BorderColor, while the standard-color line below
			// is based on ForeColor.
			sb.Append(SpecificationHelper.GetPrologDescriptor(this.BorderColor, "fore"));
			if (this.ForeColor.IsSystemColor)
			{
				string standardColorFore = SpecificationHelper.GetStandardColorPredicate(this.Id, prolog.ConvertToProlog("fore"), this.ForeColor);

				if (!string.IsNullOrEmpty(standardColorFore))
					yield return standardColorFore;
			}

			sb.Append(", ");
			sb.Append(SpecificationHelper.GetPrologDescriptor(this.BorderWidth, "border"));
			sb.Append(", ");
			// The control name is case-normalized and converted to a specification string, giving
			// ctlname(...).
			sb.Append(SpecificationHelper.GetPrologDescriptor(prolog.ConvertToPrologString(Jalnora.Common.Helpers.Strings.Format.NormalizeCase(this.Name)), "ctlname"));
			sb.Append(", gxcolor([])"); // mode of view, not supported at this moment
			sb.Append(", ");
			// The enum values are cast to int, so the entry reads
			// borderstyle(top,right,bottom,left).
			sb.Append(SpecificationHelper.GetPrologDescriptor((int)this.BorderStyleTop, (int)this.BorderStyleRight, (int)this.BorderStyleBottom, (int)this.BorderStyleLeft, "borderstyle"));
			sb.Append(", ");
			// Gives radius(topLeft,topRight,bottomLeft,bottomRight); for example, all corners at 5
			// give radius(5,5,5,5).
			sb.Append(SpecificationHelper.GetPrologDescriptor(this.CornerRadiusTopLeft, this.CornerRadiusTopRight, this.CornerRadiusBottomLeft, this.CornerRadiusBottomRight, "radius"));
			sb.Append(" ]");
			sb.Append(")");

			yield return sb.ToString();
		}

		public override RuntimeControlType Type
		{
			get { return RuntimeControlType.CTRL_ISATT; }
		}

		protected override string GetDescriptiveType()
		{
			return "Rectangle";
		}
		#endregion
	}
}
