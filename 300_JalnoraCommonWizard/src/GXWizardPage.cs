/*
 * Wizard page whose property controls are built by a PropertiesPanelBuilder from a data object, a
 * list of property names and an optional user control. Value changes from the builder are raised
 * again as ValueChange, with this page as the sender. The builder's Update runs at most once each
 * time the page is entered again after being left.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Crownwood.Magic.Controls;

using Jalnora.Common.Controls.Descriptors;
using Jalnora.Common.Helpers.GDI;
using Jalnora.Common.Descriptors;

namespace Jalnora.Common.Wizard
{
	public class GXWizardPage : WizardPage
	{
		PropertiesPanelBuilder m_PanelBuilder = null;
		/// <summary>
		/// Set by OnPageLeave and cleared by UpdateControls, so Update runs once per return to the
		/// page.
		/// </summary>
		bool m_pageLeaved = false;

		#region Event
		public event EventHandler ValueChange;

		void m_PanelBuilder_ValueChange(object sender, EventArgs e)
		{
			OnValueChanged();		
		}

		void OnValueChanged()
		{
			if(ValueChange != null)
				ValueChange(this, new EventArgs());
		}
		#endregion
		#region Constructor
		public GXWizardPage(object data, IEnumerable<string> properties, Control userControl)
		{			
			this.m_PanelBuilder = new PropertiesPanelBuilder(this, data, properties, userControl);
			this.m_PanelBuilder.Configuration.PreferredControlLeft = ScreenDPI.ScaleWidth(100);
			this.m_PanelBuilder.Configuration.LeftMargin = ScreenDPI.ScaleWidth(30);
			this.m_PanelBuilder.ValueChange += new EventHandler(m_PanelBuilder_ValueChange);			
		}

		public void RefreshControls()
		{
			if (this.m_PanelBuilder != null)
			{
				this.m_PanelBuilder.RefreshControls();
			}
		}

		/// <summary>
		/// Leaves the builder null; RefreshControls is the only member here that checks for that.
		/// </summary>
		public GXWizardPage()
		{
		}
		#endregion

		#region properties
		public IWizardPageDescriptor Descriptor
		{
			// Returns null if the builder's descriptor is not an IWizardPageDescriptor.
			get { return this.m_PanelBuilder.Descriptor as IWizardPageDescriptor; }
			set { this.m_PanelBuilder.Descriptor = value; }
		}
		#endregion
		#region Public

		public void Create(Font defaFont)
		{			
			m_PanelBuilder.Construct(defaFont);
		}

		public void UpdateControls()
		{
			if (m_pageLeaved)
			{
				m_PanelBuilder.Update();
				m_pageLeaved = false;
			}
		}

		public void OnPageLeave()
		{
			m_pageLeaved = true;
		}
		#endregion
	}
}
