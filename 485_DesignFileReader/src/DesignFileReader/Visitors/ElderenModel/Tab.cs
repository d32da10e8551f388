/*
 * Models a tab container in the layout tree and renders it as a `<tab>` gxml element whose
 * children are expected to be tab pages. Rectangles filters the sorted controls through
 * RenderControl, which keeps only the first canvas whose name is a number once "ctl" is removed.
 * It uses a flag that the getter clears after each pass. ToGxml may first hand the tab to
 * AlignUtils to be wrapped in a table, guarded by CreatingMargins. Otherwise it writes its tab
 * pages ordered by each page button's X position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DesignFileReader.Visitors.ElderenModel
{
	using LayoutEngines;

	public class Tab : Canvas
	{
		public string ThemeSelectedClass { get; set; }
		public string ThemeUnselectedClass { get; set; }

		public Tab(string name) : base()
		{
			Name = name;
			ThemeClass = string.Format("{0}", BaseStyle.ExternalDesignTab);
		}

		public Tab(IUnit x, IUnit y, IUnit width, IUnit height, IRectangleContainer parent) : base(x, y, width, height, parent, null)
		{
			ThemeClass = string.Format("{0}", BaseStyle.ExternalDesignTab);
		}

		/// <summary>
		/// Set by RenderControl once a numbered canvas has been accepted and cleared by the
		/// Rectangles getter, so it spans exactly one enumeration of the controls.
		/// </summary>
		bool m_AlreadyRepetitiveContent;

		public override IList<IRectangle> Rectangles
		{
			get
			{
				List<IRectangle> rectangles = new List<IRectangle>();
				foreach (var control in GetSortedControls())
				{
					if (RenderControl(control))
						rectangles.Add(control);
				}
				// Reset here so the next read of Rectangles again accepts one numbered canvas.
				m_AlreadyRepetitiveContent = false;
				return rectangles;
			}
		}

		/// <summary>
		/// A canvas named "ctl3" or "3" parses as 3 and counts as repeated content: only the first
		/// one seen since the last reset is rendered. Every other control is always rendered.
		/// </summary>
		public override bool RenderControl(Control ctrl)
		{
			//Check for tabs situations 
			if (ctrl is Canvas && int.TryParse(ctrl.Name.Replace("ctl", ""), out int result))
			{
				if (!m_AlreadyRepetitiveContent)
				{
					m_AlreadyRepetitiveContent = true;
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return true;
			}
		}

		public override string ToGxml(bool outputForWeb)
		{
			return ToGxml(outputForWeb, new Dictionary<string, object>());
		}

        public override string ToGxml(bool outputForWeb, Dictionary<string, object> overrides)
        {
            // CreatingMargins is held true only while the wrapping table renders and is cleared in
            // finally even if that throws, so nested rendering of this tab skips the wrap.
            if (!CreatingMargins && DesignToGxml.Models.ElderenModel.Utils.AlignUtils.NeedTable(this))
			{
				var table = DesignToGxml.Models.ElderenModel.Utils.AlignUtils.WrapInTable(this, Parent, Name);
				try
				{
					CreatingMargins = true;
					return table.ToGxml(outputForWeb, overrides);
				}
				finally
				{
					CreatingMargins = false;
				}
			}

			// For web output these are empty, so (" " + "").TrimEnd() appends nothing and no
			// designer-only attributes are written.
			var tabsNavigation = !outputForWeb ? "tabsNavigation='Tab'" : "";
            var tabsBehavior = !outputForWeb ? "tabsBehavior='Fixed Size'" : "";
            var expandBounds = !outputForWeb ? "expandBounds='None'" : "";

			StringBuilder sb = new StringBuilder();
			sb.Append("<tab");
			sb.Append(" controlName='" + Name + "'");
			sb.Append(" class='" + ThemeClass + "'");

            sb.Append((" " + tabsNavigation).TrimEnd());
            sb.Append((" " + tabsBehavior).TrimEnd());
            sb.Append((" " + expandBounds).TrimEnd());

            sb.Append(">");

			// A single child that is not a TabPage makes the whole method return an empty string,
			// though the markup is still built first.
			var valid = true;
			foreach (var control in Controls.Values.OrderBy(z=> (z as TabPage)?.Button?.X?.Value))
			{
				if (control is TabPage p)
					sb.Append(p.ToGxml(outputForWeb, overrides));
				else
					valid = false;
			}
			sb.Append("</tab>");

			if (!valid)
				return string.Empty;

			return sb.ToString();
		}

		/// <summary>
		/// Debug rendering that wraps the base text in a bordered HTML table sized by Width and
		/// Height.
		/// </summary>
		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();

			sb.AppendFormat(String.Format("<table style='width:{0};height:{1}' border=1 cellspacing='5' " +
				"style='border - collapse:collapse; ' cellpadding='5' bordercolor='#0000FF'>",
					Width, Height), 1, 1);
			sb.Append("<tr>");
			sb.AppendFormat("<td>{0}</td>", base.ToString());
			sb.AppendLine("</tr>");
			sb.AppendLine("</table>");

			return sb.ToString();
		}
	}
}
