/*
 * Abstract editor box for a user control placed in a layout. Its render is resolved lazily from
 * the control's type id. The first match wins: a container render, an XSL render fed with HTML
 * from the subclass, an image render for .png, .ico or .jpg files, the definition's own editor
 * render, and finally a text placeholder. The bound element is kept in Tag and set by Initialize
 * or LoadItem. For container renders the box keeps one layout table per container slot, keyed by
 * slot index, created through the designer host and kept in step with the render.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Services;
using Jalnora.Packages.Patterns.Objects;

namespace Jalnora.Patterns.WorkWithDevices.Editor.Layout.Controls
{
	public abstract partial class UserControlBox : UserControl, ILayoutControl, IDescriptive, ILayoutCustomProperties, ILayoutMultipleTableContainer
	{
		/// <summary>
		/// Maps each slot index to its table. _InitWithHost fills it, and
		/// SetTableForChildrenElement replaces entries by element index.
		/// </summary>
		Dictionary<int, ILayoutTable> m_containers = new Dictionary<int, ILayoutTable>();
		public UserControlBox()
		{
			this.InitializeComponent();
		}

		public abstract string UserControlPropertyName { get; }

		private IUserControlSDEditorRender m_render;

		/// <summary>
		/// Built once and cached, so later changes to Element or UserControlType do not rebuild it.
		/// The type id is read from the element's property named by the subclass, and falls back to
		/// its ControlType property when that is 0.
		/// </summary>
		public IUserControlSDEditorRender Render
		{
			get
			{
				if (m_render == null)
				{
					if (Element != null)
					{
						this.UserControlType = Element.Attributes.GetPropertyValue<int>(UserControlPropertyName);
					}
					// If UserControlType is not set, but instead ControlType is, use it (used in combos)
					if (this.UserControlType == 0)
					{
						this.UserControlType = Element.Attributes.GetPropertyValue<int>("ControlType");
					}
					KBModel designModel = Element?.Instance.Model ?? UIServices.KB.CurrentModel;
					ControlDefinition control = CalroRaServices.UserControlsManager.GetControlInfoById(designModel, this.UserControlType);
					// A design render name containing Container gets SDRender even without an
					// element. The other kinds need Element for the control name.
					if (control.DesignRender != null && control.DesignRender.Contains("Container"))
					{
						m_render = new Jalnora.Patterns.WorkWithDevices.Editor.SDRender(control.DesignRender, this);
						return m_render;
					}

					if (Element == null)
						return null;

					string controlName = Element.Attributes.GetPropertyValue<string>("controlName");
					// Extensions are compared in lower case. Image paths are resolved relative to
					// the definition's directory.
					if (!String.IsNullOrEmpty(control.DesignRender) && control.DesignRender.ToLower().EndsWith(".xsl"))
					{
						string renderHtml = this.GetHtmlRenderization();
						m_render = new XslRender(this, renderHtml, controlName);
					}
					else if (!String.IsNullOrEmpty(control.DesignRender) && (control.DesignRender.ToLower().EndsWith(".png") || control.DesignRender.ToLower().EndsWith(".ico") || control.DesignRender.ToLower().EndsWith(".jpg")))
					{
						string designRender = Path.Combine(control.DefinitionDirectory, control.DesignRender);
						m_render = new ImageRender(this, designRender, controlName);
					}
					else
					{
						m_render = control.SDEditorRenderInstance;
					}
					// Example placeholder: a definition described as Map with control name map1
					// shows <Map: map1>.
					if (m_render == null)
					{
						m_render = new GenericRender(string.Format("<{0}: {1}>", control.Description, controlName));
					}
				}
				return m_render;
			}
		}

		IUserControlSDContainerEditorRender ContainerRender
		{
			get { return this.Render as IUserControlSDContainerEditorRender; }
		}

		public abstract string GetHtmlRenderization();
		protected abstract string ControlTypePropertyName { get; }
		/// <summary>
		/// The host's root must be a RootForm with a main table, whose element decides between
		/// tabular and responsive tables. userControlType is stored before _InitWithHost reads
		/// Render, so it chooses the render when no element is bound.
		/// </summary>
		public void InitWithHost(System.ComponentModel.Design.IDesignerHost host, int userControlType = 0)
		{
			this.UserControlType = userControlType;
			PatternInstanceElement rootElem = ((RootForm)host.RootComponent).MainTable.Element;
			this._InitWithHost(host, rootElem);
		}

		protected virtual void _InitWithHost(System.ComponentModel.Design.IDesignerHost host, PatternInstanceElement rootElem)
		{
			IUserControlSDContainerEditorRender contRender = this.Render as IUserControlSDContainerEditorRender;
			if (contRender != null)
			{
				// One table per container slot, created through the host so it becomes a designer
				// component. A second run throws on the repeated indices, because Dictionary.Add
				// rejects duplicates.
				for (int i = 0; i < contRender.ContainerCount; i++)
				{
					ILayoutTable tabularTable = host.CreateComponent(Table.GetDefaultType(rootElem)) as ILayoutTable;
					contRender.SetContainer(i, tabularTable as Control);
					m_containers.Add(i, tabularTable);
				}
			}
		}

		public abstract string CellChildName { get; }

		public int UserControlType
		{
			get; protected set;
		}

		public virtual string CustomAttributeFromValue
		{
			get { return null; }
		}

		/// <summary>
		/// Binds the element and writes the type id into it under ControlTypePropertyName before
		/// the subclass setup runs.
		/// </summary>
		public void Initialize(PatternInstanceElement elem)
		{
			this.Tag = elem;
			elem.Attributes.SetPropertyValue(ControlTypePropertyName, this.UserControlType);
			this._Initialize();
		}

		protected virtual void _Initialize()
		{

		}
		internal PatternInstanceElement Element
		{
			get { return this.Tag as PatternInstanceElement; }
		}

		public void LoadItem(PatternInstanceElement elem)
		{
			this.Tag = elem;
			this._LoadItem(elem);
		}

		/// <summary>
		/// The render's properties are applied first and its containers laid out before its size is
		/// copied, so the box matches the render's final size. The render control is pinned at the
		/// top-left and added only once.
		/// </summary>
		protected virtual void _LoadItem(PatternInstanceElement elem)
		{
			this.Render.SetProperties(elem.Attributes);
			if (this.ContainerRender != null)
				this.ContainerRender.LayoutContainers();
			this.Height = this.Render.Control.Height;
			this.Width = this.Render.Control.Width;
			this.Render.Control.Top = 0;
			this.Render.Control.Left = 0;
			if (!this.Controls.Contains(this.Render.Control))
				this.Controls.Add(this.Render.Control);
		}

		public bool OnControlAdding(KBObject obj)
		{
			return true;
		}

		public void OnParentBackColorChanged(Color color)
		{

		}

		/// <summary>
		/// Looks the definition up in the working environment's design model, while Render prefers
		/// the element's model. Description is used unless it is empty, otherwise Name.
		/// </summary>
		public string Type
		{
			get
			{
				ControlDefinition control = CalroRaServices.UserControlsManager.GetControlInfoById(UIServices.KB.WorkingEnvironment.DesignModel, this.UserControlType);
				if (!String.IsNullOrEmpty(control.Description))
					return control.Description;
				return control.Name;
			}
		}

		public string Description
		{
			get
			{
				if (Element == null || Element.Attributes == null)
					return String.Empty;
				return Element.Attributes.Description;
			}
		}
		/// <summary>
		/// Containers are laid out again after every base layout pass.
		/// </summary>
		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
			if (this.ContainerRender != null)
			{
				this.ContainerRender.LayoutContainers();
			}
		}
		#region ILayoutControl Members

		public bool IsReadOnly
		{
			get { return false; }
		}

		public object Properties
		{
			get { return new ControlProperties(this.Type, this); }
		}

		#endregion

		#region ILayoutMultipleTableContainer Members

		public IEnumerable<ILayoutTable> Tables
		{

			get
			{
				foreach (ILayoutTable c in m_containers.Values)
				{
					yield return c;
				}
			}
		}

		/// <summary>
		/// Keyed by the child element's Index, which must match a slot; a missing index throws
		/// KeyNotFoundException.
		/// </summary>
		public ILayoutTable GetTableForChildrenElement(PatternInstanceElement element)
		{
			return m_containers[element.Index];
		}

		/// <summary>
		/// Adds or replaces the slot's table and, for container renders, hands it to the render as
		/// well.
		/// </summary>
		public void SetTableForChildrenElement(ILayoutTable table, PatternInstanceElement element)
		{
			m_containers[element.Index] = table;
			if (this.ContainerRender != null)
			{
				this.ContainerRender.SetContainer(element.Index, (Control)table);
			}
		}
		#endregion

		#region User Controls
		/// <summary>
		/// When a children element is added, it's attributes must be initialized can be modified to match the information about
		/// the slot in which the element should be added
		/// </summary>
		/// <param name="tableIndex"></param>
		/// <param name="containerElement"></param>
		public void InitializeElement(int tableIndex, PatternInstanceElement containerElement)
		{
			// Only container renders change the child: it receives the slot's name, and its
			// controlName is reset, both through the silent setters.
			if (this.ContainerRender != null)
			{
				containerElement.Attributes.SilentSetPropertyValue("containerSlotName", this.ContainerRender.GetContainerName(tableIndex));
				containerElement.Attributes.SilentResetProperty("controlName");
			}
		}
		#endregion
	}
}
