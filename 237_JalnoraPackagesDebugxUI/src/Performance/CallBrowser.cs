/*
 * A Windows Forms control that shows one object in a middle column, the objects that call it on
 * the left and the objects it calls on the right, each as a CallObjectBox. Hit counts are drawn
 * beside the connecting lines. SetObject rebuilds every box from a CallBrowserItem, and MoveChilds
 * places the boxes on a DPI-scaled grid of 13 columns. OnPaint draws the connectors with the same
 * grid arithmetic, so the two methods must stay in step. Boxes report clicks through SelectedBox
 * and OpenBox, which raise ObjectClick and ObjectDoubleClick with the box's key.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Jalnora.Udm.Framework;
using Jalnora.Architecture.Common.Packages;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Packages.Debugx.UI.Resources;

namespace Jalnora.Packages.Debugx.UI.Performance
{
	public class CallBrowser : ContainerControl
	{
		/// <summary>
		/// The box currently marked selected; SelectedBox clears its Selected flag when a different
		/// box is chosen.
		/// </summary>
		private CallObjectBox m_selectedBox;
		/// <summary>
		/// Box for the item's own object; it is null while no item is shown, and MoveChilds and
		/// OnPaint then do nothing.
		/// </summary>
		private CallObjectBox m_mainObject;
    /// <summary>
    /// Boxes are kept in dictionary enumeration order; the list index decides each box's row and
    /// which hit count OnPaint prints beside that row.
    /// </summary>
    List<CallObjectBox> m_callers = new List<CallObjectBox>();
    List<CallObjectBox> m_called = new List<CallObjectBox>();

    public CallBrowser()
		{
      InitializeComponent();

      Resize += new EventHandler(CallBrowser_Resize); 

      // Double buffering with user painting keeps the redraw of connectors smooth, and
      // ResizeRedraw repaints everything on resize because line positions depend on the width.
      this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
      this.SetStyle(ControlStyles.DoubleBuffer, true);
      this.SetStyle(ControlStyles.ResizeRedraw, true);
      this.SetStyle(ControlStyles.UserPaint, true);
		}

    void CallBrowser_Resize(object sender, EventArgs e)
    {
      MoveChilds();
    }

		/// <summary>
		/// Discards all previous boxes before building new ones, so passing null leaves the control
		/// empty. The main box gets Hits 0, and each other box gets the count stored for its key.
		/// </summary>
		public void SetObject(CallBrowserItem item)
		{
			m_selectedBox = null;
			this.Controls.Clear();
			m_called.Clear();
			m_callers.Clear();
			m_mainObject = null;

			if (item != null)
			{
				m_mainObject = CreateBox(item.Object, item.Model);
				m_mainObject.Hits = 0;

				this.Controls.Add(m_mainObject);
				
				// Agrego los que llaman (Callers)
				foreach (EntityKey obj in item.Callers.Keys)
				{
            CallObjectBox box = CreateBox(obj, item.Model);
					box.Hits = item.Callers[obj];

					this.Controls.Add(box);
          m_callers.Add(box);
				}

				// Agrego los llamados (Called)
				foreach (EntityKey obj in item.Called.Keys)
				{
					CallObjectBox box = CreateBox(obj, item.Model);
					box.Hits = item.Called[obj];

					this.Controls.Add(box);
          m_called.Add(box);
				}
 
        // The main box starts out selected, so it is the box that SelectedBox deselects on the
        // next click elsewhere.
        m_selectedBox = m_mainObject;
        m_mainObject.Selected = true;
			}

		  this.Invalidate(true);

      // Runs layout right after adding the boxes so they take their grid positions without waiting
      // for a resize.
      MoveChilds();
		}

    void MoveChilds()
    {
      if (m_mainObject != null)
      {
        // The width splits into 13 columns: callers take columns 1-3, main 5-7 and called 9-11,
        // while columns 4 and 8 hold connectors. For example, width 1300 gives columnWidth 100,
        // boxWidth 300, and lefts of 100, 500 and 900.
        const int numeroColumnas = 13;
        // Sizes are given for 96 DPI and then scaled; at 144 DPI the scale is 1.5, which gives
        // boxes 60 high, gaps of 22 and a first row at 30.
        float scale = CreateGraphics().DpiY/96f;
        int hBox = (int)(scale * 40);
        int vBox = (int)(scale * 20);
        int vMargin = (int)(scale * 15);

        int columnWidth = this.Width / numeroColumnas;
        
        int boxWidth = columnWidth * 3;
        int leftCallers = columnWidth * 1;
        int leftMain = columnWidth * 5;
        int leftCalled = columnWidth * 9;

        int top = 0;        

        m_mainObject.Left = leftMain;
        m_mainObject.Top = vBox + 0;
        m_mainObject.Width = boxWidth;
        m_mainObject.Height = hBox;
        
        // Agrego los que llaman (Callers)
        foreach (CallObjectBox child in m_callers)
        {
          child.Left = leftCallers;
          // Row n gets top n*(hBox+vMargin)+vBox; at 96 DPI row 2 sits at 2*55+20=130.
          child.Top = (top * (hBox + vMargin)) + vBox;
          child.Width = boxWidth;
          child.Height = hBox;
          top++;
        }

        top = 0;

        // Agrego los llamados (Called)
        foreach (CallObjectBox child in m_called)
        {
          child.Left = leftCalled;
          child.Top = (top * (hBox + vMargin)) + vBox;
          child.Width = boxWidth;
          child.Height = hBox;
          top++;
        }
      }
    }

		protected override void OnPaint(PaintEventArgs pe)
		{
			if (m_mainObject != null)
			{
				this.SuspendLayout();

				Graphics g = pe.Graphics;
				g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
				Pen greenPen = new Pen(Color.Green);
				Pen pen = new Pen(Color.Black);

        // These sizes repeat the ones in MoveChilds; if one copy changes alone, the lines no
        // longer meet the boxes.
        float scale = g.DpiY / 96f;

				try
				{
					const int numeroColumnas = 13;
          int hBox = (int)(scale * 40);
          int vBox = (int)(scale * 20);
          int vMargin = (int)(scale * 15);

					int columnWidth = this.Width / numeroColumnas;
					int top = 0;

					foreach (CallObjectBox child in m_callers)
					{
						// y is the middle of this caller's row and yMain the middle of the main
						// box. Each row gets a stub from column 4 to 4.5, then rows after the
						// first get a vertical joiner up to yMain, and a last stub reaches the
						// main box edge at column 5.
						int y = top * (hBox + vMargin) + vBox + (hBox / 2);
						int yMain = vBox + (hBox / 2);

						g.DrawLine(greenPen, new Point(columnWidth * 4, y), new Point((int)(columnWidth * 4.5), y));
						if (top > 0)
						{
							g.DrawLine(greenPen, new Point((int)(columnWidth * 4.5), y), new Point((int)(columnWidth * 4.5), yMain));
						}
						g.DrawLine(greenPen, new Point((int)(columnWidth * 4.5), yMain), new Point((int)(columnWidth * 5), yMain));
            // The count is read by index top, which matches the row because the loop walks
            // m_callers in list order.
            g.DrawString(m_callers[top].Hits.ToString(), this.Font, Brushes.Black, (float)((columnWidth * 4) + 2), (float)y + 2);

						top++;
					}

					top = 0;

					for (int i = 0; i < m_called.Count; i++)
					{
						int y = i * (hBox + vMargin) + vBox + (hBox / 2);
						int yMain = vBox + (hBox / 2);

						// This mirrors the caller side: a stub from the main box's right edge at
						// column 8 to 8.5, a vertical joiner for later rows, then a stub into the
						// called box at column 9.
						g.DrawLine(greenPen, new Point(columnWidth * 8, yMain), new Point((int)(columnWidth * 8.5), yMain));
						if (i > 0)
						{
							g.DrawLine(greenPen, new Point((int)(columnWidth * 8.5), y), new Point((int)(columnWidth * 8.5), yMain));
						}
						g.DrawLine(greenPen, new Point((int)(columnWidth * 8.5), y), new Point((int)(columnWidth * 9), y));
            g.DrawString(m_called[i].Hits.ToString(), this.Font, Brushes.Black, (float)(columnWidth * 8.5), (float)y + 2);
					}

          // An arrow icon is drawn only for a side that has boxes, vertically centred on the main
          // row.
          if (m_callers.Count > 0) 
            g.DrawIcon(Resources.Resources.arrow, columnWidth * 5 - (int)(scale * 17), vBox + (hBox / 2) - (int)(scale * 7));
          if (m_called.Count > 0) 
            g.DrawIcon(Resources.Resources.arrow, columnWidth * 8, vBox + (hBox / 2) - (int)(scale * 7));
				}
				finally
				{
					greenPen.Dispose();
					pen.Dispose();
				}
			}

			base.OnPaint(pe);

			this.ResumeLayout();
		}

		private void CallBrowser_Click(object sender, EventArgs e)
		{

		}

		private void AddBox(string text)
		{
			this.SuspendLayout();

			CallObjectBox box = new CallObjectBox(this);
			box.Text = text;
			box.Size = new Size(100, 50);
			box.Location = new Point(20, 20);

			this.Controls.Add(box);

			box = new CallObjectBox(this);
			box.Text = text + "2";
			box.Size = new Size(100, 50);
			box.Location = new Point(20, 270);

			this.Controls.Add(box);

      this.ResumeLayout();
		}

		/// <summary>
		/// Called by a box when it is clicked. It deselects the previous box unless it is the same
		/// one, records the new box, then raises ObjectClick with the box's key.
		/// </summary>
		internal void SelectedBox(CallObjectBox box)
		{
			if (m_selectedBox != null && m_selectedBox != box)
				m_selectedBox.Selected = false;

			m_selectedBox = box;

			if (ObjectClick != null)
				ObjectClick(this, new CallBrowserEventArgs(box.Object));
		}

		/// <summary>
		/// Raises ObjectDoubleClick for the box's key and leaves the selection unchanged.
		/// </summary>
		internal void OpenBox(CallObjectBox box)
		{
			if (ObjectDoubleClick != null)
				ObjectDoubleClick(this, new CallBrowserEventArgs(box.Object));
		}

		public event EventHandler<CallBrowserEventArgs> ObjectDoubleClick;
		public event EventHandler<CallBrowserEventArgs> ObjectClick;
		
		/// <summary>
		/// When the model has no object for the key, this returns a red error box showing the key's
		/// id and the icon for its type, so the row still appears.
		/// </summary>
		private CallObjectBox CreateBox(EntityKey obj, KBModel model)
		{
			KBObject kbObject = model.Objects.Get(obj);
			// Si el fuente del programa no existe (procedimientos vacíos) daba NullReferenceException.
			if (kbObject == null)
				return CreateErrorBox(obj);

			CallObjectBox box = new CallObjectBox(this);
			box.Text = kbObject.Name;
      box.Image = PackageManager.Manager.GetKBObjectDescriptor(kbObject).Bitmap;
			box.Object = obj;

			return box;
		}

		private CallObjectBox CreateErrorBox(EntityKey obj)
		{
			CallObjectBox box = new CallObjectBox(this);
			box.Text = String.Format("#Error Object: {0}", obj.Id);
			box.Image = PackageManager.Manager.GetKBObjectDescriptor(obj.Type).Bitmap;
			box.Object = obj;
			box.BoxColor = Color.Red;

			return box;
		}

		#region Component Designer generated code 

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// Clean up any resources being used.
		 protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();

			this.AutoScroll = true;
			this.Click += new EventHandler(this.CallBrowser_Click);

			this.ResumeLayout(false);
		}

		#endregion
	}

	/// <summary>
	/// Input for SetObject: the object, the model used to look up each key, and the calling and
	/// called keys, each mapped to the hit count shown on its connector.
	/// </summary>
	public class CallBrowserItem
	{
		public KBModel Model;
		public EntityKey Object;
		public Dictionary<EntityKey, int> Called = new Dictionary<EntityKey, int>();
		public Dictionary<EntityKey, int> Callers = new Dictionary<EntityKey, int>();

		public CallBrowserItem()
		{
		}
	}

	/// <summary>
	/// Carries the key of the clicked box to the ObjectClick and ObjectDoubleClick handlers.
	/// </summary>
	public class CallBrowserEventArgs : EventArgs
	{
		EntityKey m_obj;

		public CallBrowserEventArgs(EntityKey key)
		{
			m_obj = key;
		}

		public EntityKey ObjectKey
		{
			get { return m_obj; }
			set { m_obj = value; }
		}
	}
}
