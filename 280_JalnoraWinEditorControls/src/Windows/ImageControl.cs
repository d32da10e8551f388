/*
 * A picture box showing an image chosen from the editor's object and stored in the "Image"
 * property. The picture is stretched to fit, and a hidden label docked over it carries text. The
 * ImageWrapper property owns the shown bitmap and disposes the previous one on replacement and on
 * Dispose. An adapter made through the overridable CreateAdapter keeps the "FORMIMG" property bag,
 * the control and form elements in step, and reports changes to the editor set by SetEditor.
 */
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Elderen.Common.Location;
using Jalnora.Elderen.Common.Services;
using System;
using System.ComponentModel.Design;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using Jalnora.Common.Properties;


namespace Jalnora.WinEditor.Controls.Windows
{
	[Designer(typeof(System.Windows.Forms.Design.ControlDesigner))]
	[Docking]
	public class ImageControl : PictureBox, IDesignControl, IElementVisitable
	{
		protected readonly PropertiesObject m_Properties = new ControlProperties("FORMIMG", "Image", "Image");
		Label m_Text;
		Common.ImageWrapper m_Image;
		PropertiesAdapter m_Adapter;
		BaseEditor m_Editor;

		public ImageControl()
			: base()
		{
			SizeMode = PictureBoxSizeMode.StretchImage;

			// The label fills the whole box and is centered, so when it is shown it covers the
			// picture.
			m_Text = new Label();
			m_Text.Dock = DockStyle.Fill;
			m_Text.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			m_Text.Visible = false;

			Controls.Add(m_Text);
		}

		/// <summary>
		/// Hides Control.Text and returns the overlay label instead of a string.
		/// </summary>
		public Label Text
		{
			get { return m_Text; }
		}

		/// <summary>
		/// A chosen image with no EntityKey is stored as LocalizableImageReference.None, so after
		/// any accepted choice ImageReference is no longer null. When the selection service returns
		/// false, nothing is stored.
		/// </summary>
		bool SelectImage()
		{
			LocalizableImageReference image;
			if (IxroRenServices.SelectImage.SelectImage(m_Editor.Object, out image))
			{
				ImageReference = (image.EntityKey != null) ? image : LocalizableImageReference.None;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Only a null "Image" property, meaning one never set, prompts for an image. None counts
		/// as set.
		/// </summary>
		public bool InitializeControlIfNeeded()
		{
			if (ImageReference == null)
			{
				return SelectImage();
			}

			return true;
		}

		public LocalizableImageReference ImageReference
		{
			get { return m_Properties.GetPropertyValue<LocalizableImageReference>("Image"); }
			set { m_Properties.SetPropertyValue("Image", value); }
		}

		public Common.ImageWrapper ImageWrapper
		{
			get { return m_Image; }
			set
			{
				// Assigning the wrapper already held does nothing. Otherwise the old wrapper is
				// disposed before the new image is shown, so a replaced wrapper must not be used
				// again.
				if (m_Image != value)
				{
					if (m_Image != null)
						m_Image.Dispose();
					m_Image = value;

					this.Image = (m_Image != null) ? m_Image.Image : null;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			// The owned wrapper is released after the base dispose and then cleared, so a second
			// dispose does not release it again.
			base.Dispose(disposing);
			if (disposing && m_Image != null)
			{
				m_Image.Dispose();
				m_Image = null;
			}
		}

		#region IDesignControl Members

		public void DoDefaultAction()
		{
			// Opens the Events part at this control's Click event, named from the control, for
			// example Image1.Click.
			string eventName = this.Name + ".Click";

			if (!string.IsNullOrEmpty(eventName))
			{
				EventPosition position = new EventPosition(m_Editor.Object.Parts[PartType.Events], eventName);

				UIServices.Objects.Open(m_Editor.Object, OpenDocumentOptions.ObjectVersionPart(PartType.Events, position));
			}
		}

		protected IDesignerHost Host
		{
			get { return (IDesignerHost)Site.GetService(typeof(IDesignerHost)); }
		}

		/// <summary>
		/// An image has no visitable children, so only Visit is called, with no EnterVisitor or
		/// LeaveVisitor.
		/// </summary>
		public virtual void Accept(IElementVisitor visitor)
		{
			visitor.Visit(this);
		}

		public void SetEditor(BaseEditor editor)
		{
			m_Editor = editor;
			// The editor must be set before the adapter reports a change, because the handler
			// calls m_Editor.DocumentChanged.
			PropertyContextHelper.SetKBObjectProperty(Properties, editor.Object);
			if (editor is IFormPartEditor)
				Properties.SilentSetPropertyValue("FormType", (editor as IFormPartEditor).SelectedFormClass.Type.ToString());
		}

		public new string Name
		{
			get { return base.Name; }
			set
			{
				base.Name = value;
				m_Properties["Name"] = value;
			}
		}

		public string PropertiesSerialization
		{
			get { return m_Properties.SerializeToXml(); }
			set
			{
				m_Properties.DeserializeFromXml(value);
				UpdateControl();
			}
		}

		public PropertiesObject Properties
		{
			get
			{
				GetAdapter();
				return m_Properties;
			}
		}

		public IDesignControl ParentControl
		{
			get
			{
				Control parent = Parent;
				while (parent != null)
				{
					if (parent is IDesignControl)
						return parent as IDesignControl;

					parent = parent.Parent;
				}

				return null;
			}
		}

		public void OnControlAdded()
		{
		}

		public bool OnControlAdding()
		{
			return true;
		}

		public void OnControlLoaded()
		{
			Properties.SilentSetPropertyValue("Name", Name);

			PropertiesAdapter adapter = GetAdapter();
			if (adapter != null)
			{
				adapter.OnControlLoaded();
			}
		}

		/// <summary>
		/// Subclasses can override this to supply a different adapter. GetAdapter calls it only
		/// while no adapter exists.
		/// </summary>
		protected virtual PropertiesAdapter CreateAdapter()
		{
			return new ImagePropertiesAdapter(this, m_Properties);
		}

		PropertiesAdapter GetAdapter()
		{
			if (m_Adapter == null)
			{
				m_Adapter = CreateAdapter();
				m_Adapter.PropertyChanged += new EventHandler(m_Adapter_PropertyChanged);
			}

			return m_Adapter;
		}

		void m_Adapter_PropertyChanged(object sender, EventArgs e)
		{
			m_Editor.DocumentChanged(null);
		}

		public void UpdateFromElement(FormElement element)
		{
			GetAdapter().UpdateFromElement(element);
		}

		public void UpdateElement(FormElement element)
		{
			if (m_Properties != null)
				GetAdapter().UpdateElement(element);
		}

		public void UpdateControl()
		{
			if (m_Properties != null)
				GetAdapter().UpdateControl();
		}

		public void AddChild(IDesignControl control)
		{
			//does not support children
		}

		#endregion
	}
}
