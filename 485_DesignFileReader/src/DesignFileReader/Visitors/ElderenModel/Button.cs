/*
 * Represents a button control and renders it as one GXml action element built from its caption,
 * size, image and theme class. Rendering first hands off to a wrapping margin table when alignment
 * needs one; that table renders this button again, and the nested call emits the element itself. A
 * caption override keyed by the control ID replaces the caption before it is escaped.
 */
using System.Collections.Generic;
using System.Text;
using DesignFileReader.Visitors.ElderenModel.Utils;
using DesignToGxml.Models.ElderenModel.Utils;
using LayoutEngines;

namespace DesignFileReader.Visitors.ElderenModel
{
	public class Button : Control
	{
		private string m_Image;
		public string Caption { get; set; }
		public string Image
		{
			get => m_Image;
			// The setter passes the value through GxImage.CleanImage, so the stored image can
			// differ from the assigned one.
			set => m_Image = GxImage.CleanImage(value);
		}

		public ImagePosition ImagePosition { get; set; }

		public Button(string name) : base()
		{
			Name = name;
			ThemeClass = $"{BaseStyle.ExternalDesignButton}";
		}

		public override string ToGxml(bool outputForWeb)
		{
			return ToGxml(outputForWeb, null);
		}
		public override string ToGxml(bool outputForWeb, Dictionary<string, object> overrides)
		{
			// CreatingMargins stops endless recursion: while it is set, the nested render from the
			// wrap table skips this branch. The finally block resets it even if rendering throws.
			if (!this.CreatingMargins && AlignUtils.NeedTable(this))
			{
				//Wrap Button in a Table and add Margin to the Table
				Table wrapTable = AlignUtils.WrapInTable(this, Parent, Name);
				try
				{
					CreatingMargins = true;
					return wrapTable.ToGxml(outputForWeb, overrides);
				}
				finally
				{
					CreatingMargins = false;
				}
			}

			string captionText = Caption;

			if (overrides != null)
			{
				// An override stored under this control's ID replaces the caption, converted with
				// ToString.
				if (overrides.TryGetValue(ID, out object caption))
				{
					captionText = caption.ToString();
				}
			}

			captionText = Text.FormatPattern.Replace(captionText, string.Empty);
			if (!string.IsNullOrEmpty(captionText))
			{
				captionText = GxmlUtils.EscapeValue(captionText);
			}
			// Only absolute units produce width or height attributes; any other unit type emits
			// nothing.
			string btnWidth = Width.UnitType == UnitType.Absolute ? $"width='{Width.Value}'" : "";
			string btnHeight = Height.UnitType == UnitType.Absolute ? $"height='{Height.Value}'" : "";

			string btnImage = "";
			// Images are written only for non-web output. With a Behind position, the image is
			// kept only when the caption is empty, and no imagePosition attribute is written.
			if (Image?.Length>0 && !outputForWeb)
			{
				if ((this.ImagePosition!=ImagePosition.Behind))
				{
					btnImage = $"image='{ControlFactory.GxImagePrefix + Image}'";
					btnImage += $" imagePosition='{this.ImagePosition} Text'";
				}
				else if (string.IsNullOrEmpty(captionText))
					btnImage = $"image='{ControlFactory.GxImagePrefix + Image}'";
			}

			StringBuilder actionString = new StringBuilder();
			actionString.Append("<action");
			actionString.Append(" controlName='" + Name + "'");
			actionString.Append(" onClickEvent=\"'" + Name + "'\"");
			actionString.Append(" caption='" + captionText + "'");
			// Prefixing a space and then trimming the end means an empty attribute adds nothing at
			// all, not a stray space.
			actionString.Append((" " + btnWidth).TrimEnd());
			actionString.Append((" " + btnHeight).TrimEnd());
			actionString.Append((" " + btnImage).TrimEnd());
			actionString.Append(" class='" + ThemeClass + "'");
			actionString.Append("/>");
			return actionString.ToString();
		}

		public override string ToString()
		{
			return "<span>" + Caption + "</span>";
		}
	}
}
