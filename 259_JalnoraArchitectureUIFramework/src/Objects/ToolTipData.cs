/*
 * Holds a tooltip's text, title and optional image. The Text and Title getters turn null into an
 * empty string, so readers never get null from them, while Image stays null when none is given.
 */
using System.Drawing;

namespace Jalnora.Architecture.UI.Framework.Objects
{
	public class ToolTipData
	{
		private string m_text;

		private string m_title;

		private Bitmap m_image;

		public string Text
		{
			get
			{
				return m_text ?? string.Empty;
			}
			set
			{
				m_text = value;
			}
		}

		public string Title
		{
			get
			{
				return m_title ?? string.Empty;
			}
			set
			{
				m_title = value;
			}
		}

		public Bitmap Image
		{
			get
			{
				return m_image;
			}
			set
			{
				m_image = value;
			}
		}

		public ToolTipData(string text, string title)
			: this(text, title, null)
		{
		}

		public ToolTipData(string text, string title, Bitmap image)
		{
			m_text = text;
			m_title = title;
			m_image = image;
		}
	}
}
