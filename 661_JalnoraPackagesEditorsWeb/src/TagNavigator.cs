/*
 * Shows an element and its chain of parents as a row of button-style tag check boxes, with arrow
 * buttons that scroll when the row is too wide. Update records the element and the selection at
 * once, but only flags a rebuild; the Application.Idle handler then clears the tags and
 * repopulates them from the element up to its root. RelocateTagNavigatorButtons decides which tags
 * fit, starting at index nFirstTagShown, and runs after each rebuild, resize or arrow click.
 * Clicking a tag makes it the selection, and every change of selection raises SelectionChange.
 */
#region	Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Collections;
using Jalnora.Common.Helpers.Types;
using Jalnora.Common.Properties;
using Jalnora.Editors.Common.Web.Controls;
using Jalnora.Editors.Common.Web.Helpers;
using Jalnora.Editors.Common.Web.Objects;

#endregion

namespace Jalnora.Packages.Editors.Web
{
	public class TagNavigator: UserControl
	{
		#region	Constants
		/// <summary>
		/// Pixels reserved at each side for the arrow buttons; tags are laid out starting at this
		/// x.
		/// </summary>
		private const int MARGIN = 24;
		private const int SEPARATION = 6;
		#endregion

		#region	Member Variables
		private TagCheckBox TagSelected_value;
		private EventHandler m_SelectionChange;
		private IElementWrapper m_LastTagNavElem = null;
		private bool m_NeedPopulate;
		/// <summary>
		/// Index in m_TagNavigatorControls of the first visible tag; the arrow buttons move it and
		/// clearing resets it to 0.
		/// </summary>
		private int nFirstTagShown = 0;
		/// <summary>
		/// Index 0 holds the updated element itself and the last entry holds its outermost
		/// ancestor.
		/// </summary>
		private readonly ArrayList m_TagNavigatorControls = new ArrayList();
		#endregion

		#region	Constructors
		public TagNavigator()
		{
			InitializeComponent();

			// Application.Idle is a static event, so the handler stays attached until Release is
			// called.
			Application.Idle += Application_Idle;
		}
		#endregion

		#region	Public Properties
		public IElementWrapper SelectedElement
		{
			get { return (TagSelected_value != null) ? TagSelected_value.Element : null; }
		}
		#endregion
		#region	Private Properties
		private TagCheckBox TagSelected
		{
			get { return TagSelected_value; }
			set
			{
				TagSelected_value = value;
				this.OnSelectionChange();
			}
		}
		#endregion


		#region	Events
		public event EventHandler SelectionChange
		{
			add { m_SelectionChange += value; }
			remove { m_SelectionChange -= value; }
		}
		#endregion


		#region	Private Methods
		private void OnSelectionChange()
		{
			if (m_SelectionChange != null)
				m_SelectionChange(this, EventArgs.Empty);
		}

		private void ClearTagNavigator()
		{
			foreach (Control ctrl in m_TagNavigatorControls)
				this.Controls.Remove(ctrl);
			this.m_TagNavigatorControls.Clear();
			this.nFirstTagShown = 0;
		}

		private void PopulateTagNavigator(IElementWrapper elem)
		{
			this.AddToTagNavigator(elem);
			elem = elem.Parent;
			while (elem != null)
			{
				this.AddToTagNavigator(elem);
				elem = elem.Parent;
			}

			// Gives tab indices in reverse list order, so the outermost ancestor gets 3 and the
			// element itself gets 2 + Count, after the two arrow buttons.
			for (int i = 1; i <= this.m_TagNavigatorControls.Count; i++)
				((Control)m_TagNavigatorControls[m_TagNavigatorControls.Count-i]).TabIndex = 2+i;

			this.RelocateTagNavigatorButtons();
		}

		private void AddToTagNavigator(IElementWrapper elem)
		{
			TagCheckBox cb = new TagCheckBox(elem);
			cb.Click += TagCheckBox_Click;
			this.m_TagNavigatorControls.Add(cb);
			this.Controls.Add(cb);
		}
		#endregion

		#region	Public Methods
		/// <summary>
		/// Repeated calls with an Equals-equal element change only the selection and do not trigger
		/// a rebuild.
		/// </summary>
		public void Update(IElementWrapper elem)
		{
			if (m_LastTagNavElem == null)
			{
				if (elem == null)
				{
					this.OnSelectionChange();
					return;
				}
			}
			else if (m_LastTagNavElem.Equals(elem))
			{
				if (TagSelected != null && !TagSelected.Element.Equals(elem))
				{
					// Returns the selection to index 0, the tag for the element itself, when
					// another tag in the chain was chosen.
					TagSelected = (TagCheckBox)m_TagNavigatorControls[0];
				}
				else if (!ReferenceEquals(TagSelected.Element, elem))
				{
					TagSelected = new TagCheckBox(elem);
				}
				else
				{
					this.OnSelectionChange();
				}
				return;
			}

			// Any other element, or null after a non-null one, gets here; the tags rebuild on the
			// next idle pass.
			m_LastTagNavElem = elem;

			if (m_LastTagNavElem == null)
				TagSelected = null;
			else
				TagSelected = new TagCheckBox(elem);
			m_NeedPopulate = true;
		}
		#endregion

		#region	Event Handlers
		private void Application_Idle(object sender, System.EventArgs e)
		{
			if (m_NeedPopulate)
			{
				// Cleared before rebuilding, so a single idle pass serves many Update calls made
				// before it.
				this.m_NeedPopulate = false;

				this.ClearTagNavigator();
				if (m_LastTagNavElem != null)
					this.PopulateTagNavigator(m_LastTagNavElem);
			}
		}

		private void TagCheckBox_Click(object sender, System.EventArgs e)
		{
			TagCheckBox cb = sender as TagCheckBox;
			if (cb != null)
				TagSelected = cb;
		}

		private void RelocateTagNavigatorButtons()
		{
			// Space available for tags, with one SEPARATION added back because the last tag needs
			// no gap after it. For a width of 200 this gives 158; tags 60 wide use 66 each, so two
			// fit (26 left) and the third drives it negative.
			int nWidth = this.Size.Width - (2*MARGIN) + SEPARATION;
			#region	Calculate last tag visible
			int nLastTagShown;
			for (nLastTagShown = nFirstTagShown; nLastTagShown < m_TagNavigatorControls.Count; nLastTagShown++)
			{
				Control cb = (Control)m_TagNavigatorControls[nLastTagShown];
				nWidth -= cb.Size.Width;
				nWidth -= SEPARATION;
				if (nWidth < 0)
					break;
			}
			// Steps back to the last tag that fit: after a break this drops the overflowing tag,
			// and after a full pass it turns Count into Count - 1.
			nLastTagShown--;
			#endregion

			#region	If space in the right, show first-1 tags
			// Only positive when every tag through the end of the list fit, so leftover room is
			// spent revealing tags before nFirstTagShown.
			if (nWidth > 0)
			{
				while (this.nFirstTagShown > 0)
				{
					Control cb = (Control)m_TagNavigatorControls[this.nFirstTagShown-1];
					nWidth -= cb.Size.Width;
					nWidth -= SEPARATION;
					if (nWidth < 0)
						break;
					this.nFirstTagShown--;
				}
			}
			#endregion

			#region	Hide those before nFirstTagShown
			for (int i = 0; i < nFirstTagShown; i++)
			{
				Control cb = (Control)m_TagNavigatorControls[i];
				cb.Visible = false;
			}
			#endregion

			#region	Hide those after nLastTagShown
			for (int i = nLastTagShown+1; i < m_TagNavigatorControls.Count; i++)
			{
				Control cb = (Control)m_TagNavigatorControls[i];
				cb.Visible = false;
			}
			#endregion

			#region	Show those between nFirstTagShown and nLastTagShown
			// Draws from the highest visible index down, so ancestors sit on the left and the
			// element itself on the right.
			int nLocation = MARGIN;
			for (int i = nLastTagShown; i >= nFirstTagShown; i--)
			{
				Control cb = (Control)m_TagNavigatorControls[i];
				cb.Location = new Point(nLocation, 2);
				cb.Visible = true;
				nLocation += cb.Size.Width;
				nLocation += SEPARATION;
			}
			#endregion

			#region	Update state of arrow buttons
			// Prev is enabled while ancestors past nLastTagShown are hidden, Next while tags
			// before nFirstTagShown are hidden.
			buttonPrev.Enabled = (nLastTagShown < (m_TagNavigatorControls.Count-1));
			buttonNext.Enabled = (nFirstTagShown>0);
			#endregion
		}
		#endregion

		#region Component Designer generated code

		private readonly IContainer components;

		private Button buttonPrev;
		private Button buttonNext;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TagNavigator));
			this.buttonPrev = new System.Windows.Forms.Button();
			this.buttonNext = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// buttonPrev
			// 
			this.buttonPrev.Enabled = false;
			this.buttonPrev.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonPrev.Image = ((System.Drawing.Image)(resources.GetObject("buttonPrev.Image")));
			this.buttonPrev.Location = new System.Drawing.Point(0, 2);
			this.buttonPrev.Name = "buttonPrev";
			this.buttonPrev.Size = new System.Drawing.Size(16, 20);
			this.buttonPrev.TabIndex = 1;
			this.buttonPrev.TabStop = false;
			this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
			// 
			// buttonNext
			// 
			this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonNext.Enabled = false;
			this.buttonNext.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonNext.Image = ((System.Drawing.Image)(resources.GetObject("buttonNext.Image")));
			this.buttonNext.Location = new System.Drawing.Point(184, 2);
			this.buttonNext.Name = "buttonNext";
			this.buttonNext.Size = new System.Drawing.Size(16, 20);
			this.buttonNext.TabIndex = 2;
			this.buttonNext.TabStop = false;
			this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
			// 
			// TagNavigator
			// 
			this.Controls.Add(this.buttonNext);
			this.Controls.Add(this.buttonPrev);
			this.DoubleBuffered = true;
			this.Name = "TagNavigator";
			this.Size = new System.Drawing.Size(200, 32);
			this.SizeChanged += new System.EventHandler(this.TagNavigator_SizeChanged);
			this.ResumeLayout(false);
		}
		#endregion

		#region	Style Checkbox
		private class TagCheckBox: CheckBox
		{
			private readonly IElementWrapper m_Element;
			private int m_nBehaviorCookie = 0;

			public TagCheckBox(IElementWrapper elem)
			{
				m_Element = elem;
				this.InitializeControl();
				this.MouseEnter += TagCheckBox_MouseEnter;
				this.MouseLeave += TagCheckBox_MouseLeave;
			}

			private void InitializeControl()
			{
				this.Appearance = Appearance.Button;
				// With AutoCheck off, a click raises Click without toggling the checked state.
				this.AutoCheck = false;
				this.FlatStyle = FlatStyle.Flat;
				this.TabStop = false;
				this.Image = m_Element.Image;
				this.ImageAlign = ContentAlignment.MiddleLeft;
				this.Text = m_Element.DisplayName;
				this.TextAlign = ContentAlignment.MiddleRight;
				// Measures the text on a screen Graphics; the width gets 30 pixels beyond the text
				// and the height is fixed at 25.
				using (Graphics g = Graphics.FromHwnd(IntPtr.Zero))
				{
					int nWidth = (int)(g.MeasureString(this.Text, this.Font).Width);
					this.Size = new Size(nWidth+30, 25);
				}
			}

			public IElementWrapper Element
			{
				get { return m_Element; }
			}

			private void TagCheckBox_MouseEnter(object sender, EventArgs e)
			{
				// Keeps the cookie returned by AddBehavior so MouseLeave can remove that same
				// behavior.
				m_nBehaviorCookie = this.m_Element.AddBehavior(BehaviorType.HotTracked);
			}

			private void TagCheckBox_MouseLeave(object sender, EventArgs e)
			{
				this.m_Element.RemoveBehavior(m_nBehaviorCookie);
				m_nBehaviorCookie = 0;
			}

			/// <summary>
			/// Two tags are equal when their elements are equal, and GetHashCode follows the
			/// element to match.
			/// </summary>
			public override bool Equals(object obj)
			{
				TagCheckBox other = obj as TagCheckBox;
				if (other == null)
					return false;
				return m_Element.Equals(other.m_Element);
			}

			public override int GetHashCode()
			{
				return m_Element.GetHashCode();
			}
		}
		#endregion
		#region	Event Handlers
		private void TagNavigator_SizeChanged(object sender, System.EventArgs e)
		{
			this.RelocateTagNavigatorButtons();
		}

		private void buttonPrev_Click(object sender, System.EventArgs e)
		{
			// Stops before the last index so that at least one tag stays in range.
			if (nFirstTagShown < this.m_TagNavigatorControls.Count-1)
			{
				this.nFirstTagShown++;
				this.RelocateTagNavigatorButtons();
			}
		}

		private void buttonNext_Click(object sender, System.EventArgs e)
		{
			if (nFirstTagShown>0)
			{
				this.nFirstTagShown--;
				this.RelocateTagNavigatorButtons();
			}
		}
		#endregion
		#region	Internal Methods
		/// <summary>
		/// Detaches from the static Idle event so the control no longer handles idle passes.
		/// </summary>
		internal void Release()
		{
			Application.Idle -= Application_Idle;
		}
		#endregion
	}
}
