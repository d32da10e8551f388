using System.ComponentModel;
using System.Windows.Forms;

namespace Jalnora.FrameworkDE
{
	/// <summary>
	/// Class that represents a Window of type MDI Child Window docked in an MDI Container.
	/// Use this class as base class in order to create new Child Windows
	/// with Genexus framework.
	/// It "handles" a form window and makes easier the customization of its behavior inside de MDI container.
	/// </summary>
	public class MdiChildWindow : Form
	{		
		/// <summary>
		/// Constructor method, it initializes the form components.
		/// </summary>
		public MdiChildWindow()
		{			
			// Applies the localized resources and the form name for this base class.
			InitializeComponent();
		}

		/// <summary>
		/// Constructor method, it displays the form as an MDI Child Window of the given parent window.
		/// </summary>
		/// <param name="parentWindow">Window that is the MDI parent of this window</param>
		public MdiChildWindow(Form parentWindow)
		{		
			// This constructor does not call InitializeComponent, so resources and the name are
			// not applied when a parent is given.
			this.MdiParent = parentWindow;			
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MdiChildWindow));
			this.SuspendLayout();
			// 
			// MdiChildWindow
			// 
			resources.ApplyResources(this, "$this");
			this.Name = "MdiChildWindow";
			this.ResumeLayout(false);
		}
	}
}
