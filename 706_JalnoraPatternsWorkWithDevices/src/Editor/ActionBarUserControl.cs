/*
 * Shows a user control placed in an action bar as "<TypeName: ControlName>" text. The type name is
 * looked up from the element's "gxControlType" number, through the user controls manager, for the
 * model given to the constructor. LoadItem stores the element in Tag, reads the type number and
 * name, builds the text, then repaints and resizes using the same width rule as the other action
 * bar items. The type number also feeds CustomAttributeFromValue, and the element's attributes
 * supply Description.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Common.Helpers.Strings;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Patterns.WorkWithDevices.Resources;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor
{
	public class ActionBarUserControl : UserControl, ILayoutControl, ILayoutCustomProperties, Jalnora.Common.Properties.IDescriptive
	{
		private string m_Text;
		private Jalnora.Architecture.Common.Objects.KBModel m_Model;
		private IContainer components = null;

		public ActionBarUserControl(Jalnora.Architecture.Common.Objects.KBModel model)
		{
			InitializeComponent();
			m_Model = model;
			this.FontChanged += new EventHandler(ActionBarUserControl_FontChanged);
		}
		
		private void CalcWidth()
		{
			this.Width = Math.Max((m_Text == null) ? 0 : FontMetrics.MeasureString(Font, m_Text).Width, ActionBarAttributeControl.MIN_TEXT_WIDTH) + ActionBarAttributeControl.MARGIN;
		}

		void ActionBarUserControl_FontChanged(object sender, EventArgs e)
		{
		   CalcWidth();
		}
		public static Brush GetBrush(Control parent)
		{
			if (parent != null && parent.BackColor.GetBrightness() > 0.7)
				return Brushes.Black;
			return Brushes.White;
		}
		protected override void OnPaint(PaintEventArgs e)
		{
			if (!string.IsNullOrEmpty(m_Text))
				e.Graphics.DrawString(m_Text, this.Font, GetBrush(Parent) , 3 , 3);
		}

		#region ILayoutControl Members

		/// <summary>
		/// Set only by LoadItem. Before that it is 0, and Type looks up that id.
		/// </summary>
		public int UserControlType
		{
			get;
			protected set;
		}

		public string CellChildName
		{
			get { return "ucw"; }
		}

		public string CustomAttributeFromValue
		{
			// A type number of 3 yields "3".
			get { return UserControlType.ToString(); }
		}

		public void Initialize(PatternInstanceElement elem)
		{
		
		}

		internal PatternInstanceElement Element
		{
			get
			{
				return Tag as PatternInstanceElement;
			}
		}

		public void LoadItem(PatternInstanceElement elem)
		{
			Tag = elem;
			UserControlType = elem.Attributes.GetPropertyValue<int>("gxControlType");
			string controlName = elem.Attributes.GetPropertyValue<string>("ControlName");
			// The Type lookup runs here, so UserControlType must already be set. With controlName
			// "Map1" and a type named "Maps", the text is "<Maps: Map1>".
			m_Text = "<" + Type + ": " + controlName + ">";
			Invalidate();
			CalcWidth();
		}


		public bool OnControlAdding(KBObject obj)
		{
			return true;
		}

		public void OnParentBackColorChanged(Color color)
		{

		}

		#endregion

		#region ILayoutCustomProperties Members

		public string Type
		{
			get
			{
				// The lookup runs on every read, so LoadItem and each Properties read query the
				// manager again.
				return CalroRaServices.UserControlsManager.GetControlInfoById(m_Model, UserControlType).Name;
			}
		}

		public string Description
		{
			get 
			{
				// Before LoadItem, or when the element has no attributes, the description is
				// empty.
				if (Element == null || Element.Attributes == null)
					return string.Empty;
				return ((Jalnora.Common.Properties.IDescriptive)Element.Attributes).Description;
			}
		}

		public bool IsReadOnly
		{
			get { return false; }
		}

		public object Properties
		{
			get
			{
				return new ControlProperties(Type, this);
			}
		}

		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			this.Height = 23;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
		}
	}	
}
