/*
 * Designer loader that builds the control tree for one form model. `BeginLoad` gets the root from
 * the factory, sizes it from the form's Width and Height, then walks the form with itself as the
 * visitor. `EnterVisitor` creates a container and pushes it, `Visit` creates leaf controls, and
 * `LeaveVisitor` pops the container and attaches the children collected for it. Two stacks move in
 * step: one holds the open containers, the other holds their pending child lists. Once every
 * control is attached, each one gets `OnControlLoaded`, and the host is told that loading has
 * ended.
 */
#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

using System.Windows.Forms;
using System.Drawing;

using Jalnora.Common.Properties;

using Jalnora.WinEditor.Controls;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.Entities;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.Common.Converters;
using Jalnora.Elderen.Common.Types;
using Jalnora.WinEditor.Controls.Windows;
using Jalnora.WinEditor.Controls.Text;

#endregion

namespace Jalnora.WinEditor.DesignerControl.Loaders
{
	public class FormLoader : DesignerLoader, IElementVisitor
	{
		#region Constructors
		public FormLoader(FormContainer form, IItemFactory factory)
		{
			m_ControlFactory = factory;
			m_Form = form;
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// `m_Host` has to be stored before `LoadForm`, because the visitor callbacks pass it to
		/// the factory.
		/// </summary>
		public override void BeginLoad(IDesignerLoaderHost host)
		{
			m_Host = host;

			Control root = CreateRootComponent(host);

			IRootEditor editor = root as IRootEditor;
			if (editor != null)
			{
                m_Root = editor.GetInsertionPoint();
				// Form sizes are counted in grid cells. A form that is not a text form uses 1×1
				// cells, so a Width of 320 gives a client width of 320 pixels, while text forms
				// multiply by `FormClass.TextGridSize`.
				if (editor.CanResizeForm)
				{
                    if (root is TextRootForm)
                        m_GridSize = FormClass.TextGridSize;
                    else
                        m_GridSize = new Size(1,1);

					int formWidth = ((int)((PropertiesObject)m_Form)["Width"]) * m_GridSize.Width;
					int formHeight = ((int)((PropertiesObject)m_Form)["Height"]) * m_GridSize.Height;
					m_Root.ClientSize = new Size(formWidth, formHeight);
					// The handler is attached after `ClientSize` is set, so the initial sizing
					// does not write back into the canvas.
					m_Root.SizeChanged += new EventHandler(control_SizeChanged);
				}
				m_Root.Text = (string)((PropertiesObject)m_Form)["Title"];
				LoadForm(m_Root);

				// The first child, the canvas built from the form, is made to fill the insertion
				// point.
				if (m_Root.Controls.Count > 0)
				{
					m_Root.Controls[0].Dock = DockStyle.Fill;
				}
			}
			else
			{
				this.LoadForm(root);
			}
			host.EndLoad(root.GetType().Name, true, null);
		}

		/// <summary>
		/// Converts the root's new pixel size back into grid cells on the canvas, using integer
		/// division. With a cell width of 8, a client width of 645 gives 80 and drops the
		/// remainder.
		/// </summary>
		void control_SizeChanged(object sender, EventArgs e)
		{
			if (m_Root.Controls.Count > 0)
			{
				IDesignControl canvas = m_Root.Controls[0] as IDesignControl;
				if (canvas != null)
				{
					canvas.Properties["Width"] = m_Root.ClientSize.Width / m_GridSize.Width;
					canvas.Properties["Height"] = m_Root.ClientSize.Height / m_GridSize.Height;
				}
			}
		}

		/// <summary>
		/// The root is pushed first so that top-level elements collect into its child list. The
		/// final pop attaches them to the root, and `OnControlLoaded` runs only after the whole
		/// tree is attached.
		/// </summary>
		private void LoadForm(Control form)
		{
			form.Tag = "Root";
			PushControl(form);
			// This will Visit every children element and adds them to the corresponding container.
            m_Form.Accept(this);
			PopControl();
			CallOnControlLoaded();
		}

		private void CallOnControlLoaded()
		{
			foreach(IDesignControl control in m_AllControls)
			{
				control.OnControlLoaded();
			}
		}

		/// <summary>
		/// Every push adds both a container and an empty child list, and `PopControl` removes both
		/// together, which keeps the two stacks aligned.
		/// </summary>
		private void PushControl(Control control)
		{
			m_Containers.Push(control);
			m_ContainersControls.Push(new List<IDesignControl>());
		}

		/// <summary>
		/// Children are handed to the container's `AddChild` when the container is a design
		/// control. Otherwise they are added to its `Controls`, and a child that is not a `Control`
		/// is skipped in that case.
		/// </summary>
		private void PopControl()
		{
			Control container = m_Containers.Pop();
			IList<IDesignControl> children = m_ContainersControls.Pop();

			IDesignControl designControl = container as IDesignControl;
                
			foreach(IDesignControl control in children)
			{
				if (designControl != null)
				{
					designControl.AddChild(control);
				}
				else if (control is Control)
				{
					container.Controls.Add((Control)control);
				}
			}

			// If a grid that has been rendered pop it, then we must update templates.
			// Since scrollbars handling relies on Render, which in some cases needs to 
			// be refreshed after the temaplate is loaded.

			if (designControl is IRenderedGrid)
			{
                IDesignControl rgrid = (IDesignControl)designControl;
                if (rgrid != null)
                {
                    ResolversCache.Instance.InvalidateCache(rgrid.Properties);
                    rgrid.UpdateControl();
                }
            }
		}

		/// <summary>
		/// Grid columns and tab pages are appended, so they keep model order. Every other control
		/// is inserted at the front, so visiting A, B, C yields the list C, B, A.
		/// </summary>
		private void AddControl(IDesignControl newControl)
		{
			IList<IDesignControl> controls = m_ContainersControls.Peek();

			if (newControl is GridControlColumn || newControl is TabPageControl)
				controls.Add(newControl);
			else
				// In .net 2.0, controls are put in reverse z-order. In .net 1.1 in the order they
				// are added.
				controls.Insert(0, newControl);

			// What's really slow it's the use of PropertiesResolver. The first time
			// object properties are retrieved is supersloooow. This can completely
			// remove 2 sec from open (for a big form).
			ResolversCache.Instance.InvalidateCache(newControl.Properties);

			m_AllControls.Add(newControl);
        }

		private Control CreateRootComponent(IDesignerLoaderHost host)
		{
			return m_ControlFactory.GetRootComponent(host);
		}


		/// <summary>
		/// Only the host reference is released.
		/// </summary>
		public override void Dispose()
		{
			m_Host = null;
		}

		#endregion

		#region Fields
		private IDesignerLoaderHost m_Host;
		private readonly IItemFactory m_ControlFactory;
		private readonly FormContainer m_Form;
        /// <summary>
        /// This stack and the one below are parallel stacks, pushed and popped only together.
        /// </summary>
        private readonly Stack<Control> m_Containers = new Stack<Control>();
        private readonly Stack<IList<IDesignControl>> m_ContainersControls = new Stack<IList<IDesignControl>>();
        /// <summary>
        /// Every control created during the load, in creation order, used for the `OnControlLoaded`
        /// pass.
        /// </summary>
        private readonly IList<IDesignControl> m_AllControls = new List<IDesignControl>();
        private Control m_Root;
		private Size m_GridSize; // Changes depending if it's a Text Form
		#endregion

		#region IElementVisitor Members

		/// <summary>
		/// The container goes into its parent's pending list before it is pushed, so it becomes a
		/// child of the enclosing container and then collects its own children.
		/// </summary>
		public void EnterVisitor(IElementVisitable element)
		{
			IDesignControl container = m_ControlFactory.CreateContainer(m_Host, element as FormContainer);
			AddControl(container);
			PushControl(container as Control);
        }

		/// <summary>
		/// Containers are built in `EnterVisitor`, so `Visit` ignores them here to avoid creating
		/// them twice.
		/// </summary>
		public void Visit(IElementVisitable element)
		{
			if (element is FormContainer) return;

			IDesignControl control = m_ControlFactory.CreateControl(m_Host, element as FormElement);
			AddControl(control);

		}

		/// <summary>
		/// Pops only for containers, which mirrors the push in `EnterVisitor`.
		/// </summary>
		public void LeaveVisitor(IElementVisitable element)
		{
			if (element is FormContainer)
				PopControl();
		}
		#endregion
    }
}
