/*
 * Exposes an Infragistics.Win.Appearance through the IAppearance interface used by the UI
 * framework. Each property reads and writes the wrapped Infragistics object directly and raises
 * its own change event on every set, even when the new value equals the old one. The copy
 * constructor copies every IAppearance member into a fresh Infragistics appearance. reset returns
 * the wrapped object to defaults and then raises all twelve change events. Text has no
 * Infragistics counterpart, so it is kept in the appearance's Tag.
 */
using System;
using System.Drawing;
using Jalnora.Architecture.UI.Framework.Controls;
using Infragistics.Win;

namespace Jalnora.FrameworkDE
{
	public class Appearance : IAppearance
	{
		/// <summary>
		/// Created in the constructor and never replaced; changes made through InternalAppearance
		/// change this same object but raise none of this class's events.
		/// </summary>
		protected Infragistics.Win.Appearance m_appearance;

		/// <summary>
		/// Returns the internal Infragistics Appearance
		/// </summary>
		internal Infragistics.Win.Appearance InternalAppearance
		{
			get { return m_appearance; }
		}

		public Appearance()
			: this(null)
		{
		}

		/// <summary>
		/// Passing null yields an appearance with Infragistics defaults; any other source has all
		/// of its members copied in.
		/// </summary>
		public Appearance(IAppearance appearance)
		{
			m_appearance = new Infragistics.Win.Appearance();
			if (appearance != null)
				MergeAppearances(appearance, m_appearance);
		}

		public Color FontColor
		{
			get
			{
				return m_appearance.ForeColor;
			}
			set
			{
				m_appearance.ForeColor = value;
				if (FontColorChanged != null)
					FontColorChanged(this, new EventArgs());
			}
		}

		public bool FontBold
		{
			get
			{
				// DefaultableBoolean has a Default state that this getter reports as false; the
				// setter writes only True or False, so setting a property to false stores an
				// explicit False, not Default.
				return m_appearance.FontData.Bold == DefaultableBoolean.True;
			}
			set
			{
				m_appearance.FontData.Bold = (value) ? DefaultableBoolean.True : DefaultableBoolean.False;
				if (FontBoldChanged != null)
					FontBoldChanged(this, new EventArgs());
			}
		}

		public bool FontItalic
		{
			get
			{
				return m_appearance.FontData.Italic == DefaultableBoolean.True;
			}
			set
			{
				m_appearance.FontData.Italic = (value) ? DefaultableBoolean.True : DefaultableBoolean.False;
				if (FontItalicChanged != null)
					FontItalicChanged(this, new EventArgs());
			}
		}

		public float FontSizeInPoints
		{
			get
			{
				return m_appearance.FontData.SizeInPoints;
			}
			set
			{
				// Passed through without range checking; any limits are those enforced by the
				// Infragistics FontData.
				m_appearance.FontData.SizeInPoints = value;
				if (FontSizeInPointsChanged != null)
					FontSizeInPointsChanged(this, new EventArgs());
			}
		}

		public bool FontStrikeout
		{
			get
			{
				return m_appearance.FontData.Strikeout == DefaultableBoolean.True;
			}
			set
			{
				m_appearance.FontData.Strikeout = (value) ? DefaultableBoolean.True : DefaultableBoolean.False;
				if (FontStrikeoutChanged != null)
					FontStrikeoutChanged(this, new EventArgs());
			}
		}

		public bool FontUnderline
		{
			get
			{
				return m_appearance.FontData.Underline == DefaultableBoolean.True;
			}
			set
			{
				m_appearance.FontData.Underline = (value) ? DefaultableBoolean.True : DefaultableBoolean.False;
				if (FontUnderlineChanged != null)
					FontUnderlineChanged(this, new EventArgs());
			}
		}

		public Color BackColor
		{
			get
			{
				return m_appearance.BackColor;
			}
			set
			{
				m_appearance.BackColor = value;
				if (BackColorChanged != null)
					BackColorChanged(this, new EventArgs());
			}
		}

		public Color BackColor2
		{
			get
			{
				return m_appearance.BackColor2;
			}
			set
			{
				m_appearance.BackColor2 = value;
				if (BackColor2Changed != null)
					BackColor2Changed(this, new EventArgs());
			}
		}

		public Color BorderColor
		{
			get
			{
				return m_appearance.BorderColor;
			}
			set
			{
				m_appearance.BorderColor = value;
				if (BorderColorChanged != null)
					BorderColorChanged(this, new EventArgs());
			}
		}

		public Color BorderColor3DBase
		{
			get
			{
				return m_appearance.BorderColor3DBase;
			}
			set
			{
				m_appearance.BorderColor3DBase = value;
				if (BorderColor3DBaseChanged != null)
					BorderColor3DBaseChanged(this, new EventArgs());
			}
		}

		public Image Image
		{
			get
			{
				// The Infragistics image slot is not limited to Image instances, so this returns
				// null when it holds anything else.
				return m_appearance.Image as Image;
			}
			set
			{
				m_appearance.Image = value;
				if (ImageChanged != null)
					ImageChanged(this, new EventArgs());
			}
		}

		public string Text
		{
			get
			{
				// Text is stored in Tag, so a non-string Tag placed there through
				// InternalAppearance reads back as null.
				return m_appearance.Tag as string;
			}
			set
			{
				m_appearance.Tag = value;
				if (TextChanged != null)
					TextChanged(this, new EventArgs());
			}
		}

		#region Events

		public event EventHandler FontColorChanged;

		public event EventHandler FontBoldChanged;

		public event EventHandler FontItalicChanged;

		public event EventHandler FontSizeInPointsChanged;

		public event EventHandler FontStrikeoutChanged;

		public event EventHandler FontUnderlineChanged;

		public event EventHandler BackColorChanged;

		public event EventHandler BackColor2Changed;

		public event EventHandler BorderColorChanged;

		public event EventHandler BorderColor3DBaseChanged;

		public event EventHandler ImageChanged;

		public event EventHandler TextChanged;

		#endregion

		public void reset()
		{
			m_appearance.Reset();
			// Tag is cleared explicitly so that Text reads back as null after a reset.
			m_appearance.Tag = null;
			// A single EventArgs instance is shared, and every event fires in declaration order,
			// whether or not its value actually changed.
			EventArgs args = new EventArgs();
			if (FontColorChanged != null)
				FontColorChanged(this, args);
			if (FontBoldChanged != null)
				FontBoldChanged(this, args);
			if (FontItalicChanged != null)
				FontItalicChanged(this, args);
			if (FontSizeInPointsChanged != null)
				FontSizeInPointsChanged(this, args);
			if (FontStrikeoutChanged != null)
				FontStrikeoutChanged(this, args);
			if (FontUnderlineChanged != null)
				FontUnderlineChanged(this, args);
			if (BackColorChanged != null)
				BackColorChanged(this, args);
			if (BackColor2Changed != null)
				BackColor2Changed(this, args);
			if (BorderColorChanged != null)
				BorderColorChanged(this, args);
			if (BorderColor3DBaseChanged != null)
				BorderColor3DBaseChanged(this, args);
			if (ImageChanged != null)
				ImageChanged(this, args);
			if (TextChanged != null)
				TextChanged(this, args);
		}

		/// <summary>
		/// Overwrites every destination member with the source value; the booleans become explicit
		/// True or False, so a source reporting false yields False rather than Default.
		/// </summary>
		private static void MergeAppearances(IAppearance source, Infragistics.Win.Appearance dest)
		{
			dest.BackColor = source.BackColor;

			dest.BackColor2 = source.BackColor2;

			dest.BorderColor = source.BorderColor;

			dest.BorderColor3DBase = source.BorderColor3DBase;

			dest.FontData.Bold = (source.FontBold) ? DefaultableBoolean.True : DefaultableBoolean.False;

			dest.ForeColor = source.FontColor;

			dest.FontData.Italic = (source.FontItalic) ? DefaultableBoolean.True : DefaultableBoolean.False;

			dest.FontData.SizeInPoints = source.FontSizeInPoints;

			dest.FontData.Strikeout = (source.FontStrikeout) ? DefaultableBoolean.True : DefaultableBoolean.False;

			dest.FontData.Underline = (source.FontUnderline) ? DefaultableBoolean.True : DefaultableBoolean.False;

			dest.Image = source.Image;

			// Text travels in Tag, matching how the Text property stores it.
			dest.Tag = source.Text;
		}
	}
}
