/*
 * Borderless root editor form that shows a skin image as its background and hosts editor controls
 * inside a white, scrolling panel placed over the skin's view area. Inserted controls go into the
 * panel rather than onto the form, and the form reports that it cannot be resized.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Elderen.Common.Helpers;

namespace Jalnora.WinEditor.Controls
{
	public class PocketPCRoot : System.Windows.Forms.Form , IRootEditorWithSkin
	{
		private Rectangle m_PanelRect;
		private System.ComponentModel.IContainer components;

		#region Atributos
	    private System.Windows.Forms.Panel panel1;
		#endregion
	
		#region Ctor y Dtor
		public PocketPCRoot()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Default view rectangle until a skin is applied; SetSkin replaces it.
			m_PanelRect = new Rectangle(56,71,253,269);
			// Whenever the panel's size changes, it is set back to m_PanelRect, pinning it to the
			// skin view.
			panel1.SizeChanged += new EventHandler(control_SizeChanged_DUMMY_mobile);
		}
		void control_SizeChanged_DUMMY_mobile(object sender, EventArgs e)
		{											
			panel1.Location = m_PanelRect.Location ;
			panel1.Size = m_PanelRect.Size;
		}
		public Panel Panel
		{
			get {return this.panel1;}
		}
		#endregion	
		#region IRootEditor Members

		public Control GetInsertionPoint()
		{
			return Panel;
		}
		#endregion

		#region IRootEditor Members


		public bool CanResizeForm
		{
			get
			{
				return false;
			}
		}

		#endregion

		/// <summary>
		/// m_PanelRect is updated before the panel is resized, so the size-change handler keeps the
		/// panel at the new view instead of moving it back to the old one. The form takes the
		/// background image's size.
		/// </summary>
		public void SetSkin(MobileSkin skin)
		{
			this.Size = skin.Background.Size;
			this.BackgroundImage = skin.Background;
			m_PanelRect = skin.View;
			panel1.Location = skin.View.Location;
			panel1.Size = skin.View.Size;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panel1.AutoScroll = true;
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Margin = new System.Windows.Forms.Padding(0);
			this.panel1.Name = "panel1";
			this.panel1.TabIndex = 0;
			// 
			// PocketPCRoot
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(356, 528);
			this.ControlBox = false;
			this.Controls.Add(this.panel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "PocketPCRoot";
			this.Text = "PocketPCRoot";
			this.ResumeLayout(false);
		}
	}										  
}
