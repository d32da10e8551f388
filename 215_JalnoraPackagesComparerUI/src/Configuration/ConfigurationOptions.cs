using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using Jalnora.Architecture.Common.Comparer;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Architecture.UI.Framework.Services.Comparer;
using Jalnora.Common.Helpers;
using Jalnora.Common.Localization;
using Jalnora.Packages.Comparer.UI.Resources;

namespace Jalnora.Packages.Comparer.UI.Configuration
{
	/// <summary>
	/// Maintains configuration settings for the comparer UI.
	/// </summary>
	internal class ConfigurationOptions : IComparerColors, IDisposable
	{
		#region Static members

		/// <summary>
		/// This is the single shared instance, built by the static constructor. The instance
		/// constructor is private, so no other instance exists.
		/// </summary>
		static readonly ConfigurationOptions s_Options;
		static readonly ConfigurationCategory s_Category;

		#endregion

		#region Setting names

		const string c_InsertedBackColor = "InsertedBackColor";
		const string c_InsertedForeColor = "InsertedForeColor";
		const string c_DeletedBackColor = "DeletedBackColor";
		const string c_DeletedForeColor = "DeletedForeColor";
		const string c_ChangedBackColor = "ChangedBackColor";
		const string c_ChangedForeColor = "ChangedForeColor";

		#endregion

		#region Constructor

		/// <summary>
		/// Static constructor.
		/// </summary>
		static ConfigurationOptions()
		{
			s_Options = new ConfigurationOptions();
			// The category is created after s_Options is assigned, so it receives the initialized
			// instance rather than null.
			s_Category = new ConfigurationCategory("Comparer", Messages.Comparer, s_Options);
		}

		/// <summary>
		/// Gets the Category of all the available options.
		/// </summary>
		public static ConfigurationCategory Category
		{
			get { return s_Category; }
		}

		/// <summary>
		/// Gets the Options.
		/// </summary>
		public static ConfigurationOptions Options
		{
			get { return s_Options; }
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ConfigurationOptions"/> class.
		/// </summary>
		ConfigurationOptions()
		{
			// Defaults are ARGB ints, the same format SetColor stores. They apply only when the
			// user has no saved setting for that name.
			int insBack = Color.FromArgb(221, 247, 188).ToArgb();
			int insFore = Color.FromArgb(255, 128, 0).ToArgb();

			m_InsertedBackColor = GetColor(c_InsertedBackColor, insBack);
			m_InsertedForeColor = GetColor(c_InsertedForeColor, insFore);
			m_DeletedBackColor = GetColor(c_DeletedBackColor, insBack);
			m_DeletedForeColor = GetColor(c_DeletedForeColor, insFore);
			m_ChangedBackColor = GetColor(c_ChangedBackColor, insBack);
			m_ChangedForeColor = GetColor(c_ChangedForeColor, insFore);
		}

		#endregion

		#region Public properties

		/// <summary>
		/// Gets or sets the background color for inserted lines.
		/// </summary>
		[LocalizedCategory(typeof(Messages), "BackColor")]
		[LocalizedDisplayName(typeof(Messages), "OptionInsertedBackColor")]
		[LocalizedDescription(typeof(Messages), "OptionInsertedBackColorDescription")]
		public Color InsertedBackColor
		{
			get { return m_InsertedBackColor; }
			// The cached brush is recoloured in place rather than replaced, so brushes already
			// handed out pick up the change. A brush not created yet gets the new colour on first
			// use. The cast holds because GetSolidBrush creates only SolidBrush here.
			set
			{
				m_InsertedBackColor = value;
				if (m_InsertedBackBrush != null)
					((SolidBrush)m_InsertedBackBrush).Color = value;
				// Persists the colour and raises ColorChanged. This happens on every assignment,
				// even when the value is unchanged.
				SetColor(c_InsertedBackColor, value);
			}
		}

		/// <summary>
		/// Gets or sets the foreground color for inserted lines.
		/// </summary>
		[LocalizedCategory(typeof(Messages), "ForeColor")]
		[LocalizedDisplayName(typeof(Messages), "OptionInsertedForeColor")]
		[LocalizedDescription(typeof(Messages), "OptionInsertedForeColorDescription")]
		public Color InsertedForeColor
		{
			get { return m_InsertedForeColor; }
			set
			{
				m_InsertedForeColor = value;
				if (m_InsertedForeBrush != null)
					((SolidBrush)m_InsertedForeBrush).Color = value;
				SetColor(c_InsertedForeColor, value);
			}
		}

		/// <summary>
		/// Gets or sets the background color for deleted lines.
		/// </summary>
		[LocalizedCategory(typeof(Messages), "BackColor")]
		[LocalizedDisplayName(typeof(Messages), "OptionDeletedBackColor")]
		[LocalizedDescription(typeof(Messages), "OptionDeletedBackColorDescription")]
		public Color DeletedBackColor
		{
			get { return m_DeletedBackColor; }
			set
			{
				m_DeletedBackColor = value;
				if (m_DeletedBackBrush != null)
					((SolidBrush)m_DeletedBackBrush).Color = value;
				SetColor(c_DeletedBackColor, value);
			}
		}

		/// <summary>
		/// Gets or sets the foreground color for deleted lines.
		/// </summary>
		[LocalizedCategory(typeof(Messages), "ForeColor")]
		[LocalizedDisplayName(typeof(Messages), "OptionDeletedForeColor")]
		[LocalizedDescription(typeof(Messages), "OptionDeletedForeColorDescription")]
		public Color DeletedForeColor
		{
			get { return m_DeletedForeColor; }
			set
			{
				m_DeletedForeColor = value;
				if (m_DeletedForeBrush != null)
					((SolidBrush)m_DeletedForeBrush).Color = value;
				SetColor(c_DeletedForeColor, value);
			}
		}

		/// <summary>
		/// Gets or sets the background color for changed lines.
		/// </summary>
		[LocalizedCategory(typeof(Messages), "BackColor")]
		[LocalizedDisplayName(typeof(Messages), "OptionChangedBackColor")]
		[LocalizedDescription(typeof(Messages), "OptionChangedBackColorDescription")]
		public Color ChangedBackColor
		{
			get
			{
				return m_ChangedBackColor;
			}
			set
			{
				m_ChangedBackColor = value;
				if (m_ChangedBackBrush != null)
					((SolidBrush)m_ChangedBackBrush).Color = value;
				SetColor(c_ChangedBackColor, value);
			}
		}

		/// <summary>
		/// Gets or sets the foreground color for changed lines.
		/// </summary>
		[LocalizedCategory(typeof(Messages), "ForeColor")]
		[LocalizedDisplayName(typeof(Messages), "OptionChangedForeColor")]
		[LocalizedDescription(typeof(Messages), "OptionChangedForeColorDescription")]
		public Color ChangedForeColor
		{
			get
			{
				return m_ChangedForeColor;
			}
			set
			{
				m_ChangedForeColor = value;
				if (m_ChangedForeBrush != null)
					((SolidBrush)m_ChangedForeBrush).Color = value;
				SetColor(c_ChangedForeColor, value);
			}
		}

		/// <summary>
		/// Gets the background color of lines that belong only to one side of the compared documents.
		/// </summary>
		/// <value>The color of the empty back.</value>
		[System.ComponentModel.Browsable(false)]
		public Color EmptyBackColor
		{
			get { return SystemColors.Window; }
		}

		/// <summary>
		/// Gets the background color for equal lines.
		/// </summary>
		/// <value>The color of the equal back.</value>
		[System.ComponentModel.Browsable(false)]
		public Color EqualBackColor
		{
			get { return SystemColors.Window; }
		}

		#endregion

		#region Helper functions

		static Color GetColor(string colorSetting, int defaultColor)
		{
			// The stored int carries alpha, so FromArgb(int) restores transparency as well as RGB.
			int color = ConfigurationHelper.GetUserSetting(colorSetting, defaultColor);
			return Color.FromArgb(color);
		}

		public Color GetBackColorForEditType(NodeType lineType)
		{
			switch (lineType)
			{
				case NodeType.Unchanged:
					return EqualBackColor;
				case NodeType.Changed:
					return ChangedBackColor;
				case NodeType.Added:
					return InsertedBackColor;
				case NodeType.Deleted:
					return DeletedBackColor;
				default:
					// Unlisted node types get Transparent here. GetBackBrushForEditType instead
					// falls back to the hatched orphan brush for them.
					return Color.Transparent;
			}
		}

		void SetColor(string colorSetting, Color color)
		{
			int value = color.ToArgb();
			ConfigurationHelper.SetUserSetting(colorSetting, value);
			OnColorChanged();
		}

		#endregion

		#region IComparerColors members

		Brush m_InsertedBackBrush;
		Color m_InsertedBackColor;

		// For spaces in modified lines
		Brush m_InsertedForeBrush;
		Color m_InsertedForeColor;

		Brush m_InsertedFocusedLineBrush;

		Brush m_DeletedBackBrush;
		Color m_DeletedBackColor;

		// For spaces in modified lines. A Red color would be inappropriate for the icon strip.
		Brush m_DeletedForeBrush;
		Color m_DeletedForeColor;

		Brush m_DeletedFocusedLineBrush;

		Brush m_ChangedBackBrush;
		Color m_ChangedBackColor;

		Brush m_ChangedForeBrush;
		Color m_ChangedForeColor;

		Brush m_ChangedFocusedLineBrush;

		Brush m_EqualFocusedLineBrush;

		Brush m_EmptyBackBrush;

		/// <summary>
		/// Gets the brush for inserted lines that will be rendered in their background.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Brush InsertedBackBrush
		{
			get
			{
				if (m_InsertedBackBrush == null)
					GetSolidBrush(InsertedBackColor, ref m_InsertedBackBrush);
				return m_InsertedBackBrush;
			}
		}

		/// <summary>
		/// Gets the brush for inserted lines that will be rendered in their foreground.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Brush InsertedForeBrush
		{
			get
			{
				if (m_InsertedForeBrush == null)
					GetSolidBrush(InsertedForeColor, ref m_InsertedForeBrush);
				return m_InsertedForeBrush;
			}
		}

		/// <summary>
		/// Gets the brush for deleted lines that will be rendered in their background.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Brush DeletedBackBrush
		{
			get
			{
				if (m_DeletedBackBrush == null)
					GetSolidBrush(DeletedBackColor, ref m_DeletedBackBrush);
				return m_DeletedBackBrush;
			}
		}

		/// <summary>
		/// Gets the brush for deleted lines that will be rendered in their foreground.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Brush DeletedForeBrush
		{
			get
			{
				if (m_DeletedForeBrush == null)
					GetSolidBrush(DeletedForeColor, ref m_DeletedForeBrush);
				return m_DeletedForeBrush;
			}
		}

		/// <summary>
		/// Gets the brush for changed lines that will be rendered in their background.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Brush ChangedBackBrush
		{
			get
			{
				if (m_ChangedBackBrush == null)
					GetSolidBrush(ChangedBackColor, ref m_ChangedBackBrush);
				return m_ChangedBackBrush;
			}
		}

		/// <summary>
		/// Gets the brush for changed lines that will be rendered in their foreground.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Brush ChangedForeBrush
		{
			get
			{
				if (m_ChangedForeBrush == null)
					GetSolidBrush(ChangedForeColor, ref m_ChangedForeBrush);
				return m_ChangedForeBrush;
			}
		}

		/// <summary>
		/// Gets the background brush for lines that line belong only to one side of the compared documents.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Brush OrphanEmptySideBackBrush
		{
			get
			{
				// This brush is built once from the colours at first use and is not rebuilt
				// afterwards. Its background is the system window colour and its diagonal lines
				// are mid grey (179, 179, 179).
				if (m_EmptyBackBrush == null)
					GetHatchBrush(EqualBackColor, Color.FromArgb(179, 179, 179), HatchStyle.BackwardDiagonal, ref m_EmptyBackBrush);
				return m_EmptyBackBrush;
			}
		}

		/// <summary>
		/// Gets the background brush for equal lines.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Brush EqualBackBrush
		{
			get { return SystemBrushes.Window; }
		}

		/// <summary>
		/// The null check is repeated inside the lock so two racing callers create only one brush.
		/// The callers' outer check skips the lock once the brush exists.
		/// </summary>
		static void GetSolidBrush(Color color, ref Brush brush)
		{
			lock (typeof(ConfigurationOptions))
			{
				if (brush == null)
					brush = new SolidBrush(color);
			}
		}

		static void GetHatchBrush(Color backColor, Color foreColor, HatchStyle hatchStyle, ref Brush brush)
		{
			lock (typeof(ConfigurationOptions))
			{
				if (brush == null)
					brush = new HatchBrush(hatchStyle, foreColor, backColor);
			}
		}

		/// <summary>
		/// Matching is by reference against the cached back brushes, so only brushes from this
		/// instance's properties are recognised. Anything unmatched gets the equal-line focus
		/// brush. Each focus brush is a 50% window-text hatch over the line colour. It is created
		/// once and does not follow later colour changes.
		/// </summary>
		public Brush GetBrushForFocusedLine(Brush backBrush)
		{
			if (backBrush == m_InsertedBackBrush)
			{
				if (m_InsertedFocusedLineBrush == null)
					GetHatchBrush(InsertedBackColor, SystemColors.WindowText, HatchStyle.Percent50, ref m_InsertedFocusedLineBrush);
				return m_InsertedFocusedLineBrush;
			}
			else if (backBrush == m_DeletedBackBrush)
			{
				if (m_DeletedFocusedLineBrush == null)
					GetHatchBrush(DeletedBackColor, SystemColors.WindowText, HatchStyle.Percent50, ref m_DeletedFocusedLineBrush);
				return m_DeletedFocusedLineBrush;
			}
			else if (backBrush == m_ChangedBackBrush)
			{
				if (m_ChangedFocusedLineBrush == null)
					GetHatchBrush(ChangedBackColor, SystemColors.WindowText, HatchStyle.Percent50, ref m_ChangedFocusedLineBrush);
				return m_ChangedFocusedLineBrush;
			}
			else
			{
				if (m_EqualFocusedLineBrush == null)
					GetHatchBrush(EqualBackColor, SystemColors.WindowText, HatchStyle.Percent50, ref m_EqualFocusedLineBrush);
				return m_EqualFocusedLineBrush;
			}
		}

		public Brush GetBackBrushForEditType(NodeType lineType)
		{
			switch (lineType)
			{
				case NodeType.Unchanged:
					return EqualBackBrush;
				case NodeType.Added:
					return InsertedBackBrush;
				case NodeType.Deleted:
					return DeletedBackBrush;
				case NodeType.Changed:
					return ChangedBackBrush;
				default:
					return OrphanEmptySideBackBrush;
			}
		}

		/// <summary>
		/// Accepts only Unchanged, Added and Deleted; any other type throws
		/// InvalidOperationException. For added and deleted lines, text and spaces share one brush.
		/// </summary>
		public static void GetForeBrushesForNotModifiedLines(NodeType lineType, out Brush textBrush, out Brush spacesBrush)
		{
			switch (lineType)
			{
				case NodeType.Unchanged:
					spacesBrush = SystemBrushes.GrayText;
					textBrush = SystemBrushes.WindowText;
					break;
				case NodeType.Added:
					// For spaces in green half of the window
					spacesBrush = Options.InsertedForeBrush;

					// For non-space chars in green half of the window
					textBrush = Options.InsertedForeBrush;
					break;
				case NodeType.Deleted:
					// For spaces in red half of the window
					spacesBrush = Options.DeletedForeBrush;

					// For non-space chars in red half of the window
					textBrush = Options.DeletedForeBrush;
					break;
				default:
					throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// Only the changed parts get the configurable brush. Ordinary text and spaces use system
		/// brushes.
		/// </summary>
		public static void GetForeBrushesForModifiedLines(out Brush textBrush, out Brush changesBrush, out Brush spacesBrush)
		{
			textBrush = SystemBrushes.WindowText;
			changesBrush = Options.ChangedForeBrush;
			spacesBrush = SystemBrushes.GrayText;
		}

		#endregion

		#region Other

		Font m_ViewFont;

		/// <summary>
		/// Gets the font used to render text in the comparer.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public Font ViewFont
		{
			get
			{
				// Created on first use and kept until Dispose.
				if (m_ViewFont == null)
					m_ViewFont = new Font("Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, (0));
				return m_ViewFont;
			}
		}

		#endregion

		#region ColorChanged event

		/// <summary>
		/// Event raised when a comparer UI color was changed.
		/// </summary>
		public event EventHandler ColorChanged;

		/// <summary>
		/// Handlers run synchronously inside the property setter that changed the colour.
		/// </summary>
		void OnColorChanged()
		{
			if (ColorChanged != null)
				ColorChanged(this, EventArgs.Empty);
		}

		#endregion

		#region IDisposable implementation

		/// <summary>
		/// Disposes of resources used by this instance.
		/// </summary>
		public void Dispose()
		{
			// Disposes each lazily created brush and nulls its field, so a later getter would
			// create a fresh one. System brushes and colours are shared and are not disposed here.
			DisposeBrush(ref m_InsertedBackBrush);
			DisposeBrush(ref m_InsertedForeBrush);
			DisposeBrush(ref m_InsertedFocusedLineBrush);

			DisposeBrush(ref m_DeletedBackBrush);
			DisposeBrush(ref m_DeletedForeBrush);
			DisposeBrush(ref m_DeletedFocusedLineBrush);

			DisposeBrush(ref m_ChangedBackBrush);
			DisposeBrush(ref m_ChangedForeBrush);
			DisposeBrush(ref m_ChangedFocusedLineBrush);

			DisposeBrush(ref m_EqualFocusedLineBrush);

			DisposeBrush(ref m_EmptyBackBrush);

			if (m_ViewFont != null)
			{
				m_ViewFont.Dispose();
				m_ViewFont = null;
			}
		}

		/// <summary>
		/// Takes the field by ref so nulling clears the field itself. A null brush is ignored.
		/// </summary>
		static void DisposeBrush(ref Brush brush)
		{
			if (brush != null)
			{
				brush.Dispose();
				brush = null;
			}
		}

		#endregion
	}
}
