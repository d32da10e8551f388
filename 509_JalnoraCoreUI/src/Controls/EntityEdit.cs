/*
 * Keeps a read-only text editor that holds a KBObject picked through the shared select-object
 * dialog instead of typed text. Subclasses supply the dialog options and the image and text shown
 * for a value, and the Value setter pushes both into the underlying editor. The ellipsis button or
 * a select shortcut opens the dialog. The clear button or a clear shortcut resets to DefaultValue
 * while AllowDeleteButton is on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Helpers.GDI;
using Jalnora.FrameworkDE.Resources;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace Jalnora.Core.UI.Controls
{
	public abstract class EntityEdit : UltraTextEditor
	{
		#region Attributes

		KBObject m_Value;
		readonly EditorButton m_ButtonSelect;
		readonly EditorButton m_ButtonClear;

		#endregion

		#region Abstract members

		protected abstract SelectObjectOptions GetInfo();

		protected abstract string GetKey(KBObject value);
		protected abstract string GetParentKey(KBObject value);
		protected abstract string GetShortText(KBObject value);
		protected abstract string GetFullText(KBObject value);
		protected abstract Bitmap GetBitmap(KBObject value);

		public KBObject DefaultValue { get; set; }

		readonly HashSet<Keys> m_SelectShortcut = new HashSet<Keys>
		{
			Keys.Space,
			Keys.F4,
			Keys.Back | Keys.Space | Keys.Alt,
		};

		readonly HashSet<Keys> m_ClearShortcut = new HashSet<Keys>
		{
			Keys.Delete,
			Keys.Back,
		};

		#endregion

		#region Constructors

		protected EntityEdit()
		{
			this.SuspendLayout();

			int width = (int)ScreenDPI.ScaleWidthF(18.5f);
			// Example: a scaled width of 23 becomes 22, while 18 stays 18.
			width = width % 2 == 0 ? width : width - 1; // ButtonSize must be divisible by 2, otherwise its MouseOver highlight zone will show incorrectly.

			m_ButtonSelect = new EditorButton();
			m_ButtonSelect.Width = width;
			m_ButtonSelect.Appearance.Image = GdiHelper.ToBitmap(Images.HorizontalEllipsis);
			m_ButtonSelect.Appearance.TextHAlign = HAlign.Center;

			m_ButtonClear = new EditorButton();
			m_ButtonClear.Visible = true;
			m_ButtonClear.Appearance.Image = GdiHelper.ToBitmap(Images.TabAndPaneCloseButton);
			m_ButtonClear.Width = width;
			m_ButtonClear.Appearance.TextHAlign = HAlign.Center;

			ButtonsRight.Add(m_ButtonClear);
			ButtonsRight.Add(m_ButtonSelect);

			m_ButtonSelect.Click += M_ButtonSelect_Click;
			m_ButtonClear.Click += M_ButtonClear_Click;

			this.ResumeLayout();

			this.TextRenderingMode = TextRenderingMode.GDIPlus;
			ReadOnly = true;

			// DefaultValue is still null here, so the setter runs with null and asks GetBitmap and
			// GetFullText for the empty state.
			Value = DefaultValue;
		}

		protected override void OnEditorKeyDown(KeyEventArgs e)
		{
			base.OnEditorKeyDown(e);

			// KeyData includes modifier flags, so a key matches only with exactly the listed
			// modifiers.
			if (m_SelectShortcut.Contains(e.KeyData))
			{
				SelectValue();
			}
			else if (AllowDeleteButton && m_ClearShortcut.Contains(e.KeyData))
			{
				ClearValue();
			}
		}

		#endregion

		#region Methods

		void M_ButtonClear_Click(object sender, EditorButtonEventArgs e)
		{
			ClearValue();
		}

		void ClearValue()
		{
			// Resets to DefaultValue, which may be non-null, unlike Clear, which sets null.
			Value = DefaultValue;
		}

		void M_ButtonSelect_Click(object sender, EditorButtonEventArgs e)
		{
			SelectValue();
		}

		void SelectValue()
		{
			var info = GetInfo();
			var obj = UIServices.SelectObjectDialog.SelectObject(info);
			// A null result, such as a cancelled dialog, leaves the current value unchanged.
			if (obj != null)
			{
				Value = obj;
			}
		}

		#endregion

		#region Public members
		
		[Browsable(false)]
		public new KBObject Value
		{
			get
			{
				return m_Value;
			}

			set
			{
				// Assigning the same non-null object is skipped, but null is always reapplied, so
				// it refreshes the image and text.
				if (value == m_Value && value != null)
				{
					return;
				}

				m_Value = value;

				this.Appearance.Image = GetBitmap(m_Value);
				base.Value = GetFullText(m_Value);
			}
		}

		public new void Clear()
		{
			Value = null;
			base.Clear();
		}

		public bool AllowDeleteButton
		{
			// Button visibility also gates the Delete and Back shortcuts in OnEditorKeyDown.
			get { return m_ButtonClear.Visible; }
			set { m_ButtonClear.Visible = value; }
		}

		#endregion
	}
}
