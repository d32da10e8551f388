/*
 * Text-mode attribute/variable control. It owns its properties object, paints the referenced name
 * padded to ColCount characters, and lazily creates an adapter that moves properties between the
 * control and form elements. Property changes refresh the control name through FormControlHelper,
 * and adapter changes mark the editor's document as changed. Initialization asks the user to pick
 * an attribute, and sends structured types and collection variables to other control inserters.
 * SetEditor must run before any member that uses m_Editor.
 */
namespace Jalnora.WinEditor.Controls.Windows
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	using Jalnora.Elderen.Common;
	using Jalnora.Elderen.Common.CustomTypes;
	using Jalnora.Common.Properties;
	using Jalnora.Elderen.Common.Parts.Form;
	using Jalnora.Common.Helpers.Strings;
	using System.Collections.Generic;
	using Jalnora.Architecture.UI.Framework.Services;
	using Jalnora.Architecture.Common.Helpers;
	using Jalnora.Architecture.Common.Objects;
	using Jalnora.Elderen.Common.Parts.Form.DOM;
	using System.Drawing;
	using Jalnora.Elderen.Common.Services;

	/// <summary>
	/// Text-mode geometry in character cells plus a background/foreground TextColor pair.
	/// </summary>
	internal class AttributeVariableTextPropertiesAdapter : Controls.Text.TextPropertiesAdapter
	{
		private readonly AttributeVariableTextControl m_Control;
		public AttributeVariableTextPropertiesAdapter(AttributeVariableTextControl control, PropertiesObject props)
			: base(control, props)
		{
			m_Control = control;
		}
		public override IEnumerable<VisualProperty> GetControlProperties()
		{
			foreach (VisualProperty prop in base.GetControlProperties())
				yield return prop;
			yield return new Jalnora.WinEditor.Controls.Text.TextColorVisualProperty("BackColorText", "BackColor");
			yield return new Jalnora.WinEditor.Controls.Text.TextColorVisualProperty("ForeColorText", "ForeColor");
		}
	}

	/// <summary>
	/// Removes the sizing grab handles but keeps the other base selection rules, so the control can
	/// still be moved in the designer.
	/// </summary>
	public class AttributeVariableTextControlDesigner : ControlDesigner
	{
		public override SelectionRules SelectionRules
		{
			get { return base.SelectionRules & ~SelectionRules.AllSizeable; }
		}
	}

	[Designer(typeof(AttributeVariableTextControlDesigner))]
	public class AttributeVariableTextControl : System.Windows.Forms.UserControl, IDesignControl, IElementVisitable
	{
		/// <summary>
		/// The name that FormControlHelper.UpdateControlName last worked with; it is passed by ref
		/// so the helper can read and replace it between calls.
		/// </summary>
		string m_LastControlName;
		PropertiesAdapter m_Adapter;
		Jalnora.Architecture.UI.Framework.Editors.BaseEditor m_Editor;
		/// <summary>
		/// Created together with the control and never replaced, so every adapter created later
		/// shares this one instance.
		/// </summary>
		readonly PropertiesObject m_Properties = new AttributeVariableControlProperties();

		public AttributeVariableTextControl()
		{
			this.Font = TextControl.FIELD_FONT;
			this.m_Properties.PropertyValueChanged += new PropertyValueChangedHandler(Properties_PropertyValueChanged);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			AttributeVariableReference attRef = this.m_Properties.GetPropertyValue<AttributeVariableReference>("AttID");
			string name = attRef != null ? attRef.Name : string.Empty;
			int colCount = this.m_Properties.GetPropertyValue<int>("ColCount");
			string spaces = "";
			// The name is padded with spaces up to ColCount characters; for example, "Code" with
			// ColCount 6 becomes "  Code" when right-aligned and "Code  " otherwise. Longer names
			// are drawn unchanged.
			while (name.Length + spaces.Length < colCount)
			{
				spaces += " ";
			}
			// Expects HorizontalAlignment to hold a string, and compares it exactly with "right".
			if (this.m_Properties.GetPropertyValue<string>("HorizontalAlignment").Equals("right"))
			{
				name = spaces + name;
			}
			else
			{
				name = name + spaces;
			}
			
			// The text is always drawn from the top-left corner with near alignment; alignment is
			// expressed only by where the padding goes.
			Jalnora.Common.Helpers.Strings.TextMetrics.DrawText(e.Graphics, this.Font, name, Point.Empty, this.Size, false, StringAlignment.Near, this.ForeColor);
		}

		void Properties_PropertyValueChanged(object sender, PropertyValueChangedArgs e)
		{
			// Every property change is forwarded with its name and value, together with the editor
			// and the last known name.
			FormControlHelper.UpdateControlName(this, m_Editor, e.Name, e.Value, ref m_LastControlName);
		}

		void OnAfterDeserialize()
		{
			// After deserialization, the name is refreshed from AttID, because the silent load
			// does not go through the change handler.
			FormControlHelper.UpdateControlName(this, m_Editor, "AttID", this.AttributeReference, ref m_LastControlName);
		}

		/// <summary>
		/// Returns true only when a plain attribute, or a variable that is not a collection, is
		/// chosen and stored in AttID. A structured type inserts a structure control, and a
		/// collection variable inserts a grid control, at this control's location; both return
		/// false, as does an empty selection.
		/// </summary>
		private bool SelectAttribute()
		{
			AttributeVariableDialogInfo info = new AttributeVariableDialogInfo();
			info.Object = m_Editor.Object;
			info.Document = m_Editor.Document;
			info.DialogTitle = Messages.InsertAttOrVar;
			info.DialogAction = Messages.CreateAttOrVar;
			info.Filter = TypedObjectKind.AttributeOrVariable;
			info.MultiSelection = false;
			// Multi-selection is off, so only the first result is used.
			IList<object> results = Jalnora.Elderen.Common.Services.IxroRenServices.SelectAttributeVariable.SelectAttributeVariable(info);
			if (results.Count <= 0)
				return false;

			ITypedObject selectedItem = results[0] as ITypedObject;
			if (selectedItem == null)
				return false;

			if (Jalnora.Elderen.Common.Helpers.StructureHelper.IsStructuredType(selectedItem.Type))
			{
				FormControlInserter.InsertStructureControl(m_Editor as IFormPartEditor, selectedItem, Location);
				return false;
			}

		if (selectedItem is Variable && (selectedItem as Variable).IsCollection)
			{
				FormControlInserter.InsertGridControl(m_Editor as IFormPartEditor, selectedItem, Location);
				return false;
			}

			AttributeReference = new AttributeVariableReference(selectedItem);
			return true;
		}

		public bool InitializeControlIfNeeded()
		{
			// Already initialized?
			if (AttributeReference != null)
			{
				// An existing AttID on an invalid form type makes initialization fail.
				if (FormControlHelper.InvalidFormType(this.m_Properties, m_Editor))
					return false;

				// If the Variable is of type Object in the rules/events editor then it must be declared local.
				if (FormControlHelper.MakeVariableAsLocal(this.m_Properties, "AttID", m_Editor.Document))
				{
					// After the variable is made local, SetEditor re-applies the KB object and
					// form properties, and Invalidate repaints the control.
					SetEditor(m_Editor);
					this.Invalidate();
				}
				return true;
			}
			return SelectAttribute();
		}

		public void DoDefaultAction()
		{
			// The result of the selection is ignored here.
			SelectAttribute();
		}

		public AttributeVariableReference AttributeReference
		{
			get { return this.m_Properties.GetPropertyValue<AttributeVariableReference>("AttID"); }
			set { this.m_Properties.SetPropertyValue("AttID", value); }
		}

		public bool OnControlAdding()
		{
			return true;
		}

		public void OnControlAdded()
		{
		}

		protected System.ComponentModel.Design.IDesignerHost Host
		{
			get
			{
				// Valid only while the control is sited in a designer.
				return (System.ComponentModel.Design.IDesignerHost)Site.GetService(typeof(System.ComponentModel.Design.IDesignerHost));
			}
		}

		public virtual void Accept(IElementVisitor visitor)
		{
			visitor.Visit(this);
		}

		public void SetEditor(Jalnora.Architecture.UI.Framework.Editors.BaseEditor editor)
		{
			m_Editor = editor;
			PropertyContextHelper.SetKBObjectProperty(this.Properties, editor.Object);

			// FormType and KBObjectKey are recorded only for form part editors.
			if (editor is IFormPartEditor)
			{
				this.Properties.SilentSetPropertyValue("FormType", (editor as IFormPartEditor).SelectedFormClass.Type.ToString());
				this.Properties.SilentSetPropertyValue("KBObjectKey", FormControlHelper.GetKBObjectKey(editor.Object));
			}
		}

		new public string Name
		{
			get { return base.Name; }
			set
			{
				base.Name = value;
				// The name is mirrored into the properties so it travels with serialization.
				m_Properties["Name"] = value;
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
				// The order matters: load the properties, push them to the control, then refresh
				// the control name.
				this.UpdateControl();
				this.OnAfterDeserialize();
			}
		}

		public PropertiesObject Properties
		{
			get
			{
				// Reading Properties makes sure the adapter and its PropertyChanged hook exist.
				GetAdapter();
				return this.m_Properties;
			}
		}

		public IDesignControl ParentControl
		{
			get
			{
				// Returns the nearest ancestor that implements IDesignControl, or null if none
				// does.
				for (Control parent = this.Parent; parent != null; parent = parent.Parent)
				{
					if (parent is IDesignControl)
						return parent as IDesignControl;
				}
				return null;
			}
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

		protected virtual PropertiesAdapter CreateAdapter()
		{
			return new AttributeVariableTextPropertiesAdapter(this, m_Properties);
		}

		private PropertiesAdapter GetAdapter()
		{
			// The adapter is created once, on first use, and CreateAdapter is virtual so
			// subclasses can supply a different one.
			if (m_Adapter == null)
			{
				m_Adapter = this.CreateAdapter();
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

		public void UpdateControl()
		{
			if (m_Properties != null)
			{
				GetAdapter().UpdateControl();
			}
		}

		/// <summary>
		/// This control takes no children.
		/// </summary>
		public void AddChild(IDesignControl control)
		{

		}
	}
}
