/*
 * CanvasTextControl is a panel that acts as the text-mode form canvas. It paints by drawing its
 * children onto an offscreen bitmap, lets element visitors walk through it and its visitable
 * children, and hosts child design controls. Its properties use the "FORMWND" form descriptor. Its
 * adapter exposes only Width and Height in character cells, and those sync to the canvas's parent.
 */
namespace Jalnora.WinEditor.Controls.Windows
{
	using System;
	using System.Collections;
	using System.Drawing;
	using System.Collections.Generic;
	using System.ComponentModel.Design;
	using System.Windows.Forms;
	using Jalnora.Architecture.UI.Framework.Editors;
	using Jalnora.Common.Helpers.Strings;
	using Jalnora.Common.Properties;
	using Jalnora.Architecture.Common.Helpers;
	using Jalnora.Elderen.Common.Parts.Form;
	using Jalnora.Elderen.Common.Parts.Form.DOM;
	using Jalnora.Elderen.Common.Objects;
	using Jalnora.Elderen.Common.Helpers;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Elderen.Common.Types;
	using Jalnora.Architecture.Common.Objects;

	[Docking(DockingBehavior.Never)]
	public class CanvasTextControl : Panel, IDesignControl, IElementVisitable
	{
		private PropertiesAdapter m_Adapter;
		private BaseEditor m_Editor;
		/// <summary>
		/// Created once with the control and shared with the adapter made by CreateAdapter.
		/// </summary>
		protected readonly PropertiesObject m_Properties = new ControlProperties("FORMWND", "Form", null);

		public CanvasTextControl()
		{
			// These styles, together with the empty OnPaintBackground, mean the canvas surface
			// comes only from OnPaint.
			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// Draw to a bitmap in order to flush out background artifacts.
			using (Bitmap bitmap = new Bitmap(ClientSize.Width, ClientSize.Height))
			{
				using (Graphics g = Graphics.FromImage(bitmap))
				{
					// Paint children controls to our child graphics object
					foreach (Control control in this.Controls)
					{
						// Zero-sized children are skipped. Children are drawn in Controls order,
						// so later ones cover earlier ones.
						if (control.Bounds.Width > 0 && control.Bounds.Height > 0)
						{							
							if (control.Bounds.X >= 0 && control.Bounds.Y >= 0)
							{
								control.DrawToBitmap(bitmap, control.Bounds);
							}
							else
							{
								// A child sticking out past the left or top edge is rendered into
								// its own bitmap, then drawn at its Left/Top, which may be
								// negative, so the part inside the canvas appears.
								using(Bitmap aux = new Bitmap(control.Width, control.Height))
								{
									control.DrawToBitmap(aux, new Rectangle(Point.Empty, control.Size) );
									g.DrawImageUnscaled(aux, control.Left, control.Top);
								}
							}
						}
					}
				}

				// The finished bitmap is copied to the screen in one call.
				e.Graphics.DrawImageUnscaled(bitmap, 0, 0);
			}
		}

		protected override void OnPaintBackground(PaintEventArgs pevent) { }

		protected IDesignerHost Host
		{
			get {  return (IDesignerHost)Site.GetService(typeof(IDesignerHost));  }
		}

		#region IElementVisitable Members
		/// <summary>
		/// Visits in this order: enter, this canvas, each visitable child recursively in Controls
		/// order, then leave; children that are not visitable are skipped.
		/// </summary>
		public virtual  void Accept(IElementVisitor visitor)
		{
			visitor.EnterVisitor(this);
			visitor.Visit(this);

			foreach (Object o in this.Controls)
			{
				IElementVisitable elementVisitable = o as IElementVisitable;
				if (elementVisitable != null)
				{
					elementVisitable.Accept(visitor);
				}
			}
			visitor.LeaveVisitor(this);
		}
		#endregion
		#region IDesignControl Members
		/// <summary>
		/// FormType is recorded only for form part editors; unlike the attribute control, no
		/// KBObjectKey is set.
		/// </summary>
		public void SetEditor(BaseEditor editor)
		{
			m_Editor = editor;
			PropertyContextHelper.SetKBObjectProperty(this.Properties, editor.Object);

			if (editor is IFormPartEditor)
				this.Properties.SilentSetPropertyValue("FormType", (editor as IFormPartEditor).SelectedFormClass.Type.ToString());		
		}

		new public string Name
		{
			get{return base.Name;}
			set
			{
				base.Name=value;
				m_Properties["Name"]=value;
			}
		}

		public string PropertiesSerialization
		{
			get
			{
				return this.m_Properties.SerializeToXml();
			}
			set
			{
				this.m_Properties.DeserializeFromXml(value);
				// Deserialized values are pushed to the control right away.
				this.UpdateControl();
			}
		}

		public PropertiesObject Properties
		{
			get
			{
				// Reading Properties makes sure the adapter and its PropertyChanged hook exist.
				GetAdapter();
				return	this.m_Properties;
			}
		}

		public IDesignControl ParentControl
		{
			get
			{
				for (Control parent = this.Parent; parent != null; parent = parent.Parent)
				{
					if (parent is IDesignControl)
						return parent as IDesignControl;
				}
				return null;
			}
		}

		#region members
		public void OnControlAdded()
		{
		}

		public bool OnControlAdding()
		{
			return true;
		}
		public void OnControlLoaded()
		{
			// The designer-assigned name is copied silently into the properties before the
			// adapter's load step runs.
			this.Properties.SilentSetPropertyValue("Name", this.Name);
			PropertiesAdapter adapter = GetAdapter();
			if (adapter != null)
				adapter.OnControlLoaded();
		}

		/// <summary>
		/// The canvas needs no setup; this returns true and the default action does nothing.
		/// </summary>
		public bool InitializeControlIfNeeded()
		{
			return true;
		}

		public void DoDefaultAction()
		{
		}
		#endregion
		#endregion
		protected virtual PropertiesAdapter CreateAdapter()
		{
			return new CanvasTextPropertiesAdapter(this, m_Properties);
		}

		PropertiesAdapter GetAdapter()
		{
			// The adapter is created once, on first use, through the virtual CreateAdapter.
			if (m_Adapter == null)
			{
				m_Adapter = CreateAdapter();
				m_Adapter.PropertyChanged += new EventHandler(m_Adapter_PropertyChanged);
			}
			return m_Adapter;
		}

		void m_Adapter_PropertyChanged(object sender, EventArgs e)
		{
			// Assumes SetEditor has already provided m_Editor.
			m_Editor.DocumentChanged(null);
		}

		public void UpdateFromElement(FormElement element)
		{
			GetAdapter().UpdateFromElement(element);
		}

		public void UpdateElement(FormElement element)
		{
			if (m_Properties != null)
			{
				GetAdapter().UpdateElement(element);
			}
		}

		#region IDesignControl Members


		public void UpdateControl()
		{
			if (m_Properties != null)
			{
				GetAdapter().UpdateControl();
			}
		}


		public void AddChild(IDesignControl control)
		{
			// Child design controls are added directly to this panel's Controls.
			this.Controls.Add(control as Control);
		}

		#endregion
	}

	public class CanvasTextPropertiesAdapter : PropertiesAdapter
	{
		public CanvasTextPropertiesAdapter(Control control, PropertiesObject props)
			: base(control, props)
		{
		}

		/// <summary>
		/// Only the size is exposed, in character cells; position is not.
		/// </summary>
		public override IEnumerable<VisualProperty> GetControlProperties()
		{
			yield return new CanvasTextCharVisualProperty("Width", FormClass.TextGridSize.Width);
			yield return new CanvasTextCharVisualProperty("Height", FormClass.TextGridSize.Height);
		}
	}

	internal class CanvasTextCharVisualProperty : Text.TextCharVisualProperty
	{
		public CanvasTextCharVisualProperty(string internalName, int pixelPerChar) : base(internalName, pixelPerChar) 
		{
		}

		public override Control GetControlToSync(Control control)
		{
			// Returns the canvas's parent as the control to sync when it has one; an unparented
			// canvas syncs itself.
			if (control.Parent == null)
				return control;

			return control.Parent;
		}
	}
}
