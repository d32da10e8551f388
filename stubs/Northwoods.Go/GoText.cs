// Stand-in for Northwoods.Go.GoText of Northwoods.Go.dll: a text label, sized to its text.
using System.Drawing;
using System.Windows.Forms;

namespace Northwoods.Go
{
	public class GoText : GoObject
	{
		private static readonly Graphics s_Measure = Graphics.FromImage(new Bitmap(1, 1));
		private string m_Text = string.Empty;
		private bool m_Bold;

		public virtual string Text
		{
			get { return m_Text; }
			set
			{
				string old = m_Text;
				m_Text = value ?? string.Empty;
				if (AutoResizes) UpdateSize(); else InvalidateViews();
				if (old != m_Text)
					Changed(ChangedText, 0, old, NullRect, 0, m_Text, NullRect);
			}
		}

		public const int ChangedText = 1501;

		public override void ChangeValue(GoChangedEventArgs e, bool undo)
		{
			if (e.SubHint == ChangedText)
				Text = (string)e.GetValue(undo);
			else
				base.ChangeValue(e, undo);
		}

		/// <summary>Whether the text's bounds follow its measured size.</summary>
		public bool AutoResizes { get; set; } = true;
		/// <summary>The spot (GoObject's numbers) the text is aligned to within its bounds.</summary>
		public int Alignment { get; set; } = TopLeft;
		public StringTrimming StringTrimming { get; set; } = StringTrimming.None;
		public bool Bordered { get; set; }
		public bool Clipping { get; set; }
		/// <summary>The width at which wrapping text breaks its lines.</summary>
		public float WrappingWidth { get; set; } = 150;
		public bool AllowsReturnOnEdit { get; set; }
		public bool AllowsCtrlReturnOnEdit { get; set; }
		public bool AllowsTabOnEdit { get; set; }
		public bool AutoResizesOnEdit { get; set; }

		public Font Font
		{
			get { return MakeFont(); }
		}

		/// <summary>The control editing this text in a view, while it is being edited.</summary>
		public GoControl Editor { get; private set; }

		/// <summary>Edits the text in a text box over it; the edit ends on leaving the box.</summary>
		public override void DoBeginEdit(GoView view)
		{
			if (Editor != null || view == null)
				return;
			Editor = CreateEditor(view);
			Editor.EditedObject = this;
			Editor.Bounds = Bounds;
			view.Layers.Default.Add(Editor);
			TextBox box = (TextBox)Editor.GetControl(view);
			box.Text = Text;
			box.Multiline = Multiline;
			box.AcceptsReturn = AllowsReturnOnEdit;
			box.AcceptsTab = AllowsTabOnEdit;
			box.Leave += (s, e) => DoEndEdit(view);
			Editor.Paint(null, view);
			box.Focus();
		}

		/// <summary>The control object that edits this text; a text box by default.</summary>
		public virtual GoControl CreateEditor(GoView view)
		{
			return new GoControl { ControlType = typeof(TextBox) };
		}

		/// <summary>Takes the edited text and removes the editor.</summary>
		public override void DoEndEdit(GoView view)
		{
			GoControl editor = Editor;
			if (editor == null)
				return;
			Editor = null;
			Control box = editor.GetControl(view);
			if (box != null)
				Text = box.Text;
			editor.DoEndEdit(view);
			editor.Remove();
		}

		public bool Bold
		{
			get { return m_Bold; }
			set { m_Bold = value; UpdateSize(); }
		}

		public string FamilyName { get; set; } = "Microsoft Sans Serif";
		public float FontSize { get; set; } = 10;
		public Color TextColor { get; set; } = Color.Black;
		public Color BackgroundColor { get; set; } = Color.White;
		public bool TransparentBackground { get; set; } = true;
		public bool Wrapping { get; set; }
		public bool Multiline { get; set; }

		protected Font MakeFont()
		{
			return new Font(FamilyName, FontSize, m_Bold ? FontStyle.Bold : FontStyle.Regular);
		}

		private void UpdateSize()
		{
			string text = Multiline ? m_Text : m_Text.Replace("\n", " ");
			using (Font font = MakeFont())
			{
				SizeF size = Wrapping ? s_Measure.MeasureString(text.Length == 0 ? " " : text, font, (int)WrappingWidth) : s_Measure.MeasureString(text.Length == 0 ? " " : text, font);
				PointF center = Center;
				Bounds = new RectangleF(center.X - size.Width / 2, center.Y - size.Height / 2, size.Width, size.Height);
			}
		}

		public override void Paint(Graphics g, GoView view)
		{
			if (!TransparentBackground)
				using (Brush back = new SolidBrush(BackgroundColor))
					g.FillRectangle(back, Bounds);
			using (Font font = MakeFont())
			using (Brush brush = new SolidBrush(TextColor))
			using (StringFormat format = new StringFormat { Trimming = StringTrimming })
			{
				if (Alignment == Middle || Alignment == MiddleTop || Alignment == MiddleBottom)
					format.Alignment = StringAlignment.Center;
				if (!Wrapping)
					format.FormatFlags |= StringFormatFlags.NoWrap;
				g.DrawString(m_Text, font, brush, Bounds, format);
				if (Bordered)
					g.DrawRectangle(Pens.Black, Bounds.X, Bounds.Y, Bounds.Width, Bounds.Height);
			}
		}
	}
}
