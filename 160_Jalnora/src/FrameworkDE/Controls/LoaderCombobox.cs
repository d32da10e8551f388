/*
 * A user control that puts an UltraComboEditor beside a 16x16 picture box in an auto-sized second
 * column. The box starts hidden, and ChangeLoadingStatus shows or hides it.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

using Jalnora.Common.Controls;

namespace Jalnora.FrameworkDE.Controls
{
	public partial class LoaderCombobox : UserControl
	{
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public LoaderCombobox()
		{
			InitializeComponent();
		}

		#region Event handlers

		/// <summary>
		/// Does nothing; the EnabledChanged handler below only attaches it to Leave and
		/// VisibleChanged or detaches it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void LoaderCombobox_VisibleChanged(object sender, EventArgs e)
		{
		}
		#endregion

		#region Public methods

		/// <summary>
		/// Visible and Enabled follow the flag together, and the box is docked right only while
		/// loading. Refresh repaints the layout immediately.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ChangeLoadingStatus(bool loading)
		{
			pictureBox.Visible = loading;
			pictureBox.Enabled = loading;
			pictureBox.Dock = loading ? DockStyle.Right : DockStyle.None;
			tableLayoutPanel.Refresh();
		}

		/// <summary>
		/// Runs only when Enabled actually changes. Subscribes the empty handler while enabled and
		/// unsubscribes it while disabled.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void LoaderCombobox_EnabledChanged(object sender, EventArgs e)
		{
			if (!Enabled)
			{
				Leave -= LoaderCombobox_VisibleChanged;
				VisibleChanged -= LoaderCombobox_VisibleChanged;
			}
			else
			{
				Leave += LoaderCombobox_VisibleChanged;
				VisibleChanged += LoaderCombobox_VisibleChanged;
			}
		}
		#endregion

		#region Public properties
		/// <summary>
		/// Exposes the inner editor so callers fill and read it directly.
		/// </summary>
		public UltraComboEditor ComboBox
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get { return this.m_systemComboBox; }
		}
		#endregion

		#region Dispose
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}
		#endregion
	}
}
