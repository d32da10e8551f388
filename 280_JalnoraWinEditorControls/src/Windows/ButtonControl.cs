/*
 * A Windows Forms button that serves as a design-surface element and keeps its appearance in step
 * with a PropertiesObject created with "FORMBTN". A PropertiesAdapter is created on first use of
 * Properties or of an update method. It copies values between the control and the properties, and
 * its PropertyChanged event becomes DocumentChanged on the editor given to SetEditor. The button
 * also owns the ImageWrapper used as its background image.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Windows.Forms.Design;

using Jalnora.Architecture.UI.Framework.Editors;
using Jalnora.Elderen.Common.Parts.Form;
using Jalnora.Common.Properties;
using Jalnora.Elderen.Common.Parts.Form.DOM;
using Jalnora.Elderen.Common.CustomTypes;
using Jalnora.Common;
using Jalnora.Architecture.Common.Helpers;
using Jalnora.Common.Collections;
using Jalnora.Architecture.Common.Objects;
using Jalnora.Elderen.Common;
using Jalnora.Architecture.UI.Framework.Services;
using Jalnora.Elderen.Common.Location;

namespace Jalnora.WinEditor.Controls.Windows
{
	public class ButtonControl : Button, IDesignControl, IElementVisitable
	{
		#region Private(c)

		private PropertiesAdapter m_Adapter;
		private BaseEditor m_Editor;
		private ImageWrapper m_Image;

		#endregion

		/// <summary>
		/// Set shared properties for this control.
		/// </summary>
		protected readonly PropertiesObject m_Properties = new ControlProperties("FORMBTN", "Button", "Button");

		protected IDesignerHost Host
		{
			get
			{
				// Only valid while the control is sited on a design surface, because Site is
				// dereferenced without a check.
				return (IDesignerHost)Site.GetService(typeof(IDesignerHost));
			}
		}

		public ButtonControl()
			: base()
		{
			BackgroundImageLayout = ImageLayout.Center;
			UseVisualStyleBackColor = true;
		}

		public virtual void Accept(IElementVisitor visitor)
		{
			visitor.Visit(this);
		}

		public void SetEditor(BaseEditor editor)
		{
			m_Editor = editor;
			// Going through Properties creates the adapter here if it does not exist yet. FormType
			// is set only when the editor is a form-part editor.
			PropertyContextHelper.SetKBObjectProperty(Properties, editor.Object);
			if (editor is IFormPartEditor)
				Properties.SilentSetPropertyValue("FormType", (editor as IFormPartEditor).SelectedFormClass.Type.ToString());
		}

		#region IDesignControl Members

		public new string Name
		{
			get
			{
				return base.Name;
			}
			set
			{
				base.Name = value;
				// Writes to m_Properties directly rather than through Properties, so renaming does
				// not create the adapter.
				m_Properties["Name"] = value;
			}
		}

		public string PropertiesSerialization
		{
			get
			{
				return m_Properties.SerializeToXml();
			}
			set
			{
				m_Properties.DeserializeFromXml(value);
				// Refreshing after loading makes the adapter push the deserialized values onto the
				// button.
				UpdateControl();
			}
		}

		public PropertiesObject Properties
		{
			get
			{
				// Ensures the adapter exists before returning, so any caller of Properties also
				// gets the adapter wired to the editor.
				GetAdapter();
				return m_Properties;
			}
		}

		public IDesignControl ParentControl
		{
			get
			{
				// Skips plain containers and returns the nearest ancestor that is a design
				// control, or null when there is none.
				for (Control parent = this.Parent; parent != null; parent = parent.Parent)
				{
					if (parent is IDesignControl)
						return parent as IDesignControl;
				}
				return null;
			}
		}

		#endregion

		#region IDesignControlEvents Members

		public void OnControlAdded()
		{
		}

		public bool OnControlAdding()
		{
			return true;
		}

		public void OnControlLoaded()
		{
			// Copies the current control name into the properties before the adapter subscribes to
			// their changes.
			Properties.SilentSetPropertyValue("Name", Name);

			PropertiesAdapter adap = GetAdapter();
			if (adap != null)
				adap.OnControlLoaded();
		}

		#endregion

		#region Adaptation

		protected virtual PropertiesAdapter CreateAdapter()
		{
			// Called once per control by GetAdapter; subclasses override it to supply a different
			// adapter.
			return new ButtonPropertiesAdapter(this, m_Properties);
		}

		private PropertiesAdapter GetAdapter()
		{
			if (m_Adapter == null)
			{
				m_Adapter = CreateAdapter();
				m_Adapter.PropertyChanged += new EventHandler(m_Adapter_PropertyChanged);
			}
			return m_Adapter;
		}

		private void m_Adapter_PropertyChanged(object sender, EventArgs e)
		{
			// Every change the adapter reports marks the editor's document as changed, so m_Editor
			// must have been set by SetEditor before then.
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
		#endregion

		#region IDesignControl Members


		public void AddChild(IDesignControl control)
		{
		}

		public ImageWrapper BackgroundImageWrapper
		{
			get
			{
				return m_Image;
			}
			set
			{
				// Assigning the same wrapper again does nothing, so a wrapper in use is never
				// disposed by its own reassignment. Otherwise the old wrapper is disposed and the
				// background image follows the new one, or is cleared for null.
				if (m_Image != value)
				{
					if (m_Image != null)
						m_Image.Dispose();
					m_Image = value;
					base.BackgroundImage = (m_Image == null) ? null : m_Image.Image;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
			// The wrapper is owned by the button and released only on explicit disposal.
			if (disposing && m_Image != null)
			{
				m_Image.Dispose();
				m_Image = null;
			}
		}

		#endregion
		public void DoDefaultAction()
		{
			// When the "Event" property holds an event reference, opens the editor object's Events
			// part positioned at that event's key; with no event set nothing happens.
			GxEventReference eventRef = (GxEventReference)(m_Properties["Event"]);
			if (eventRef != null)
			{
				UIServices.Objects.Open(
				m_Editor.Object,
				OpenDocumentOptions.ObjectVersionPart(
					PartType.Events,
					new EventPosition(m_Editor.Object.Parts[PartType.Events], eventRef.Key)));
			}
		}


		#region IDesignControl Members


		public bool InitializeControlIfNeeded()
		{
			// Always reports success after pushing the properties onto the control.
			UpdateControl();
			return true;
		}

		#endregion
	}
}
